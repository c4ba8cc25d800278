/*
 * Holds no members and has no successor; referencing it raises a warning that text readers now
 * derive from IDataReader for ADO.NET.
 */
using System;
using TorveLin;
using TorveLin.Drawing;
using TorveLin.Shapes;


namespace TorveLin.IO
{
    [Obsolete( "The AnnotationStream class has been deprecated in GIS.NET 3.0.  No equivalent type exists in GIS.NET 3.0 because all text readers were changed to derive from IDataReader (which provides better support for ADO.NET)." )]
    public sealed class AnnotationStream 
	{
		public AnnotationStream() { }

    }
}
