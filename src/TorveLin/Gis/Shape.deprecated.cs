using System;
using TorveLin;
using TorveLin.Drawing;

namespace TorveLin.Gis
{
	/// <summary>
	/// Represents a single shape.  This can be a line or a polygon.
	/// </summary>
	[Obsolete( "The Shape class has been deprecated in GIS.NET 3.0.  Rename this type to 'Line' if this variable represents a line or polyline, or 'Polygon' if this is a closed figure.  Both new types can be found in the 'TorveLin.Shapes' namespace." )]
    public sealed class Shape 
	{
		public Shape() { }
	}
}
