/*
 * Holds no data; the warning notes there is no replacement because header information now lives
 * inside the EsriShapefile class.
 */
using System;
using TorveLin.IO;

namespace TorveLin.IO.Esri
{
	/// <summary>
	/// Defines an EsriFileHeader.
	/// </summary>
    [Obsolete( "The EsriFileHeader class has been deprecated in GIS.NET 3.0.  No equivalent exists in the GIS.NET 3.0 framework because ESRI header information has been merged into the 'EsriShapefile' class." )]
    public sealed class EsriFileHeader 
	{
		public EsriFileHeader() { }

    }
}
