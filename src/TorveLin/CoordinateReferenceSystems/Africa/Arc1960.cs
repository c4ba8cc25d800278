/*
 * Holds Arc 1960 reference data as static readonly fields: six UTM projected systems, the north
 * and south halves of zones 35 to 37, and three transformations toward WGS 84. Each field's
 * EPSGNumber attribute repeats the first argument passed to its constructor, so the two should
 * change together. The static constructor fills every field in one pass and then calls
 * LicenseRoot.Activate, so the first read of any field runs all of that work.
 */
namespace TorveLin.CoordinateReferenceSystems.Africa
{
	using TorveLin.Geodesy;
	using TorveLin.Projections;

	/// <summary>
	/// Because the class is static and its fields are readonly, the values can only be set in the
	/// static constructor below; callers read fields and never create an instance.
	/// </summary>
	[IsEpsgType(true)]
	public static class Arc1960
	{
		/// <summary>
		/// UTM zone 35N
		/// </summary>
		[EPSGNumber(21095)]
		public static readonly ProjectedCoordinateSystem UTMZone35N;

		/// <summary>
		/// UTM zone 35S
		/// </summary>
		[EPSGNumber(21035)]
		public static readonly ProjectedCoordinateSystem UTMZone35S;

		/// <summary>
		/// UTM zone 36N
		/// </summary>
		[EPSGNumber(21096)]
		public static readonly ProjectedCoordinateSystem UTMZone36N;

		/// <summary>
		/// UTM zone 36S
		/// </summary>
		[EPSGNumber(21036)]
		public static readonly ProjectedCoordinateSystem UTMZone36S;

		/// <summary>
		/// UTM zone 37N
		/// </summary>
		[EPSGNumber(21097)]
		public static readonly ProjectedCoordinateSystem UTMZone37N;

		/// <summary>
		/// UTM zone 37S
		/// </summary>
		[EPSGNumber(21037)]
		public static readonly ProjectedCoordinateSystem UTMZone37S;

		/// <summary>
		/// Arc 1960 to WGS 84 (3)
		/// </summary>
		[EPSGNumber(1285)]
		public static readonly CoordinateSystemTransformation Variant03;

		/// <summary>
		/// Arc 1960 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1122)]
		public static readonly CoordinateSystemTransformation Variant01;

		/// <summary>
		/// Arc 1960 to WGS 84 (2)
		/// </summary>
		[EPSGNumber(1284)]
		public static readonly CoordinateSystemTransformation Variant02;

		/// <summary>
		/// Runs once, before the first field read; if any call in it throws, the runtime raises a
		/// TypeInitializationException, and every later access to this class fails the same way.
		/// </summary>
		static Arc1960()
		{
			// North and south variants of a zone differ only in false northing: 0 here and
			// 10000000 in the S line, the UTM convention that keeps southern-hemisphere northings
			// positive. The central meridian is zone×6−183, so zone 35 gives 27, 36 gives 33 and
			// 37 gives 39.
			UTMZone35N = new ProjectedCoordinateSystem(21095, 9001, new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Arc 1960 / UTM zone 35N");
			UTMZone35S = new ProjectedCoordinateSystem(21035, 9001, new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Arc 1960 / UTM zone 35S");
			UTMZone36N = new ProjectedCoordinateSystem(21096, 9001, new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Arc 1960 / UTM zone 36N");
			UTMZone36S = new ProjectedCoordinateSystem(21036, 9001, new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Arc 1960 / UTM zone 36S");
			UTMZone37N = new ProjectedCoordinateSystem(21097, 9001, new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Arc 1960 / UTM zone 37N");
			UTMZone37S = new ProjectedCoordinateSystem(21037, 9001, new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Arc 1960 / UTM zone 37S");
			// All three transformations start from geographic system 4210 and differ only in their
			// first three numeric values; the remaining four are zero in each.
			Variant03 = new CoordinateSystemTransformation(1285, GeographicCoordinateSystem.FromEPSGNumber(4210), "Arc 1960 to WGS 84 (3)", -175, -23, -303, 0, 0, 0, 0);
			Variant01 = new CoordinateSystemTransformation(1122, GeographicCoordinateSystem.FromEPSGNumber(4210), "Arc 1960 to WGS 84 (1)", -160, -6, -302, 0, 0, 0, 0);
			Variant02 = new CoordinateSystemTransformation(1284, GeographicCoordinateSystem.FromEPSGNumber(4210), "Arc 1960 to WGS 84 (2)", -157, -2, -299, 0, 0, 0, 0);

			LicenseRoot.Activate();
		}
	}
}
