/*
 * Memberless type; the warning names GeographicDataSource, the base class for custom data readers,
 * as its replacement.
 */
using System;
using TorveLin.Shapes;

namespace TorveLin.IO
{
    [Obsolete( "The ShapeStream class has been deprecated in GIS.NET 3.0.  Rename this type to 'GeographicDataSource', which is now the base class for designing custom geospatial data readers." )]
    public sealed class ShapeStream 
	{
		public ShapeStream() { }
	}
}
