/*
 * Empty sealed class; its warning asks for a rename to EsriShapefile in TorveLin.Shapes.IO,
 * spelled with a lowercase f.
 */
using System;

using TorveLin.Shapes;

namespace TorveLin.IO.Esri
{
	/// <summary>
	/// Defines an EsriShapeFile.
	/// </summary>
    [Obsolete( "The ShapefileStream class has been deprecated in GIS.NET 3.0.  Rename this type to 'EsriShapefile' which can be found in the 'TorveLin.Shapes.IO' namespace." )]
    public sealed class ShapefileStream 
	{
		public ShapefileStream() { }

    }
}
