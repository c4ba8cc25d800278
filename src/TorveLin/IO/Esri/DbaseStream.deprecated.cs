/*
 * Memberless sealed class; any reference draws a warning to rename it to DbaseReader in
 * TorveLin.Shapes.IO.
 */
using System;


namespace TorveLin.IO.Esri
{
	/// <summary>
	/// An EsriDbaseFile class.
	/// </summary>
    [Obsolete( "The DbaseStream class has been deprecated in GIS.NET 3.0.  Rename this type to 'DbaseReader' which can be found in the 'TorveLin.Shapes.IO' namespace." )]
    public sealed class DbaseStream 
	{
		public DbaseStream() { }

    }
}
