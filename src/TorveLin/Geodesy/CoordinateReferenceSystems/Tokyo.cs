#pragma warning disable 1591


namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// Each EPSGNumber attribute repeats the first constructor argument of its field, so the two
	/// must be changed together.
	/// </summary>
	[IsEpsgType(true)]
	public static class Tokyo
	{
		[EPSGNumber(30161)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSI = new ProjectedCoordinateSystem(30161, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(33), new Longitude(129.5), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS I");

		/// <summary>
		/// Zone II shares zone I's origin latitude and lies 1.5 degrees further east, at 131.
		/// </summary>
		[EPSGNumber(30162)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSII = new ProjectedCoordinateSystem(30162, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(33), new Longitude(131), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS II");

		/// <summary>
		/// 132.166666666667 is 132 + 1/6 degrees; the trailing digits come from rounding the sixth.
		/// </summary>
		[EPSGNumber(30163)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSIII = new ProjectedCoordinateSystem(30163, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(36), new Longitude(132.166666666667), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS III");

		[EPSGNumber(30164)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSIV = new ProjectedCoordinateSystem(30164, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(33), new Longitude(133.5), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS IV");

		/// <summary>
		/// IX appears here because the fields are ordered by name; its EPSG number 30169 falls
		/// between those of VIII and X. 139.833333333333 is 139 + 5/6 degrees.
		/// </summary>
		[EPSGNumber(30169)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSIX = new ProjectedCoordinateSystem(30169, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(36), new Longitude(139.833333333333), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS IX");

		/// <summary>
		/// 134.333333333333 is 134 + 1/3 degrees.
		/// </summary>
		[EPSGNumber(30165)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSV = new ProjectedCoordinateSystem(30165, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(36), new Longitude(134.333333333333), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS V");

		/// <summary>
		/// Zone VI shares meridian 136 with zone XVIII, which differs only in its origin latitude
		/// of 20.
		/// </summary>
		[EPSGNumber(30166)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSVI = new ProjectedCoordinateSystem(30166, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(36), new Longitude(136), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS VI");

		/// <summary>
		/// 137.166666666667 is 137 + 1/6 degrees.
		/// </summary>
		[EPSGNumber(30167)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSVII = new ProjectedCoordinateSystem(30167, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(36), new Longitude(137.166666666667), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS VII");

		/// <summary>
		/// Zone VIII is at latitude 36, the same origin latitude as zones III and V to IX.
		/// </summary>
		[EPSGNumber(30168)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSVIII = new ProjectedCoordinateSystem(30168, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(36), new Longitude(138.5), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS VIII");

		/// <summary>
		/// 140.833333333333 is 140 + 5/6 degrees; no other zone here uses origin latitude 40.
		/// </summary>
		[EPSGNumber(30170)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSX = new ProjectedCoordinateSystem(30170, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(40), new Longitude(140.833333333333), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS X");

		/// <summary>
		/// Zones XI to XIII share latitude 44 and step east 2 degrees each: 140.25, 142.25, 144.25.
		/// </summary>
		[EPSGNumber(30171)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXI = new ProjectedCoordinateSystem(30171, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(44), new Longitude(140.25), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS XI");

		[EPSGNumber(30172)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXII = new ProjectedCoordinateSystem(30172, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(44), new Longitude(142.25), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS XII");

		[EPSGNumber(30173)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXIII = new ProjectedCoordinateSystem(30173, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(44), new Longitude(144.25), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS XIII");

		/// <summary>
		/// Zones XIV to XVII and XIX share latitude 26; XIV is at meridian 142.
		/// </summary>
		[EPSGNumber(30174)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXIV = new ProjectedCoordinateSystem(30174, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(26), new Longitude(142), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS XIV");

		/// <summary>
		/// XIX is placed after XIV by name order, although its EPSG number is 30179. Its meridian,
		/// 154, is the farthest east of the plane zones.
		/// </summary>
		[EPSGNumber(30179)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXIX = new ProjectedCoordinateSystem(30179, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(26), new Longitude(154), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS XIX");

		[EPSGNumber(30175)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXV = new ProjectedCoordinateSystem(30175, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(26), new Longitude(127.5), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS XV");

		/// <summary>
		/// Meridian 124 is the farthest west of the plane zones.
		/// </summary>
		[EPSGNumber(30176)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXVI = new ProjectedCoordinateSystem(30176, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(26), new Longitude(124), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS XVI");

		/// <summary>
		/// Zone XVII reuses zone II's meridian 131, but at latitude 26.
		/// </summary>
		[EPSGNumber(30177)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXVII = new ProjectedCoordinateSystem(30177, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(26), new Longitude(131), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS XVII");

		/// <summary>
		/// Zone XVIII is the only zone with origin latitude 20.
		/// </summary>
		[EPSGNumber(30178)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXVIII = new ProjectedCoordinateSystem(30178, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(20), new Longitude(136), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / Japan Plane Rectangular CS XVIII");

		/// <summary>
		/// UTM zone 51 gives 51 × 6 − 183 = 123. Latitude.Empty passes no origin latitude, and the
		/// 500000 m first offset puts the central meridian at easting 500000.
		/// </summary>
		[EPSGNumber(16051)]
		public static readonly ProjectedCoordinateSystem UTMZone51N = new ProjectedCoordinateSystem(16051, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / UTM zone 51N");

		/// <summary>
		/// Each further zone adds 6 degrees, giving 129, 135, 141 and 147 for zones 52 to 55, and
		/// the EPSG numbers 16051 to 16055 follow the zone number.
		/// </summary>
		[EPSGNumber(16052)]
		public static readonly ProjectedCoordinateSystem UTMZone52N = new ProjectedCoordinateSystem(16052, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / UTM zone 52N");

		[EPSGNumber(16053)]
		public static readonly ProjectedCoordinateSystem UTMZone53N = new ProjectedCoordinateSystem(16053, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / UTM zone 53N");

		[EPSGNumber(16054)]
		public static readonly ProjectedCoordinateSystem UTMZone54N = new ProjectedCoordinateSystem(16054, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / UTM zone 54N");

		[EPSGNumber(16055)]
		public static readonly ProjectedCoordinateSystem UTMZone55N = new ProjectedCoordinateSystem(16055, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(147), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7004)), "Tokyo / UTM zone 55N");

		/// <summary>
		/// Variant05 is declared before Variant01; no initializer reads another field, so the order
		/// has no effect. All five variants start from geographic system 4301 and leave the last
		/// four values at zero.
		/// </summary>
		[EPSGNumber(1305)]
		public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(1305, GeographicCoordinateSystem.FromEPSGNumber(4301), "Tokyo to WGS 84 (5)", new double[] { -147.000000000000, 506.000000000000, 687.000000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
		[EPSGNumber(1230)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1230, GeographicCoordinateSystem.FromEPSGNumber(4301), "Tokyo to WGS 84 (1)", new double[] { -148.000000000000, 507.000000000000, 685.000000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
		/// <summary>
		/// This variant carries the same seven values as Variant01; the two differ only in EPSG
		/// number and name.
		/// </summary>
		[EPSGNumber(1231)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1231, GeographicCoordinateSystem.FromEPSGNumber(4301), "Tokyo to WGS 84 (2)", new double[] { -148.000000000000, 507.000000000000, 685.000000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
		/// <summary>
		/// Compared with Variant01, the first and third values each rise by 2: −146 against −148,
		/// and 687 against 685.
		/// </summary>
		[EPSGNumber(1232)]
		public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1232, GeographicCoordinateSystem.FromEPSGNumber(4301), "Tokyo to WGS 84 (3)", new double[] { -146.000000000000, 507.000000000000, 687.000000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
		/// <summary>
		/// Compared with Variant01, the first value changes by −10 (−158 against −148) and the
		/// third by −9 (676 against 685), while the second stays 507.
		/// </summary>
		[EPSGNumber(1233)]
		public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(1233, GeographicCoordinateSystem.FromEPSGNumber(4301), "Tokyo to WGS 84 (4)", new double[] { -158.000000000000, 507.000000000000, 676.000000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
	}
}
