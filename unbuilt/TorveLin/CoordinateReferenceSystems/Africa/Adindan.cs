/*
 * Holds Adindan reference data: four northern UTM systems on ellipsoid 7012, zones 35 to 38, and
 * seven transformations toward WGS 84 that all start from geographic system 4201. Every field is
 * assigned exactly once in the static constructor, which ends by calling LicenseRoot.Activate. A
 * failure anywhere in that body leaves the whole class unusable.
 */
namespace TorveLin.CoordinateReferenceSystems.Africa
{
	using TorveLin.Geodesy;
	using TorveLin.Projections;

	/// <summary>
	/// The transformation fields carry no selection logic: callers pick a variant by field. EPSG
	/// numbers follow the variant number as 1099+n, so (1) is 1100 and (7) is 1106.
	/// </summary>
	[IsEpsgType(true)]
	public static class Adindan
	{
		/// <summary>
		/// UTM zone 35N
		/// </summary>
		[EPSGNumber(20135)]
		public static readonly ProjectedCoordinateSystem UTMZone35N;

		/// <summary>
		/// UTM zone 36N
		/// </summary>
		[EPSGNumber(20136)]
		public static readonly ProjectedCoordinateSystem UTMZone36N;

		/// <summary>
		/// UTM zone 37N
		/// </summary>
		[EPSGNumber(20137)]
		public static readonly ProjectedCoordinateSystem UTMZone37N;

		/// <summary>
		/// UTM zone 38N
		/// </summary>
		[EPSGNumber(20138)]
		public static readonly ProjectedCoordinateSystem UTMZone38N;

		/// <summary>
		/// Adindan to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1100)]
		public static readonly CoordinateSystemTransformation Variant01;

		/// <summary>
		/// Adindan to WGS 84 (2)
		/// </summary>
		[EPSGNumber(1101)]
		public static readonly CoordinateSystemTransformation Variant02;

		/// <summary>
		/// Adindan to WGS 84 (3)
		/// </summary>
		[EPSGNumber(1102)]
		public static readonly CoordinateSystemTransformation Variant03;

		/// <summary>
		/// Adindan to WGS 84 (4)
		/// </summary>
		[EPSGNumber(1103)]
		public static readonly CoordinateSystemTransformation Variant04;

		/// <summary>
		/// Adindan to WGS 84 (5)
		/// </summary>
		[EPSGNumber(1104)]
		public static readonly CoordinateSystemTransformation Variant05;

		/// <summary>
		/// Adindan to WGS 84 (6)
		/// </summary>
		[EPSGNumber(1105)]
		public static readonly CoordinateSystemTransformation Variant06;

		/// <summary>
		/// Adindan to WGS 84 (7)
		/// </summary>
		[EPSGNumber(1106)]
		public static readonly CoordinateSystemTransformation Variant07;

		/// <summary>
		/// Runs at most once, triggered by the first read of any field; the order of assignments
		/// does not matter to callers, because no value here reads another field of this class.
		/// </summary>
		static Adindan()
		{
			// Each zone's central meridian is zone×6−183: 35 gives 27, 36 gives 33, 37 gives 39
			// and 38 gives 45. False northing stays 0 because all four are northern zones, so only
			// the longitude, the number and the name change between lines.
			UTMZone35N = new ProjectedCoordinateSystem(20135, 9001, new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Adindan / UTM zone 35N");
			UTMZone36N = new ProjectedCoordinateSystem(20136, 9001, new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Adindan / UTM zone 36N");
			UTMZone37N = new ProjectedCoordinateSystem(20137, 9001, new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Adindan / UTM zone 37N");
			UTMZone38N = new ProjectedCoordinateSystem(20138, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Adindan / UTM zone 38N");
			// The seven variants differ only in their first three numeric values: for example,
			// −166, −15, 204 here against −118, −14, 218 on the next line. The four trailing
			// values are zero throughout.
			Variant01 = new CoordinateSystemTransformation(1100, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (1)", -166, -15, 204, 0, 0, 0, 0);
			Variant02 = new CoordinateSystemTransformation(1101, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (2)", -118, -14, 218, 0, 0, 0, 0);
			Variant03 = new CoordinateSystemTransformation(1102, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (3)", -134, -2, 210, 0, 0, 0, 0);
			Variant04 = new CoordinateSystemTransformation(1103, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (4)", -165, -11, 206, 0, 0, 0, 0);
			Variant05 = new CoordinateSystemTransformation(1104, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (5)", -123, -20, 220, 0, 0, 0, 0);
			Variant06 = new CoordinateSystemTransformation(1105, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (6)", -128, -18, 224, 0, 0, 0, 0);
			Variant07 = new CoordinateSystemTransformation(1106, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (7)", -161, -14, 205, 0, 0, 0, 0);

			LicenseRoot.Activate();
		}
	}
}
