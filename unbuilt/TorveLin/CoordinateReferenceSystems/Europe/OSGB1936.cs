/*
 * Bundles the British National Grid projection with six transformations that all start from
 * geographic system 4277. The projection is a Transverse Mercator with latitude 49, longitude -2,
 * Distances 400000 and -100000, scale 0.999601272 and ellipsoid 7001. Variant01 to Variant05 set
 * only their first three elements, which lie close together (for example 370, -108, 434 against
 * 384, -111, 425), while Variant06 sets all seven, ending in 0.999979511. The fields are declared
 * from Variant05 down to Variant01 and then Variant06, and they are built in that order when the
 * class is first used.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// CRS from epsg.
	/// </summary>
	[IsEpsgType(true)]
	public static class OSGB1936
	{
		/// <summary>
		/// OSGB 1936 / British National Grid (27700).
		/// </summary>
		[EPSGNumber(27700)]
		public static readonly ProjectedCoordinateSystem BritishNationalGrid =
			new ProjectedCoordinateSystem(27700, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(49), new Longitude(-2),
					new Distance(400000, DistanceUnit.Meter),
					new Distance(-100000, DistanceUnit.Meter),
					0.999601272, Ellipsoid.FromEPSGNumber(7001)),
				@"OSGB 1936 / British National Grid");

		/// <summary>
		/// OSGB 1936 to WGS 84 (5) (1199).
		/// </summary>
		[EPSGNumber(1199)]
		public static readonly CoordinateSystemTransformation Variant05 =
			new CoordinateSystemTransformation(1199,
				GeographicCoordinateSystem.FromEPSGNumber(4277),
				"OSGB 1936 to WGS 84 (5)",
				new double[7]
				{
					370,
					-108,
					434,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// OSGB 1936 to WGS 84 (4) (1198).
		/// </summary>
		[EPSGNumber(1198)]
		public static readonly CoordinateSystemTransformation Variant04 =
			new CoordinateSystemTransformation(1198,
				GeographicCoordinateSystem.FromEPSGNumber(4277),
				"OSGB 1936 to WGS 84 (4)",
				new double[7]
				{
					384,
					-111,
					425,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// OSGB 1936 to WGS 84 (3) (1197).
		/// </summary>
		[EPSGNumber(1197)]
		public static readonly CoordinateSystemTransformation Variant03 =
			new CoordinateSystemTransformation(1197,
				GeographicCoordinateSystem.FromEPSGNumber(4277),
				"OSGB 1936 to WGS 84 (3)",
				new double[7]
				{
					371,
					-111,
					434,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// OSGB 1936 to WGS 84 (2) (1196).
		/// </summary>
		[EPSGNumber(1196)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(1196,
				GeographicCoordinateSystem.FromEPSGNumber(4277),
				"OSGB 1936 to WGS 84 (2)",
				new double[7]
				{
					371,
					-112,
					434,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// OSGB 1936 to WGS 84 (1) (1195).
		/// </summary>
		[EPSGNumber(1195)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1195,
				GeographicCoordinateSystem.FromEPSGNumber(4277),
				"OSGB 1936 to WGS 84 (1)",
				new double[7]
				{
					375,
					-111,
					431,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// OSGB 1936 to WGS 84 (6) (1314).
		/// </summary>
		[EPSGNumber(1314)]
		public static readonly CoordinateSystemTransformation Variant06 =
			new CoordinateSystemTransformation(1314,
				GeographicCoordinateSystem.FromEPSGNumber(4277),
				"OSGB 1936 to WGS 84 (6)",
				new double[7]
				{
					446.448,
					-125.157,
					542.06,
					0.000000727221,
					0.00000119749,
					0.00000408213,
					0.999979511,
				});

		/// <summary>
		/// Declaring this constructor makes all seven field initializers run once, at the first
		/// access to the class, ahead of the body.
		/// </summary>
		static OSGB1936()
		{
			// This is called after the projection and all six FromEPSGNumber(4277) lookups have
			// completed, so their construction cannot depend on it.
			LicenseRoot.Activate();
		}
	}
}
