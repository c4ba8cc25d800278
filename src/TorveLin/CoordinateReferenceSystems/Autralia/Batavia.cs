/*
 * Builds fixed map projections and datum transformations, each held in a static read-only field
 * tagged with its EPSG number. C# runs the static constructor once, before the first access to any
 * member. Reading any one field therefore builds all eight objects, and LicenseRoot.Activate is
 * called after them.
 */
using TorveLin.Projections;
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Autralia {
	[IsEpsgType(true)]
	public static class Batavia {

		[EPSGNumber(19905)]
		public readonly static ProjectedCoordinateSystem NEIEZ;

		[EPSGNumber(16709)]
		public readonly static ProjectedCoordinateSystem TM109SE;

		[EPSGNumber(21148)]
		public readonly static ProjectedCoordinateSystem UTMZone48S;

		[EPSGNumber(21149)]
		public readonly static ProjectedCoordinateSystem UTMZone49S;

		[EPSGNumber(21150)]
		public readonly static ProjectedCoordinateSystem UTMZone50S;

		[EPSGNumber(1813)]
		public readonly static CoordinateSystemTransformation Variant02;

		[EPSGNumber(1814)]
		public readonly static CoordinateSystemTransformation Variant03;

		[EPSGNumber(1123)]
		public readonly static CoordinateSystemTransformation Variant01;


		/// <summary>
		/// If any FromEPSGNumber lookup or constructor call here throws, the type initializer fails
		/// and every later access to Batavia throws TypeInitializationException.
		/// </summary>
		static Batavia() {

			// This is the only entry here that uses Mercator rather than transverse Mercator, with
			// distances of 3900000 m and 900000 m and a factor of 0.997.
			NEIEZ = new ProjectedCoordinateSystem(
				19905,
				9001, // Linear - meter,
				new Mercator(
					Latitude.Empty,
					new Longitude(110d),
					new Distance(3900000d, DistanceUnit.Meters),
					new Distance(900000d, DistanceUnit.Meters),
					0.997000,
					Ellipsoid.FromEPSGNumber(7004)		
				),
				"Batavia / NEIEZ"

			);

			// The arguments match the UTM zones below except for the meridian, which is 109
			// degrees.
			TM109SE = new ProjectedCoordinateSystem(
				16709,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(109d),
					new Distance(500000d, DistanceUnit.Meters),
					new Distance(10000000d, DistanceUnit.Meters),
					0.999600,
					Ellipsoid.FromEPSGNumber(7004)		
				),
				"Batavia / TM 109 SE"

			);

			// Zone meridians follow 6 × zone − 183: zone 48 gives 288 − 183 = 105, zone 49 gives
			// 111 and zone 50 gives 117.
			UTMZone48S = new ProjectedCoordinateSystem(
				21148,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(105d),
					new Distance(500000d, DistanceUnit.Meters),
					new Distance(10000000d, DistanceUnit.Meters),
					0.999600,
					Ellipsoid.FromEPSGNumber(7004)		
				),
				"Batavia / UTM zone 48S"

			);

			UTMZone49S = new ProjectedCoordinateSystem(
				21149,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(111d),
					new Distance(500000d, DistanceUnit.Meters),
					new Distance(10000000d, DistanceUnit.Meters),
					0.999600,
					Ellipsoid.FromEPSGNumber(7004)		
				),
				"Batavia / UTM zone 49S"

			);

			UTMZone50S = new ProjectedCoordinateSystem(
				21150,
				9001, // Linear - meter,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(117d),
					new Distance(500000d, DistanceUnit.Meters),
					new Distance(10000000d, DistanceUnit.Meters),
					0.999600,
					Ellipsoid.FromEPSGNumber(7004)		
				),
				"Batavia / UTM zone 50S"

			);

			// In every entry here the first argument equals the number in the field's EPSGNumber
			// attribute, so keep the two in step. In all three arrays only the first three of the
			// seven values are non-zero.
			Variant02 = new CoordinateSystemTransformation(
				1813,
				GeographicCoordinateSystem.FromEPSGNumber(4211),
				"Batavia to WGS 84 (2)",
				new double[] { -378.873,676.002,-46.255,0,0,0,0 }
			);

			Variant03 = new CoordinateSystemTransformation(
				1814,
				GeographicCoordinateSystem.FromEPSGNumber(4211),
				"Batavia to WGS 84 (3)",
				new double[] { -377.7,675.1,-52.2,0,0,0,0 }
			);

			Variant01 = new CoordinateSystemTransformation(
				1123,
				GeographicCoordinateSystem.FromEPSGNumber(4211),
				"Batavia to WGS 84 (1)",
				new double[] { -377,681,-50,0,0,0,0 }
			);
 
			// Called last, after all eight fields are assigned.
			LicenseRoot.Activate();
			

		}

	}

} // namespace TorveLin.CoordinateReferenceSystems.Autralia
