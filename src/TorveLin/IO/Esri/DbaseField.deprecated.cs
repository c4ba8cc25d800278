/*
 * Empty class kept only for old references; its warning asks callers to rename it to DbaseColumn
 * in TorveLin.Shapes.IO.
 */
using System;


namespace TorveLin.IO.Esri
{
	/// <summary>
	/// An EsriDbaseField class.
	/// </summary>
	[Obsolete( "The DbaseField class has been deprecated in GIS.NET 3.0.  Rename this type to 'DbaseColumn' which can be found in the 'TorveLin.Shapes.IO' namespace." )]
    public sealed class DbaseField 
	{
		public DbaseField() { }

	}
}
