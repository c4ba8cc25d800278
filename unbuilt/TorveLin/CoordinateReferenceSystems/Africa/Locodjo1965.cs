/*
 * Creates, once, three Transverse Mercator systems and one transformation for Locodjo 1965, all on
 * the ellipsoid from Ellipsoid.FromEPSGNumber(7012). Each is exposed as an EPSG-tagged static
 * readonly field. The static constructor runs before any of these fields is first read.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// that use the <b>Locodjo 1965</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Locodjo1965 {
		/// <summary>
		/// If any construction here throws, the class fails to initialize and every later access to
		/// it fails as well.
		/// </summary>
		static Locodjo1965() {
			// This grid uses the same values as the UTM zones below except its central meridian of
			// −5, which lies between the two zone meridians, −9 and −3.
			TM5NW = new ProjectedCoordinateSystem(
				17005,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(-5),
					new Distance(500000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7012)),
				"Locodjo 1965 / TM 5 NW"
				);

			// Zone 29: −183 + 6 × 29 = −9.
			UTMZone29N = new ProjectedCoordinateSystem(
				16029,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(-9),
					new Distance(500000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7012)),
				"Locodjo 1965 / UTM zone 29N"
				);

			// Zone 30: −183 + 6 × 30 = −3.
			UTMZone30N = new ProjectedCoordinateSystem(
				16030,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(-3),
					new Distance(500000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7012)),
				"Locodjo 1965 / UTM zone 30N"
				);
			
			// Only the first three of the seven values are non-zero; the source system is looked
			// up by EPSG number 4142.
			Variant01 = new CoordinateSystemTransformation(
				1469,
				GeographicCoordinateSystem.FromEPSGNumber(4142),
				"Locodjo 1965 to WGS 84 (1)",
				new double[]{ -125, 53, 467, 0, 0, 0, 0 }
				);

			// Runs after all four fields are assigned.
			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #17005: Locodjo 1965 - TM 5 NW
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(17005)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem TM5NW;

		/// <summary>
		/// EPSG #16029: Locodjo 1965 - UTM 29N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16029)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone29N;

		/// <summary>
		/// EPSG #16030: Locodjo 1965 - UTM 30N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16030)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone30N;

		/// <summary>
		/// EPSG #1469: <see cref="Locodjo1965"/> to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(1469)]
        public static readonly global::TorveLin.Geodesy.CoordinateSystemTransformation Variant01;
	}
}
