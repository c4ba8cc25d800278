/*
 * Empty sealed class with no successor; its warning explains that raw point records are now
 * deserialized by the EsriShapeFile class instead.
 */
using System;

namespace TorveLin.IO.Esri
{
	/// <summary>
	/// Represents an <b>ESRI MultiPoint</b>.
	/// </summary>
    [Obsolete( "The EsriMultiPoint class has been deprecated in GIS.NET 3.0.  No equivalent type exists in the GIS.NET 3.0 framework because raw point data is automatically deserialized using the 'EsriShapeFile' class." )]
    public sealed class EsriMultiPoint 
	{
		public EsriMultiPoint() { }

	}
}
