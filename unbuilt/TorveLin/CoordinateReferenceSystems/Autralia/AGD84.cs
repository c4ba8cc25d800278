/*
 * Builds eleven AMG transverse Mercator zones and four transformations as static read-only fields,
 * each tagged with its EPSG number. The zone arguments (meridians, distances, factor and ellipsoid
 * 7003) equal those in AGD66; only the numbers and name strings differ. The transformations take
 * their geographic system from GeographicCoordinateSystem.FromEPSGNumber(4203). The static
 * constructor runs once, before the first member access, and builds all fifteen objects before
 * calling LicenseRoot.Activate.
 */
using TorveLin.Projections;
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Autralia {
	[IsEpsgType(true)]
	public static class AGD84 {

		[EPSGNumber(20348)]
		public readonly static ProjectedCoordinateSystem AMGZone48;

		[EPSGNumber(20349)]
		public readonly static ProjectedCoordinateSystem AMGZone49;

		[EPSGNumber(20350)]
		public readonly static ProjectedCoordinateSystem AMGZone50;

		[EPSGNumber(20351)]
		public readonly static ProjectedCoordinateSystem AMGZone51;

		[EPSGNumber(20352)]
		public readonly static ProjectedCoordinateSystem AMGZone52;

		[EPSGNumber(20353)]
		public readonly static ProjectedCoordinateSystem AMGZone53;

		[EPSGNumber(20354)]
		public readonly static ProjectedCoordinateSystem AMGZone54;

		[EPSGNumber(20355)]
		public readonly static ProjectedCoordinateSystem AMGZone55;

		[EPSGNumber(20356)]
		public readonly static ProjectedCoordinateSystem AMGZone56;

		[EPSGNumber(20357)]
		public readonly static ProjectedCoordinateSystem AMGZone57;

		[EPSGNumber(20358)]
		public readonly static ProjectedCoordinateSystem AMGZone58;

		/// <summary>
		/// The fields are declared as 08, 02, 01 and 07, not in suffix order. Each suffix matches
		/// the number in its name string.
		/// </summary>
		[EPSGNumber(15789)]
		public readonly static CoordinateSystemTransformation Variant08;

		[EPSGNumber(1236)]
		public readonly static CoordinateSystemTransformation Variant02;

		[EPSGNumber(1109)]
		public readonly static CoordinateSystemTransformation Variant01;

		[EPSGNumber(1669)]
		public readonly static CoordinateSystemTransformation Variant07;


		/// <summary>
		/// If any lookup or constructor call below throws, the type initializer fails and every
		/// later access to AGD84 throws TypeInitializationException.
		/// </summary>
		static AGD84() {

			// The meridian is 6 × zone − 183, so 6 × 48 − 183 = 105, and each later zone adds 6.
			// The (double) cast does not change the value of the double literal.
			AMGZone48 = new ProjectedCoordinateSystem(
				20348,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(105d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD84 / AMG zone 48"

			);

			AMGZone49 = new ProjectedCoordinateSystem(
				20349,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(111d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD84 / AMG zone 49"

			);

			AMGZone50 = new ProjectedCoordinateSystem(
				20350,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(117d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD84 / AMG zone 50"

			);

			AMGZone51 = new ProjectedCoordinateSystem(
				20351,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(123d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD84 / AMG zone 51"

			);

			AMGZone52 = new ProjectedCoordinateSystem(
				20352,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(129d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD84 / AMG zone 52"

			);

			AMGZone53 = new ProjectedCoordinateSystem(
				20353,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(135d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD84 / AMG zone 53"

			);

			// Zone 54 gives 6 × 54 − 183 = 141, as passed below.
			AMGZone54 = new ProjectedCoordinateSystem(
				20354,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(141d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD84 / AMG zone 54"

			);

			AMGZone55 = new ProjectedCoordinateSystem(
				20355,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(147d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD84 / AMG zone 55"

			);

			AMGZone56 = new ProjectedCoordinateSystem(
				20356,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(153d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD84 / AMG zone 56"

			);

			AMGZone57 = new ProjectedCoordinateSystem(
				20357,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(159d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD84 / AMG zone 57"

			);

			// This is the final zone: 6 × 58 − 183 = 165.
			AMGZone58 = new ProjectedCoordinateSystem(
				20358,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(165d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD84 / AMG zone 58"

			);

			// Variant08, like Variant01 below, sets only the first three values and leaves the
			// other four at zero.
			Variant08 = new CoordinateSystemTransformation(
				15789,
				GeographicCoordinateSystem.FromEPSGNumber(4203),
				"AGD84 to WGS 84 (8)",
				new double[] { -128.5,-53,153.4,0,0,0,0 }
			);

			// Variant02 fills all seven values. Its seventh is 1.000000098, just above 1, while
			// Variant07's is 0.999999809, just below it.
			Variant02 = new CoordinateSystemTransformation(
				1236,
				GeographicCoordinateSystem.FromEPSGNumber(4203),
				"AGD84 to WGS 84 (2)",
				new double[] { -116,-50.47,141.69,0.000001115073514,0.000001890770498,0.000001667761492,1.000000098 }
			);

			Variant01 = new CoordinateSystemTransformation(
				1109,
				GeographicCoordinateSystem.FromEPSGNumber(4203),
				"AGD84 to WGS 84 (1)",
				new double[] { -134,-48,149,0,0,0,0 }
			);

			Variant07 = new CoordinateSystemTransformation(
				1669,
				GeographicCoordinateSystem.FromEPSGNumber(4203),
				"AGD84 to WGS 84 (7)",
				new double[] { -117.763,-51.51,139.061,0.000001415662013,0.000002147725595,0.000001342930887,0.999999809 }
			);
 
			// Called only after all fifteen fields are assigned.
			LicenseRoot.Activate();
			

		}

	}

} // namespace TorveLin.CoordinateReferenceSystems.Autralia
