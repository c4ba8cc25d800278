/*
 * Holds Arc 1950 reference data: three southern UTM systems, zones 34 to 36, on ellipsoid 7013,
 * and eight transformations toward WGS 84, all from geographic system 4209. The fields are
 * declared out of variant order, but this has no effect, because the static constructor assigns
 * each one by name before calling LicenseRoot.Activate.
 */
namespace TorveLin.CoordinateReferenceSystems.Africa
{
	using TorveLin.Geodesy;
	using TorveLin.Projections;

	/// <summary>
	/// Each variant n here has EPSG number 1112+n, so (1) is 1113 and (8) is 1120; editing a field
	/// means keeping the variant number, the attribute and the first constructor argument in step.
	/// </summary>
	[IsEpsgType(true)]
	public static class Arc1950
	{
		/// <summary>
		/// UTM zone 34S
		/// </summary>
		[EPSGNumber(20934)]
		public static readonly ProjectedCoordinateSystem UTMZone34S;

		/// <summary>
		/// UTM zone 35S
		/// </summary>
		[EPSGNumber(20935)]
		public static readonly ProjectedCoordinateSystem UTMZone35S;

		/// <summary>
		/// UTM zone 36S
		/// </summary>
		[EPSGNumber(20936)]
		public static readonly ProjectedCoordinateSystem UTMZone36S;

		/// <summary>
		/// Arc 1950 to WGS 84 (8)
		/// </summary>
		[EPSGNumber(1120)]
		public static readonly CoordinateSystemTransformation Variant08;

		/// <summary>
		/// Arc 1950 to WGS 84 (6)
		/// </summary>
		[EPSGNumber(1118)]
		public static readonly CoordinateSystemTransformation Variant06;

		/// <summary>
		/// Arc 1950 to WGS 84 (9)
		/// </summary>
		[EPSGNumber(1121)]
		public static readonly CoordinateSystemTransformation Variant09;

		/// <summary>
		/// Arc 1950 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1113)]
		public static readonly CoordinateSystemTransformation Variant01;

		/// <summary>
		/// Arc 1950 to WGS 84 (5)
		/// </summary>
		[EPSGNumber(1117)]
		public static readonly CoordinateSystemTransformation Variant05;

		/// <summary>
		/// Arc 1950 to WGS 84 (3)
		/// </summary>
		[EPSGNumber(1115)]
		public static readonly CoordinateSystemTransformation Variant03;

		/// <summary>
		/// Arc 1950 to WGS 84 (2)
		/// </summary>
		[EPSGNumber(1114)]
		public static readonly CoordinateSystemTransformation Variant02;

		/// <summary>
		/// Arc 1950 to WGS 84 (4)
		/// </summary>
		[EPSGNumber(1116)]
		public static readonly CoordinateSystemTransformation Variant04;

		/// <summary>
		/// Runs once, before the first field access; an exception from any FromEPSGNumber lookup or
		/// constructor here surfaces as a TypeInitializationException on every later use of the
		/// class.
		/// </summary>
		static Arc1950()
		{
			// All three are southern zones, so false northing is 10000000: a point on the equator
			// at the central meridian gets northing 10000000 and easting 500000. Central meridians
			// follow zone×6−183, giving 21, 27 and 33.
			UTMZone34S = new ProjectedCoordinateSystem(20934, 9001, new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(500000, DistanceUnit.Metre), new Distance(10000000, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7013)), "Arc 1950 / UTM zone 34S");
			UTMZone35S = new ProjectedCoordinateSystem(20935, 9001, new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Metre), new Distance(10000000, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7013)), "Arc 1950 / UTM zone 35S");
			UTMZone36S = new ProjectedCoordinateSystem(20936, 9001, new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Metre), new Distance(10000000, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7013)), "Arc 1950 / UTM zone 36S");
			// The eight transformations differ only in their first three numeric values: for
			// instance, Variant08 uses −147, −74, −283 while Variant06 uses −134, −105, −295. The
			// last four values are zero on each line.
			Variant08 = new CoordinateSystemTransformation(1120, GeographicCoordinateSystem.FromEPSGNumber(4209), "Arc 1950 to WGS 84 (8)", -147, -74, -283, 0, 0, 0, 0);
			Variant06 = new CoordinateSystemTransformation(1118, GeographicCoordinateSystem.FromEPSGNumber(4209), "Arc 1950 to WGS 84 (6)", -134, -105, -295, 0, 0, 0, 0);
			Variant09 = new CoordinateSystemTransformation(1121, GeographicCoordinateSystem.FromEPSGNumber(4209), "Arc 1950 to WGS 84 (9)", -142, -96, -293, 0, 0, 0, 0);
			Variant01 = new CoordinateSystemTransformation(1113, GeographicCoordinateSystem.FromEPSGNumber(4209), "Arc 1950 to WGS 84 (1)", -143, -90, -294, 0, 0, 0, 0);
			Variant05 = new CoordinateSystemTransformation(1117, GeographicCoordinateSystem.FromEPSGNumber(4209), "Arc 1950 to WGS 84 (5)", -161, -73, -317, 0, 0, 0, 0);
			Variant03 = new CoordinateSystemTransformation(1115, GeographicCoordinateSystem.FromEPSGNumber(4209), "Arc 1950 to WGS 84 (3)", -153, -5, -292, 0, 0, 0, 0);
			Variant02 = new CoordinateSystemTransformation(1114, GeographicCoordinateSystem.FromEPSGNumber(4209), "Arc 1950 to WGS 84 (2)", -138, -105, -289, 0, 0, 0, 0);
			Variant04 = new CoordinateSystemTransformation(1116, GeographicCoordinateSystem.FromEPSGNumber(4209), "Arc 1950 to WGS 84 (4)", -125, -108, -295, 0, 0, 0, 0);

			LicenseRoot.Activate();
		}
	}
}
