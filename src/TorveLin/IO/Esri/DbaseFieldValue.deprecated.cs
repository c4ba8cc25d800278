/*
 * No members; the warning says no direct successor exists and points to DbaseReader in
 * TorveLin.Shapes.IO for reading.
 */
using System;


namespace TorveLin.IO.Esri
{
    [Obsolete( "The DbaseFieldValue class has been deprecated in GIS.NET 3.0.  No equivalent type exists in GIS.NET 3.0, but a dBASE reader is provided via the 'DbaseReader' class in the 'TorveLin.Shapes.IO' namespace." )]
    public sealed class DbaseFieldValue 
	{
		public DbaseFieldValue() { }

	}
}
