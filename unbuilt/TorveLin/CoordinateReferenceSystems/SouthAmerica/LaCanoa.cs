/*
 * Builds three northern UTM systems and one datum shift for a single datum. The static constructor
 * assigns them once, before any field is first read. The UTM systems differ only in central
 * meridian, code and name.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;


namespace TorveLin.CoordinateReferenceSystems.SouthAmerica
{
	/// <summary>
	/// The La Canoa coordinate reference system.
	/// </summary>
	/// <remarks>
    /// Onshore Venezuela
	/// </remarks>
	[IsEpsgType(true)]
	public static class LaCanoa
	{
		[EPSGNumber(24718)]
		public static readonly ProjectedCoordinateSystem UTMZone18N;
		
		[EPSGNumber(24719)]
		public static readonly ProjectedCoordinateSystem UTMZone19N;
		
		[EPSGNumber(24720)]
		public static readonly ProjectedCoordinateSystem UTMZone20N;
		
		[EPSGNumber(1516)]
		public static readonly CoordinateSystemTransformation Variant01;
		
		#region Static Initializer
		
		static LaCanoa()
		{
			// The central meridian follows 6 × zone − 183: zone 18 gives 108 − 183 = −75, and
			// zones 19 and 20 step by 6 to −69 and −63. Northern zones keep a false northing of 0.
			UTMZone18N = new ProjectedCoordinateSystem(24718, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "La Canoa / UTM zone 18N");
			UTMZone19N = new ProjectedCoordinateSystem(24719, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "La Canoa / UTM zone 19N");
			UTMZone20N = new ProjectedCoordinateSystem(24720, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "La Canoa / UTM zone 20N");
			// The shift pairs geographic system 4247 with three non-zero values, and indices 3 to
			// 6 stay zero.
			double[] Variant01_VToWGS84 = new double[7];
			Variant01_VToWGS84[0] = -273.500000;
			Variant01_VToWGS84[1] = 110.600000;
			Variant01_VToWGS84[2] = -357.900000;
			Variant01_VToWGS84[3] = 0;
			Variant01_VToWGS84[4] = 0;
			Variant01_VToWGS84[5] = 0;
			Variant01_VToWGS84[6] = 0;
			Variant01 = new CoordinateSystemTransformation(1516, GeographicCoordinateSystem.FromEPSGNumber(4247), "La Canoa to WGS 84 (1)", Variant01_VToWGS84);
			// If either FromEPSGNumber lookup throws, the constructor stops before this call.
			// Every later access to the class then throws TypeInitializationException.
			LicenseRoot.Activate();
		}
		
		#endregion
	}
}
