/*
 * Defines a UTM zone 33S grid on the ellipsoid with EPSG code 7046 and two transformations from
 * geographic system 4293, all static readonly fields built when the class is initialized.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class Schwarzeck
	{
		/// <summary>
		/// Zone 33: 6 × 33 − 183 = 15 gives the central meridian, and the S zone takes false
		/// northing 10000000 m.
		/// </summary>
		[EPSGNumber(29333)]
		public static readonly ProjectedCoordinateSystem UTMZone33S =
			new ProjectedCoordinateSystem(29333, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(15),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7046)),
				"Schwarzeck / UTM zone 33S");

		[EPSGNumber(1226)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1226, GeographicCoordinateSystem.FromEPSGNumber(4293),
				"Schwarzeck to WGS 84 (1)",
				new double[] { 616.0, 97.0, -251.0, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1271)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(1271, GeographicCoordinateSystem.FromEPSGNumber(4293),
				"Schwarzeck to WGS 84 (2)",
				new double[] { 615.64, 102.08, -255.81, 0.0, 0.0, 0.0, 0.0 });
	}
} // namespace TorveLin.Geodesy.CoordinateReferenceSystems
