/*
 * Empty sealed class with no replacement; its warning states that indexing information plays no
 * part in loading anymore.
 */
using System;

using TorveLin.IO.Esri;

namespace TorveLin.IO.Esri
{
	[Obsolete( "The IndexRecordCollection class has been deprecated in GIS.NET 3.0.  No equivalent type exists because indexing information is not used during the loading process in GIS.NET 3.0." )]
    public sealed class IndexRecordCollection 
	{
		public IndexRecordCollection() { }

	}
}
