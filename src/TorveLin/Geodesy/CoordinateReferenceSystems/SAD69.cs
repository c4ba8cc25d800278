/*
 * Declares SAD69 coordinate objects as static readonly fields: one polyconic grid, fourteen UTM
 * grids and fourteen transformations from geographic system 4618. Every grid uses the ellipsoid
 * with EPSG code 7050. All fields are built together when the class is first initialized, in
 * declaration order. No field reads another, so the declarations can be reordered freely. In every
 * entry the EPSGNumber attribute matches the constructor's first argument.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class SAD69
	{
		/// <summary>
		/// An explicit static constructor, even an empty one, stops the compiler from marking the
		/// type beforefieldinit. The field initializers therefore run exactly when SAD69 is first
		/// touched, not at a time the runtime chooses. If a lookup such as Ellipsoid.FromEPSGNumber
		/// throws during that step, the runtime raises TypeInitializationException and SAD69 stays
		/// unusable for the rest of the process.
		/// </summary>
		static SAD69()
		{ }

		/// <summary>
		/// Polyconic takes no scale factor, unlike the TransverseMercator grids below. It uses
		/// central meridian -54, false easting 5000000 m and false northing 10000000 m.
		/// </summary>
		[EPSGNumber(29101)]
		public static readonly ProjectedCoordinateSystem BrazilPolyconic =
			new ProjectedCoordinateSystem(29101, 9001,
				new Polyconic(
					Latitude.Empty, new Longitude(-54),
					new Distance(5000000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / Brazil Polyconic");

		/// <summary>
		/// Every UTM grid follows one rule: central meridian = 6 × zone − 183, so zone 17 gives 102
		/// − 183 = −81. False easting is 500000 m and scale 0.9996 throughout, with false northing
		/// 10000000 m for S zones and 0 for N zones. EPSG codes are 29150 + zone for N and 29170 +
		/// zone for S, for example 29170 + 17 = 29187.
		/// </summary>
		[EPSGNumber(29187)]
		public static readonly ProjectedCoordinateSystem UTMZone17S =
			new ProjectedCoordinateSystem(29187, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-81),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 17S");

		/// <summary>
		/// Zone 18N shares central meridian -75 with 18S; only the false northing and the code
		/// (29168 against 29188) differ.
		/// </summary>
		[EPSGNumber(29168)]
		public static readonly ProjectedCoordinateSystem UTMZone18N =
			new ProjectedCoordinateSystem(29168, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-75),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 18N");

		[EPSGNumber(29188)]
		public static readonly ProjectedCoordinateSystem UTMZone18S =
			new ProjectedCoordinateSystem(29188, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-75),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 18S");

		/// <summary>
		/// Zone 19: 6 × 19 − 183 = −69, with codes 29150 + 19 = 29169 and 29170 + 19 = 29189.
		/// </summary>
		[EPSGNumber(29169)]
		public static readonly ProjectedCoordinateSystem UTMZone19N =
			new ProjectedCoordinateSystem(29169, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-69),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 19N");

		[EPSGNumber(29189)]
		public static readonly ProjectedCoordinateSystem UTMZone19S =
			new ProjectedCoordinateSystem(29189, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-69),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 19S");

		[EPSGNumber(29170)]
		public static readonly ProjectedCoordinateSystem UTMZone20N =
			new ProjectedCoordinateSystem(29170, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-63),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 20N");

		[EPSGNumber(29190)]
		public static readonly ProjectedCoordinateSystem UTMZone20S =
			new ProjectedCoordinateSystem(29190, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-63),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 20S");

		/// <summary>
		/// Zone 21: 6 × 21 − 183 = −57, with codes 29171 for N and 29191 for S.
		/// </summary>
		[EPSGNumber(29171)]
		public static readonly ProjectedCoordinateSystem UTMZone21N =
			new ProjectedCoordinateSystem(29171, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-57),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 21N");

		[EPSGNumber(29191)]
		public static readonly ProjectedCoordinateSystem UTMZone21S =
			new ProjectedCoordinateSystem(29191, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-57),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 21S");

		[EPSGNumber(29172)]
		public static readonly ProjectedCoordinateSystem UTMZone22N =
			new ProjectedCoordinateSystem(29172, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-51),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 22N");

		[EPSGNumber(29192)]
		public static readonly ProjectedCoordinateSystem UTMZone22S =
			new ProjectedCoordinateSystem(29192, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-51),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 22S");

		/// <summary>
		/// From zone 23 onward only S grids are declared. 6 × 23 − 183 = −45 gives the central
		/// meridian and 29170 + 23 = 29193 gives the code.
		/// </summary>
		[EPSGNumber(29193)]
		public static readonly ProjectedCoordinateSystem UTMZone23S =
			new ProjectedCoordinateSystem(29193, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-45),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 23S");

		[EPSGNumber(29194)]
		public static readonly ProjectedCoordinateSystem UTMZone24S =
			new ProjectedCoordinateSystem(29194, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-39),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 24S");

		/// <summary>
		/// Zone 25: 6 × 25 − 183 = −33 and code 29195, the easternmost grid in this class.
		/// </summary>
		[EPSGNumber(29195)]
		public static readonly ProjectedCoordinateSystem UTMZone25S =
			new ProjectedCoordinateSystem(29195, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-33),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7050)),
				"SAD69 / UTM zone 25S");

		/// <summary>
		/// Each transformation's code follows the number in its name: code = 1863 + n, so (10) is
		/// 1873 and (1) is 1864. The fields are declared out of numeric order, which is harmless
		/// because none refers to another. Every entry holds seven values with the last four zero,
		/// so only the first three differ between variants.
		/// </summary>
		[EPSGNumber(1873)]
		public static readonly CoordinateSystemTransformation Variant10 =
			new CoordinateSystemTransformation(1873, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (10)",
				new double[] { -61.0, 2.0, -33.0, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1864)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1864, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (1)",
				new double[] { -57.0, 1.0, -41.0, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Variant14 is the only SAD69 transformation with fractional values (−66.87, 4.37,
		/// −38.52); the others use whole numbers.
		/// </summary>
		[EPSGNumber(1877)]
		public static readonly CoordinateSystemTransformation Variant14 =
			new CoordinateSystemTransformation(1877, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (14)",
				new double[] { -66.87, 4.37, -38.52, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1876)]
		public static readonly CoordinateSystemTransformation Variant13 =
			new CoordinateSystemTransformation(1876, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (13)",
				new double[] { -45.0, 8.0, -33.0, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Variant12 and Variant13 differ only in the second value, 12.0 against 8.0.
		/// </summary>
		[EPSGNumber(1875)]
		public static readonly CoordinateSystemTransformation Variant12 =
			new CoordinateSystemTransformation(1875, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (12)",
				new double[] { -45.0, 12.0, -33.0, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1874)]
		public static readonly CoordinateSystemTransformation Variant11 =
			new CoordinateSystemTransformation(1874, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (11)",
				new double[] { -58.0, 0.0, -44.0, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1871)]
		public static readonly CoordinateSystemTransformation Variant08 =
			new CoordinateSystemTransformation(1871, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (8)",
				new double[] { -47.0, 26.0, -42.0, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1870)]
		public static readonly CoordinateSystemTransformation Variant07 =
			new CoordinateSystemTransformation(1870, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (7)",
				new double[] { -48.0, 3.0, -44.0, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1869)]
		public static readonly CoordinateSystemTransformation Variant06 =
			new CoordinateSystemTransformation(1869, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (6)",
				new double[] { -44.0, 6.0, -36.0, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1868)]
		public static readonly CoordinateSystemTransformation Variant05 =
			new CoordinateSystemTransformation(1868, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (5)",
				new double[] { -75.0, -1.0, -44.0, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1867)]
		public static readonly CoordinateSystemTransformation Variant04 =
			new CoordinateSystemTransformation(1867, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (4)",
				new double[] { -60.0, -2.0, -41.0, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1865)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(1865, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (2)",
				new double[] { -62.0, -1.0, -37.0, 0.0, 0.0, 0.0, 0.0 });

		[EPSGNumber(1872)]
		public static readonly CoordinateSystemTransformation Variant09 =
			new CoordinateSystemTransformation(1872, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (9)",
				new double[] { -53.0, 3.0, -47.0, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Variant03 shares its first two values (−61.0, 2.0) with Variant10 and differs only in
		/// the third, −48.0 against −33.0.
		/// </summary>
		[EPSGNumber(1866)]
		public static readonly CoordinateSystemTransformation Variant03 =
			new CoordinateSystemTransformation(1866, GeographicCoordinateSystem.FromEPSGNumber(4618),
				"SAD69 to WGS 84 (3)",
				new double[] { -61.0, 2.0, -48.0, 0.0, 0.0, 0.0, 0.0 });
	}
} // namespace TorveLin.Geodesy.CoordinateReferenceSystems
