/*
 * Defines one northern UTM zone and one datum shift for a single datum. The static constructor
 * builds both once, on first field access, and then calls LicenseRoot.Activate.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;


namespace TorveLin.CoordinateReferenceSystems.SouthAmerica
{
	/// <summary>
	/// The Porto Santo coordinate reference system.
	/// </summary>
	/// <remarks>
	/// Porto Santo, Madeira Island
	/// </remarks>
	[IsEpsgType(true)]
	public static class PortoSanto
	{
		[EPSGNumber(16028)]
		public static readonly ProjectedCoordinateSystem UTMZone28N;
		
		[EPSGNumber(1888)]
		public static readonly CoordinateSystemTransformation Variant01;
		
		#region Static Initializer
		
		static PortoSanto()
		{
			// Zone 28's central meridian is 6 × 28 − 183 = −15, and a northern zone keeps a false
			// northing of 0.
			UTMZone28N = new ProjectedCoordinateSystem(16028, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-15), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "Porto Santo / UTM zone 28N");
			// The shift pairs geographic system 4615 with three whole-number values (−499, −249,
			// 314) and leaves indices 3 to 6 at zero.
			double[] Variant01_VToWGS84 = new double[7];
			Variant01_VToWGS84[0] = -499;
			Variant01_VToWGS84[1] = -249;
			Variant01_VToWGS84[2] = 314;
			Variant01_VToWGS84[3] = 0;
			Variant01_VToWGS84[4] = 0;
			Variant01_VToWGS84[5] = 0;
			Variant01_VToWGS84[6] = 0;
			Variant01 = new CoordinateSystemTransformation(1888, GeographicCoordinateSystem.FromEPSGNumber(4615), "Porto Santo to WGS 84 (1)", Variant01_VToWGS84);
			LicenseRoot.Activate();
		}
		
		#endregion
	}
}
