/*
 * Declares three Gauss-Kruger projected systems and one datum transformation for Pulkovo 1942(83)
 * as static readonly fields. They are built the same way as in the Pulkovo 1942(58) class: the
 * ellipsoid is looked up as EPSG 7024, 9001 is the second argument, and each EPSG code is repeated
 * in its attribute.
 */
using TorveLin.Projections;
using TorveLin.Geodesy.CoordinateReferenceSystems;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType]
	public static class Pulkovo1942_83
	{
		/// <summary>
		/// Here the central meridian is three times the zone number (zone 3 gives 9, zone 4 gives
		/// 12, zone 5 gives 15). The first Distance still begins with the zone digit, as in
		/// 3,500,000 for zone 3.
		/// </summary>
		[EPSGNumber(16263)]
		public readonly static ProjectedCoordinateSystem Gauss_KrugerZone3 = new ProjectedCoordinateSystem(16263, 9001, 
		    new TransverseMercator(Latitude.Empty, new Longitude(9), new Distance(3500000), new Distance(0), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(83) / Gauss-Kruger zone 3");

		[EPSGNumber(16264)]
		public readonly static ProjectedCoordinateSystem Gauss_KrugerZone4 = new ProjectedCoordinateSystem(16264, 9001, 
		    new TransverseMercator(Latitude.Empty, new Longitude(12), new Distance(4500000), new Distance(0), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(83) / Gauss-Kruger zone 4");

		[EPSGNumber(16265)]
		public readonly static ProjectedCoordinateSystem Gauss_KrugerZone5 = new ProjectedCoordinateSystem(16265, 9001, 
		    new TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(5500000), new Distance(0), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(83) / Gauss-Kruger zone 5");

		/// <summary>
		/// Uses the same seven-number layout as the 1942(58) variant but is tied to the geographic
		/// system looked up as EPSG 4178, and its scale term, 1.0000011, is just above 1.
		/// </summary>
		[EPSGNumber(1675)]
		public readonly static CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1675, GeographicCoordinateSystem.FromEPSGNumber (4178), "Pulkovo 1942(83) to WGS 84 (1)",
			24, -123, -94, 9.69627E-08, -1.21203E-06, -6.30258E-07, 1.0000011);
	}	
}
