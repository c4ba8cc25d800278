using System;

namespace TorveLin.IO.Esri
{
	/// <summary>
	/// Represents an <b>Esri Shapefile Point with Z and M values</b>.
	/// </summary>
    [Obsolete( "The EsriPointZ class has been deprecated in GIS.NET 3.0.  No equivalent type exists in the GIS.NET 3.0 framework because raw point data is automatically deserialized using the 'EsriShapeFile' class." )]
    public sealed class EsriPointZ 
	{
		public EsriPointZ() { }

	}
}
