/*
 * Memberless class without a successor; the warning says index data is no longer used while
 * loading, so nothing replaces it.
 */
using System;
using TorveLin.IO;


namespace TorveLin.IO.Esri
{
	/// <summary>
	/// Defines an IndexRecord.
	/// </summary>
    [Obsolete( "The IndexRecord class has been deprecated in GIS.NET 3.0.  No equivalent type exists because indexing information is not used during the loading process in GIS.NET 3.0." )]
    public sealed class IndexRecord 
	{
		public IndexRecord() { }

	}
}
