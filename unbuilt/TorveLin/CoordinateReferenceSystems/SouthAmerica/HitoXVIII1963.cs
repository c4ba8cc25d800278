/*
 * Publishes two projected systems and two datum shifts for one datum as static readonly fields.
 * The static constructor assigns all four once, before any of them is first read. Both projections
 * use ellipsoid 7022, and both shifts use geographic system 4254. LicenseRoot.Activate runs only
 * after every field is set.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;


namespace TorveLin.CoordinateReferenceSystems.SouthAmerica
{
	/// <summary>
	/// The Hito XVIII 1963 coordinate reference system.
	/// </summary>
	/// <remarks>
    /// Areas mapped with this system include Argentina, Chile 
	/// </remarks>
	[IsEpsgType(true)]
	public static class HitoXVIII1963
	{
		/// <summary>
		/// With an origin latitude of −90 and a zero false northing, northings are measured from
		/// the pole, so they stay positive across the zone.
		/// </summary>
		[EPSGNumber(18032)]
		public static readonly ProjectedCoordinateSystem ArgentinaZone2;
		
		[EPSGNumber(16119)]
		public static readonly ProjectedCoordinateSystem UTMZone19S;
		
		[EPSGNumber(1529)]
		public static readonly CoordinateSystemTransformation Variant01;
		
		[EPSGNumber(1892)]
		public static readonly CoordinateSystemTransformation Variant02;
		
		#region Static Initializer
		
		static HitoXVIII1963()
		{
			ArgentinaZone2 = new ProjectedCoordinateSystem(18032, 9001,
			new TransverseMercator(new Latitude(-90), new Longitude(-69), new Distance(2500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.000000000000, Ellipsoid.FromEPSGNumber(7022)), "Hito XVIII 1963 / Argentina zone 2");
			// This is a southern UTM zone: its false northing is 10000000 and its central meridian
			// is 6 × 19 − 183 = −69, the same meridian as ArgentinaZone2.
			UTMZone19S = new ProjectedCoordinateSystem(16119, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "Hito XVIII 1963 / UTM zone 19S");
			// Unlike Variant02, all seven entries are non-zero here. The first three differ from
			// Variant02's by 2.38, 3.55 and 3.82.
			double[] Variant01_VToWGS84 = new double[7];
			Variant01_VToWGS84[0] = 18.380000;
			Variant01_VToWGS84[1] = 192.450000;
			Variant01_VToWGS84[2] = 96.820000;
			Variant01_VToWGS84[3] = 0.000000271496;
			Variant01_VToWGS84[4] = -0.000000688435;
			Variant01_VToWGS84[5] = -0.000000969627;
			Variant01_VToWGS84[6] = 0.999999999;
			Variant01 = new CoordinateSystemTransformation(1529, GeographicCoordinateSystem.FromEPSGNumber(4254), "Hito XVIII to WGS 84 (1)", Variant01_VToWGS84);
			double[] Variant02_VToWGS84 = new double[7];
			Variant02_VToWGS84[0] = 16;
			Variant02_VToWGS84[1] = 196;
			Variant02_VToWGS84[2] = 93;
			Variant02_VToWGS84[3] = 0;
			Variant02_VToWGS84[4] = 0;
			Variant02_VToWGS84[5] = 0;
			Variant02_VToWGS84[6] = 0;
			Variant02 = new CoordinateSystemTransformation(1892, GeographicCoordinateSystem.FromEPSGNumber(4254), "Hito XVIII 1963 to WGS 84 (2)", Variant02_VToWGS84);
			LicenseRoot.Activate();
		}
		
		#endregion
	}
}
