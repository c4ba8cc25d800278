using System;

namespace TorveLin.IO.Esri
{
	/// <summary>
	/// An ESRI PolyLine Structure containing 2 dimensional X and Y points.  This is used primarily for polygons and polylines.
	/// </summary>
    [Obsolete( "The PolyStructure class has been deprecated in GIS.NET 3.0.  No equivalent type exists in the GIS.NET 3.0 framework because raw point data is automatically deserialized using the 'EsriShapeFile' class." )]
    public sealed class PolyStructure 
	{
		public PolyStructure() { }
	}
}
