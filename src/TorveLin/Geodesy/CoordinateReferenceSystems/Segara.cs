/*
 * Defines a Mercator grid and a UTM zone 50S grid, both on the ellipsoid with EPSG code 7004, plus
 * four transformations from geographic system 4613. Each is a static readonly field whose
 * attribute code matches its constructor's first argument.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class Segara
	{
		/// <summary>
		/// Unlike the UTM entry, this grid uses Mercator rather than TransverseMercator, with
		/// central meridian 110, scale 0.997, false easting 3900000 m and false northing 900000 m.
		/// </summary>
		[EPSGNumber(19905)]
		public static readonly ProjectedCoordinateSystem NEIEZ =
			new ProjectedCoordinateSystem(19905, 9001,
				new Mercator(
					Latitude.Empty, new Longitude(110),
					new Distance(3900000, DistanceUnit.Meters),
					new Distance(900000, DistanceUnit.Meters),
					0.997,
					Ellipsoid.FromEPSGNumber(7004)),
				"Segara / NEIEZ");

		/// <summary>
		/// Zone 50: 6 × 50 − 183 = 117.
		/// </summary>
		[EPSGNumber(16150)]
		public static readonly ProjectedCoordinateSystem UTMZone50S =
			new ProjectedCoordinateSystem(16150, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(117),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7004)),
				"Segara / UTM zone 50S");

		/// <summary>
		/// Variant04 has code 1838, while variants (1) to (3) use 1897 to 1899, so here the code
		/// cannot be worked out from the number in the name. All four keep the last four of their
		/// seven values at zero.
		/// </summary>
		[EPSGNumber(1838)]
		public static readonly CoordinateSystemTransformation Variant04 =
			new CoordinateSystemTransformation(1838, GeographicCoordinateSystem.FromEPSGNumber(4613),
				"Segara to WGS 84 (4)",
				new double[] { -404.78, 685.68, 45.47, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1899)]
		public static readonly CoordinateSystemTransformation Variant03 =
			new CoordinateSystemTransformation(1899, GeographicCoordinateSystem.FromEPSGNumber(4613),
				"Segara to WGS 84 (3)",
				new double[] { -403.4, 681.12, 46.56, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1898)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(1898, GeographicCoordinateSystem.FromEPSGNumber(4613),
				"Segara to WGS 84 (2)",
				new double[] { -387.06, 636.53, 46.29, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1897)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1897, GeographicCoordinateSystem.FromEPSGNumber(4613),
				"Segara to WGS 84 (1)",
				new double[] { -403.0, 684.0, 41.0, 0.0, 0.0, 0.0, 0.0 });
	}
} // namespace TorveLin.Geodesy.CoordinateReferenceSystems
