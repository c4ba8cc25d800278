/*
 * Defines a northern UTM zone with the same projection values as PortoSanto.UTMZone28N, plus two
 * datum shifts from geographic system 4663. All of them are built once by the static constructor
 * on first field access. The two shifts take different forms: one sets only its first three
 * entries, and the other sets all seven.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;


namespace TorveLin.CoordinateReferenceSystems.SouthAmerica
{
	/// <summary>
	/// The Porto Santo 1995 coordinate reference system.
	/// </summary>
	/// <remarks>
    /// Islands off Portugal - Villa Rodrigues , Literes, Ponta do Motta (Porto Santo Island), Madeira, Deserta Grande and Selvagem Grande Islands.
	/// </remarks>
	[IsEpsgType(true)]
	public static class PortoSanto1995
	{
		[EPSGNumber(16028)]
		public static readonly ProjectedCoordinateSystem UTMZone28N;
		
		[EPSGNumber(1966)]
		public static readonly CoordinateSystemTransformation Variant02;
		
		[EPSGNumber(1967)]
		public static readonly CoordinateSystemTransformation Variant03;
		
		#region Static Initializer
		
		static PortoSanto1995()
		{
			UTMZone28N = new ProjectedCoordinateSystem(16028, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-15), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "Porto Santo 1995 / UTM zone 28N");
			// Variant02's three values are within 4 units of PortoSanto.Variant01's: −502.862
			// against −499, −247.438 against −249, and 312.724 against 314.
			double[] Variant02_VToWGS84 = new double[7];
			Variant02_VToWGS84[0] = -502.8620000;
			Variant02_VToWGS84[1] = -247.4380000;
			Variant02_VToWGS84[2] = 312.7240000;
			Variant02_VToWGS84[3] = 0;
			Variant02_VToWGS84[4] = 0;
			Variant02_VToWGS84[5] = 0;
			Variant02_VToWGS84[6] = 0;
			Variant02 = new CoordinateSystemTransformation(1966, GeographicCoordinateSystem.FromEPSGNumber(4663), "Porto Santo 1995 to WGS 84 (2)", Variant02_VToWGS84);
			// Variant03 is the only shift in this class with non-zero entries at indices 3 to 6.
			// Its first three values (−210.502, −66.902, −48.476) are far from Variant02's.
			double[] Variant03_VToWGS84 = new double[7];
			Variant03_VToWGS84[0] = -210.5020000;
			Variant03_VToWGS84[1] = -66.9020000;
			Variant03_VToWGS84[2] = -48.4760000;
			Variant03_VToWGS84[3] = 0.0000101520;
			Variant03_VToWGS84[4] = -0.0000730469;
			Variant03_VToWGS84[5] = -0.0000282016;
			Variant03_VToWGS84[6] = 1.000000485;
			Variant03 = new CoordinateSystemTransformation(1967, GeographicCoordinateSystem.FromEPSGNumber(4663), "Porto Santo 1995 to WGS 84 (3)", Variant03_VToWGS84);
			// This runs once per process, after all three fields are set. It does not run if any
			// lookup above throws.
			LicenseRoot.Activate();
		}
		
		#endregion
	}
}
