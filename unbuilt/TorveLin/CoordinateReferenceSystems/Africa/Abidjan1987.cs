/*
 * Defines Abidjan 1987 reference data: three transverse Mercator systems on ellipsoid 7012 and one
 * transformation toward WGS 84, all assigned in the static constructor before LicenseRoot.Activate
 * is called.
 */
namespace TorveLin.CoordinateReferenceSystems.Africa
{
	using TorveLin.Geodesy;
	using TorveLin.Projections;

	[IsEpsgType(true)]
	public static class Abidjan1987
	{
		/// <summary>
		/// TM5 NW
		/// </summary>
		[EPSGNumber(17005)]
		public static readonly ProjectedCoordinateSystem TM5NW;

		/// <summary>
		/// UTM zone 29N
		/// </summary>
		[EPSGNumber(16029)]
		public static readonly ProjectedCoordinateSystem UTMZone29N;

		/// <summary>
		/// UTM zone 30N
		/// </summary>
		[EPSGNumber(16030)]
		public static readonly ProjectedCoordinateSystem UTMZone30N;

		/// <summary>
		/// Abidjan 1987 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1470)]
		public static readonly CoordinateSystemTransformation Variant01;

		static Abidjan1987()
		{
			// TM5NW and UTMZone30N differ only in central meridian (−5 against −3), identifying
			// number and name; the attribute above each field repeats the first constructor
			// argument, and the two should stay in step.
			TM5NW = new ProjectedCoordinateSystem(17005, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-5), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Abidjan 1987 / TM 5 NW");
			// Zone 29 gives 29×6−183 = −9 and zone 30 gives −3, which lie west of Greenwich; as
			// northern zones, both keep false northing 0.
			UTMZone29N = new ProjectedCoordinateSystem(16029, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-9), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Abidjan 1987 / UTM zone 29N");
			UTMZone30N = new ProjectedCoordinateSystem(16030, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-3), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Abidjan 1987 / UTM zone 30N");
			// The first and third numeric values carry fractional parts (−124.76 and 466.79),
			// unlike the whole-number values in the other classes; the last four stay zero.
			Variant01 = new CoordinateSystemTransformation(1470, GeographicCoordinateSystem.FromEPSGNumber(4143), "Abidjan 1987 to WGS 84 (1)", -124.76, 53, 466.79, 0, 0, 0, 0);

			LicenseRoot.Activate();
		}
	}
}
