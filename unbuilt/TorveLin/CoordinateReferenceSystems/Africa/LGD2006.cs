/*
 * Builds, once, the fixed set of LGD 2006 projected coordinate systems and one datum
 * transformation, and exposes each as a static readonly field tagged with its EPSG number. The
 * static constructor runs before the first access to any of these fields, so callers always see
 * fully built objects. Every projection is a TransverseMercator on the ellipsoid returned by
 * Ellipsoid.FromEPSGNumber(7022). The projections fall into three groups: one Libya-wide grid,
 * nine narrow Libya zones and four UTM zones. LicenseRoot.Activate is called last, after every
 * field has been assigned.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// that use the <b>LGD 2006</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class LGD2006 {
		/// <summary>
		/// Static readonly fields can only be assigned here, so adding a system means declaring a
		/// field below and constructing it in this block. If any constructor call throws, the
		/// runtime raises TypeInitializationException, and every later access to this class fails
		/// the same way.
		/// </summary>
		static LGD2006() {
			// The single Libya-wide grid uses a first distance of 1000000 and a scale factor of
			// 0.9965. Its central meridian of 17 matches LibyaTMZone9, but the two systems give
			// different coordinates because those other values differ.
			LibyaTM = new ProjectedCoordinateSystem(
				18319,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(17),
					new Distance(1000000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.9965,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / Libya TM"
			);

			// Zone 10 follows the narrow-zone pattern: central meridian 9 + 2 × (10 − 5) = 19,
			// first distance 200000 and scale factor 0.99995.
			LibyaTMZone10 = new ProjectedCoordinateSystem(
				18315,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(19),
					new Distance(200000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.99995,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / Libya TM zone 10"
			);

			// Zone 11 sits at 9 + 2 × 6 = 21, which is also the meridian of UTMZone34N; only the
			// distance and scale values separate them.
			LibyaTMZone11 = new ProjectedCoordinateSystem(
				18316,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(21),
					new Distance(200000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.99995,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / Libya TM zone 11"
			);

			// Zone 12 sits at 9 + 2 × 7 = 23.
			LibyaTMZone12 = new ProjectedCoordinateSystem(
				18317,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(23),
					new Distance(200000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.99995,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / Libya TM zone 12"
			);

			// Zone 13 sits at 9 + 2 × 8 = 25 and is the highest narrow zone, the easternmost of
			// the nine.
			LibyaTMZone13 = new ProjectedCoordinateSystem(
				18318,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(25),
					new Distance(200000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.99995,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / Libya TM zone 13"
			);

			// Zone 5 is the lowest narrow zone, at 9; each zone number above it adds 2 to the
			// central meridian. Its meridian is also that of UTMZone32N.
			LibyaTMZone5 = new ProjectedCoordinateSystem(
				18310,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(9),
					new Distance(200000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.99995,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / Libya TM zone 5"
			);

			// Zone 6 sits at 9 + 2 × 1 = 11.
			LibyaTMZone6 = new ProjectedCoordinateSystem(
				18311,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(11),
					new Distance(200000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.99995,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / Libya TM zone 6"
			);

			// Zone 7 sits at 9 + 2 × 2 = 13.
			LibyaTMZone7 = new ProjectedCoordinateSystem(
				18312,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(13),
					new Distance(200000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.99995,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / Libya TM zone 7"
			);

			// Zone 8 sits at 9 + 2 × 3 = 15, the same meridian as UTMZone33N.
			LibyaTMZone8 = new ProjectedCoordinateSystem(
				18313,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(15),
					new Distance(200000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.99995,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / Libya TM zone 8"
			);

			// Zone 9 sits at 9 + 2 × 4 = 17, the same meridian as LibyaTM.
			LibyaTMZone9 = new ProjectedCoordinateSystem(
				18314,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(17),
					new Distance(200000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.99995,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / Libya TM zone 9"
			);

			// UTM central meridians follow the standard rule −183 + 6 × zone; for zone 32 that is
			// −183 + 192 = 9. EPSG number 16032 also tags a field in Manoca1962, so the number
			// alone does not identify the datum here; the ellipsoid and the name do.
			UTMZone32N = new ProjectedCoordinateSystem(
				16032,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(9),
					new Distance(500000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / UTM zone 32N"
			);

			// Zone 33: −183 + 6 × 33 = 15. The same number, 16033, appears on Kousseri.UTMZone33N,
			// which uses a different ellipsoid.
			UTMZone33N = new ProjectedCoordinateSystem(
				16033,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(15),
					new Distance(500000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / UTM zone 33N"
			);

			// Zone 34: −183 + 204 = 21.
			UTMZone34N = new ProjectedCoordinateSystem(
				16034,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(21),
					new Distance(500000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / UTM zone 34N"
			);

			// Zone 35: −183 + 210 = 27, the easternmost of the four UTM zones.
			UTMZone35N = new ProjectedCoordinateSystem(
				16035,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(27),
					new Distance(500000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				"LGD2006 / UTM zone 35N"
			);

			// The source geographic system is looked up by EPSG number 4754. Only the first three
			// of the seven values are non-zero, and their order must match what the
			// CoordinateSystemTransformation constructor expects.
			Variant01 = new CoordinateSystemTransformation(
				15908,
				GeographicCoordinateSystem.FromEPSGNumber(4754),
				"LGD2006 to WGS 84 (1)",
				new double[] { -208.4058, -109.8777, -2.5764, 0, 0, 0, 0 }
				);

			// This call comes after every field assignment, so all fields are already set when it
			// runs.
			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #18319: LGD2006 Libya TM
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(18319)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem LibyaTM;

		/// <summary>
		/// EPSG #18315: LGD2006 Libya TM zone 10
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(18315)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem LibyaTMZone10;

		/// <summary>
		/// EPSG #18316: LGD2006 Libya TM zone 11
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(18316)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem LibyaTMZone11;

		/// <summary>
		/// EPSG #18317: LGD2006 Libya TM zone 12
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(18317)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem LibyaTMZone12;

		/// <summary>
		/// EPSG #18318: LGD2006 Libya TM zone 13
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(18318)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem LibyaTMZone13;

		/// <summary>
		/// EPSG #18310: LGD2006 Libya TM zone 5
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(18310)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem LibyaTMZone5;

		/// <summary>
		/// EPSG #18311: LGD2006 Libya TM zone 6
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(18311)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem LibyaTMZone6;

		/// <summary>
		/// EPSG #18312: LGD2006 Libya TM zone 7
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(18312)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem LibyaTMZone7;

		/// <summary>
		/// EPSG #18313: LGD2006 Libya TM zone 8
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(18313)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem LibyaTMZone8;

		/// <summary>
		/// EPSG #18314: LGD2006 Libya TM zone 9
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(18314)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem LibyaTMZone9;

		/// <summary>
		/// EPSG #16032: LGD2006 UTM 32N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16032)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone32N;

		/// <summary>
		/// EPSG #16033: LGD2006 UTM 33N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16033)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone33N;

		/// <summary>
		/// EPSG #16034: LGD2006 UTM 34N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16034)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone34N;

		/// <summary>
		/// EPSG #16035: LGD2006 UTM 35N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16035)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone35N;

		/// <summary>
		/// EPSG #15908: <see cref="LGD2006"/> to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(15908)]
        public static readonly global::TorveLin.Geodesy.CoordinateSystemTransformation Variant01;

	}
}
