/*
 * Empty sealed type without a successor; according to its warning, header details are now handled
 * automatically rather than through any class.
 */
using System;
using TorveLin.IO;

namespace TorveLin.IO.Esri
{
	/// <summary>
	/// Defines an EsriDbaseFileHeader.
	/// </summary>
    [Obsolete( "The DbaseHeader class has been deprecated in GIS.NET 3.0.  No equivalent type exists in the GIS.NET 3.0 framework because header information is managed automatically." )]
    public sealed class DbaseHeader 
	{
		public DbaseHeader() { }

    }
}
