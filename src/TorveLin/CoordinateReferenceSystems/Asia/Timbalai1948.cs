/*
 * Builds the Timbalai 1948 systems for Borneo as read-only static fields: three RSO oblique
 * Mercator grids and two UTM zones on ellipsoid 7016, plus four transformations from geographic
 * system 4298 to WGS 84. The static constructor runs once, before the first read of any field. It
 * calls LicenseRoot.Activate only after every field is set.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;
// ReSharper disable InconsistentNaming

namespace TorveLin.CoordinateReferenceSystems.Asia {
	[IsEpsgType(true)]
	public static class Timbalai1948 {
		static Timbalai1948() {
			// The three RSO grids share origin (4°, 115°), scale 0.99984 and angle
			// 53.1301023611111, and differ only by unit. The second argument is 9042, 9041 or 9001
			// for (ch), (ft) and (m). The false easting and northing scale with the unit, e.g.
			// 590476.87 ÷ 29352.4763 ≈ 20.117 and 1937263.44 ÷ 590476.87 ≈ 3.281.
			RSOBorneo_ch = new ProjectedCoordinateSystem(29871, 9042, new ObliqueMercator(new Latitude(4), new Longitude(115), new Distance(29352.4763, DistanceUnit.Meters), new Distance(22014.3572, DistanceUnit.Meters), 0.99984, 53.1301023611111, Ellipsoid.FromEPSGNumber(7016)), "Timbalai 1948 / RSO Borneo (ch)");
			RSOBorneo_ft = new ProjectedCoordinateSystem(29872, 9041, new ObliqueMercator(new Latitude(4), new Longitude(115), new Distance(1937263.44, DistanceUnit.Meters), new Distance(1452947.58, DistanceUnit.Meters), 0.99984, 53.1301023611111, Ellipsoid.FromEPSGNumber(7016)), "Timbalai 1948 / RSO Borneo (ft)");
			RSOBorneo_m = new ProjectedCoordinateSystem(29873, 9001, new ObliqueMercator(new Latitude(4), new Longitude(115), new Distance(590476.87, DistanceUnit.Meters), new Distance(442857.65, DistanceUnit.Meters), 0.99984, 53.1301023611111, Ellipsoid.FromEPSGNumber(7016)), "Timbalai 1948 / RSO Borneo (m)");

			// UTM zone N is centred on 6 × N − 183 degrees, so zone 49 gives 111° and zone 50
			// gives 117°. Both use false easting 500,000 m and scale 0.9996.
			UTMZone49N = new ProjectedCoordinateSystem(29849, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7016)), "Timbalai 1948 / UTM zone 49N");
			UTMZone50N = new ProjectedCoordinateSystem(29850, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7016)), "Timbalai 1948 / UTM zone 50N");
			Variant03 = new CoordinateSystemTransformation(1615, GeographicCoordinateSystem.FromEPSGNumber(4298), "Timbalai 1948 to WGS 84 (3)", new [] {-726.282, 703.611, -48.999, 0.0, 0.0, 0.0, 0.0});
			Variant02 = new CoordinateSystemTransformation(1592, GeographicCoordinateSystem.FromEPSGNumber(4298), "Timbalai 1948 to WGS 84 (2)", new [] {-678.0, 670.0, -48.0, 0.0, 0.0, 0.0, 0.0});
			Variant01 = new CoordinateSystemTransformation(1228, GeographicCoordinateSystem.FromEPSGNumber(4298), "Timbalai 1948 to WGS 84 (1)", new [] {-679.0, 669.0, -48.0, 0.0, 0.0, 0.0, 0.0});
			// Variants 1 to 3 set only the first three of their seven values. This one also sets
			// the sixth and seventh, 0.0000207500 and 1.0000094.
			Variant04 = new CoordinateSystemTransformation(1852, GeographicCoordinateSystem.FromEPSGNumber(4298), "Timbalai 1948 to WGS 84 (4)", new [] {-533.4, 669.2, -52.5, 0.0, 0.0, 0.0000207500, 1.0000094});

			LicenseRoot.Activate();
		}
		[EPSGNumber(29871)]
		public static readonly ProjectedCoordinateSystem RSOBorneo_ch;
		[EPSGNumber(29872)]
		public static readonly ProjectedCoordinateSystem RSOBorneo_ft;
		[EPSGNumber(29873)]
		public static readonly ProjectedCoordinateSystem RSOBorneo_m;
		[EPSGNumber(29849)]
		public static readonly ProjectedCoordinateSystem UTMZone49N;
		[EPSGNumber(29850)]
		public static readonly ProjectedCoordinateSystem UTMZone50N;
		[EPSGNumber(1615)]
		public static readonly CoordinateSystemTransformation Variant03;
		[EPSGNumber(1592)]
		public static readonly CoordinateSystemTransformation Variant02;
		[EPSGNumber(1228)]
		public static readonly CoordinateSystemTransformation Variant01;
		[EPSGNumber(1852)]
		public static readonly CoordinateSystemTransformation Variant04;
	}
}
