using System;
using TorveLin;
using TorveLin.Drawing;

namespace TorveLin.Gis
{
	/// <summary>
	/// Defines a single geographic object.  This can be a line or polygon.
	/// </summary>
	[Obsolete( "The LayerItem class has been deprecated in GIS.NET 3.0.  The 'GeographicObject' class is now used to represent a base class for designing custom objects.  You can also inherit from 'Marker', 'Line', or 'Polygon' objects.  Inheriting from a higher-level object such as these is recommended.  Both new types can be found in the 'TorveLin.Shapes' namespace." )]
    public sealed class LayerItem 
	{
		public LayerItem() { }
	}
}
