/*
 * Memberless sealed type without a replacement; the warning says text readers now derive from
 * IDataReader, so no collection of this kind remains.
 */
using System;
using TorveLin;
using TorveLin.Drawing;

namespace TorveLin.IO
{
    [Obsolete( "The AnnotationFieldCollection class has been deprecated in GIS.NET 3.0.  No equivalent type exists in GIS.NET 3.0 because all text readers were changed to derive from IDataReader (which provides better support for ADO.NET)." )]
    public sealed class AnnotationFieldCollection 
	{
		public AnnotationFieldCollection() { }

	}
}
