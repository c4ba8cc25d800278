/*
 * Memberless sealed class with no successor; the warning says text readers now derive from
 * IDataReader for ADO.NET support.
 */
using System;

namespace TorveLin.IO.Esri
{
    [Obsolete( "The DbaseFieldCollection class has been deprecated in GIS.NET 3.0.  No equivalent type exists in GIS.NET 3.0 because all text readers were changed to derive from IDataReader (which provides better support for ADO.NET)." )]
    public sealed class DbaseFieldCollection 
	{
		public DbaseFieldCollection() { }

	}
}
