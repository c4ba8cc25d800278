/*
 * Supplies Bissau reference data: UTM zone 28N on ellipsoid 7022 and one transformation toward WGS
 * 84 from geographic system 4165, both set in the static constructor before LicenseRoot.Activate.
 */
namespace TorveLin.CoordinateReferenceSystems.Africa
{
	using TorveLin.Geodesy;
	using TorveLin.Projections;

	[IsEpsgType(true)]
	public static class Bissau
	{
		/// <summary>
		/// UTM zone 28N
		/// </summary>
		[EPSGNumber(16028)]
		public static readonly ProjectedCoordinateSystem UTMZone28N;

		/// <summary>
		/// Bissau to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1547)]
		public static readonly CoordinateSystemTransformation Variant01;

		static Bissau()
		{
			// Zone 28 gives 28×6−183 = −15, west of Greenwich; as a northern zone, it keeps false
			// northing 0 and false easting 500000.
			UTMZone28N = new ProjectedCoordinateSystem(16028, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-15), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Bissau / UTM zone 28N");
			Variant01 = new CoordinateSystemTransformation(1547, GeographicCoordinateSystem.FromEPSGNumber(4165), "Bissau to WGS 84 (1)", -173, 253, 27, 0, 0, 0, 0);

			LicenseRoot.Activate();
		}
	}
}
