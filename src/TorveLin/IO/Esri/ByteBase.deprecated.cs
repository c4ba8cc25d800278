/*
 * Memberless sealed type whose warning states that no successor exists at all.
 */
using System;

namespace TorveLin.IO.Esri
{
    [Obsolete( "The ByteBase class has been deprecated in GIS.NET 3.0.  No equivalent type exists in the GIS.NET 3.0 framework." )]
    public sealed class ByteBase 
	{
		public ByteBase() { }
	}
}
