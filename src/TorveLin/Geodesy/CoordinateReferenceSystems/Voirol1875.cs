/*
 * Defines two Lambert conformal conic grids on ellipsoid 7011 and one transformation from
 * geographic system 4304, all as static read-only fields built the first time the class is used.
 */
#pragma warning disable 1591


namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class Voirol1875
	{
		[EPSGNumber(30491)]
		public static readonly ProjectedCoordinateSystem NordAlgerie_ancienne = new ProjectedCoordinateSystem(30491, 9001, new TorveLin.Projections.LambertConformalConic(new Latitude(36), new Longitude(2.7), new Distance(500000, DistanceUnit.Meters), new Distance(300000, DistanceUnit.Meters), 0.999625544, Ellipsoid.FromEPSGNumber(7011)), "Voirol 1875 / Nord Algerie (ancienne)");

		[EPSGNumber(30492)]
		public static readonly ProjectedCoordinateSystem SudAlgerie_ancienne = new ProjectedCoordinateSystem(30492, 9001, new TorveLin.Projections.LambertConformalConic(new Latitude(33.3), new Longitude(2.7), new Distance(500000, DistanceUnit.Meters), new Distance(300000, DistanceUnit.Meters), 0.999625769, Ellipsoid.FromEPSGNumber(7011)), "Voirol 1875 / Sud Algerie (ancienne)");
		[EPSGNumber(1294)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1294, GeographicCoordinateSystem.FromEPSGNumber(4304), "Voirol 1875 to WGS 84 (1)", new double[] { -73.0000000000000, -247.000000000000, 227.000000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
	}
}
