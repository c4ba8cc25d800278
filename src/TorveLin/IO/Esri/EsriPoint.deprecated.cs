/*
 * Memberless sealed type with no replacement; the warning says raw point data is now deserialized
 * automatically by the EsriShapeFile class.
 */
using System;

namespace TorveLin.IO.Esri
{
	/// <summary>
	/// Represents an <b>ESRI Shapefile Point</b>.
	/// </summary>
    [Obsolete( "The EsriPoint class has been deprecated in GIS.NET 3.0.  No equivalent type exists in the GIS.NET 3.0 framework because raw point data is automatically deserialized using the 'EsriShapeFile' class." )]
    public sealed class EsriPoint 
	{
		public EsriPoint() { }

	}
}
