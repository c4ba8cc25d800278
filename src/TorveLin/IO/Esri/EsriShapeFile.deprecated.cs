/*
 * Empty sealed type; its warning points to EsriShapefile, a name that differs from this one only
 * in the case of the letter f.
 */
using System;

namespace TorveLin.IO.Esri
{
	/// <summary>
	/// An EsriShapeFile class.
	/// </summary>
    [Obsolete( "The EsriShapeFile class has been deprecated in GIS.NET 3.0.  The new 'EsriShapefile' class automatically managed both (.SHP) files along with their associated (.DBF) files." )]
    public sealed class EsriShapeFile 
	{
		public EsriShapeFile() { }
    }
}
