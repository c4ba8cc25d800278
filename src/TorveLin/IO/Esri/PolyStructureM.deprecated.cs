using System;

namespace TorveLin.IO.Esri
{
	/// <summary>
	/// An ESRI PolyLine Structure containing 3 dimensional X, Y, M points.  This is used primarily for polygons and polylines.
	/// </summary>
    [Obsolete( "The PolyStructureM class has been deprecated in GIS.NET 3.0.  No equivalent type exists in the GIS.NET 3.0 framework because raw point data is automatically deserialized using the 'EsriShapeFile' class." )]
    public sealed class PolyStructureM 
	{
		public PolyStructureM() { }
	}
}
