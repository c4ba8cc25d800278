/*
 * Builds eleven AMG transverse Mercator zones, one Lambert conformal conic grid and six
 * transformations as static read-only fields, each tagged with its EPSG number. C# runs the static
 * constructor once, before the first member access, so reading any field builds all eighteen
 * objects before LicenseRoot.Activate is called. Every projected entry takes its ellipsoid from
 * Ellipsoid.FromEPSGNumber(7003). Every transformation takes its geographic system from
 * GeographicCoordinateSystem.FromEPSGNumber(4202).
 */
using TorveLin.Projections;
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Autralia {
	[IsEpsgType(true)]
	public static class AGD66 {

		[EPSGNumber(20248)]
		public readonly static ProjectedCoordinateSystem AMGZone48;

		[EPSGNumber(20249)]
		public readonly static ProjectedCoordinateSystem AMGZone49;

		[EPSGNumber(20250)]
		public readonly static ProjectedCoordinateSystem AMGZone50;

		[EPSGNumber(20251)]
		public readonly static ProjectedCoordinateSystem AMGZone51;

		[EPSGNumber(20252)]
		public readonly static ProjectedCoordinateSystem AMGZone52;

		[EPSGNumber(20253)]
		public readonly static ProjectedCoordinateSystem AMGZone53;

		[EPSGNumber(20254)]
		public readonly static ProjectedCoordinateSystem AMGZone54;

		[EPSGNumber(20255)]
		public readonly static ProjectedCoordinateSystem AMGZone55;

		[EPSGNumber(20256)]
		public readonly static ProjectedCoordinateSystem AMGZone56;

		[EPSGNumber(20257)]
		public readonly static ProjectedCoordinateSystem AMGZone57;

		[EPSGNumber(20258)]
		public readonly static ProjectedCoordinateSystem AMGZone58;

		[EPSGNumber(17360)]
		public readonly static ProjectedCoordinateSystem Vicgrid66;

		/// <summary>
		/// The transformation fields are not declared in suffix order. Each field's suffix matches
		/// the number in its name string, so Variant12 carries "(12)" and Variant16 carries "(16)".
		/// </summary>
		[EPSGNumber(1665)]
		public readonly static CoordinateSystemTransformation Variant12;

		[EPSGNumber(1668)]
		public readonly static CoordinateSystemTransformation Variant15;

		[EPSGNumber(1666)]
		public readonly static CoordinateSystemTransformation Variant13;

		[EPSGNumber(15788)]
		public readonly static CoordinateSystemTransformation Variant16;

		[EPSGNumber(1108)]
		public readonly static CoordinateSystemTransformation Variant01;

		[EPSGNumber(1667)]
		public readonly static CoordinateSystemTransformation Variant14;


		/// <summary>
		/// A throw from any lookup or constructor call below makes the type initializer fail, and
		/// every later access to AGD66 then throws TypeInitializationException.
		/// </summary>
		static AGD66() {

			// Zone meridians follow 6 × zone − 183: zone 48 gives 288 − 183 = 105. The (double)
			// cast leaves 0.999600 unchanged, since the literal is already a double.
			AMGZone48 = new ProjectedCoordinateSystem(
				20248,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(105d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / AMG zone 48"

			);

			// Each later zone adds 6 degrees to the meridian and keeps the same distances, factor
			// and ellipsoid; zone 49 gives 6 × 49 − 183 = 111.
			AMGZone49 = new ProjectedCoordinateSystem(
				20249,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(111d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / AMG zone 49"

			);

			AMGZone50 = new ProjectedCoordinateSystem(
				20250,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(117d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / AMG zone 50"

			);

			AMGZone51 = new ProjectedCoordinateSystem(
				20251,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(123d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / AMG zone 51"

			);

			AMGZone52 = new ProjectedCoordinateSystem(
				20252,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(129d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / AMG zone 52"

			);

			AMGZone53 = new ProjectedCoordinateSystem(
				20253,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(135d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / AMG zone 53"

			);

			// Zone 54 gives 6 × 54 − 183 = 324 − 183 = 141.
			AMGZone54 = new ProjectedCoordinateSystem(
				20254,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(141d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / AMG zone 54"

			);

			AMGZone55 = new ProjectedCoordinateSystem(
				20255,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(147d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / AMG zone 55"

			);

			AMGZone56 = new ProjectedCoordinateSystem(
				20256,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(153d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / AMG zone 56"

			);

			AMGZone57 = new ProjectedCoordinateSystem(
				20257,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(159d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / AMG zone 57"

			);

			// This is the last zone in the run: 6 × 58 − 183 = 348 − 183 = 165.
			AMGZone58 = new ProjectedCoordinateSystem(
				20258,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(165d),
					new Distance(500000d, DistanceUnit.Metre),
					new Distance(10000000d, DistanceUnit.Metre),
					(double)0.999600,
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / AMG zone 58"

			);

			// Unlike the zones, this entry passes three latitudes instead of Latitude.Empty: −37,
			// then −36 and −38, which lie one degree either side of it. It passes distances of
			// 2500000 m and 4500000 m and no factor argument.
			Vicgrid66 = new ProjectedCoordinateSystem(
				17360,
				9001, // Linear - meter,
				new LambertConformalConic(
					new Latitude(-37d),
					new Longitude(145d),
					new Latitude(-36d),
					new Latitude(-38d),
					new Distance(2500000d, DistanceUnit.Metre),
					new Distance(4500000d, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7003)		
				),
				"AGD66 / Vicgrid66"

			);

			// Variants 12 to 15 fill all seven values: three larger ones, three very small ones,
			// and a seventh close to 1, which is 0.999997045 here.
			Variant12 = new CoordinateSystemTransformation(
				1665,
				GeographicCoordinateSystem.FromEPSGNumber(4202),
				"AGD66 to WGS 84 (12)",
				new double[] { -129.193,-41.212,130.73,0.000001192643032,0.000001813202458,0.000001595048765,0.999997045 }
			);

			Variant15 = new CoordinateSystemTransformation(
				1668,
				GeographicCoordinateSystem.FromEPSGNumber(4202),
				"AGD66 to WGS 84 (15)",
				new double[] { -124.133,-42.003,137.4,-0.000000038785054,0.000002700406118,0.000000862967608,0.999998146 }
			);

			Variant13 = new CoordinateSystemTransformation(
				1666,
				GeographicCoordinateSystem.FromEPSGNumber(4202),
				"AGD66 to WGS 84 (13)",
				new double[] { -119.353,-48.301,139.484,0.000002011983401,0.000001260521027,0.000002118644426,0.999999387 }
			);

			// Variant16, and Variant01 below, set only the first three values. Their last four
			// entries are zero, unlike 12 to 15, whose seventh entry is near 1.
			Variant16 = new CoordinateSystemTransformation(
				15788,
				GeographicCoordinateSystem.FromEPSGNumber(4202),
				"AGD66 to WGS 84 (16)",
				new double[] { -127.8,-52.3,152.9,0,0,0,0 }
			);

			Variant01 = new CoordinateSystemTransformation(
				1108,
				GeographicCoordinateSystem.FromEPSGNumber(4202),
				"AGD66 to WGS 84 (1)",
				new double[] { -133,-48,148,0,0,0,0 }
			);

			// Variant14 is the only entry in this class whose seventh value is above 1
			// (1.000002499). It also has two negative small values.
			Variant14 = new CoordinateSystemTransformation(
				1667,
				GeographicCoordinateSystem.FromEPSGNumber(4202),
				"AGD66 to WGS 84 (14)",
				new double[] { -120.271,-64.543,161.632,0.000001052050662,-0.000000324824906,-0.000000625409817,1.000002499 }
			);
 
			// Called last, once all eighteen fields hold their objects.
			LicenseRoot.Activate();
			

		}

	}

} // namespace TorveLin.CoordinateReferenceSystems.Autralia
