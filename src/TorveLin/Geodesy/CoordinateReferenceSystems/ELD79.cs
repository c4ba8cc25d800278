/*
 * Declares a fixed set of projected grids and datum transformations as static readonly fields.
 * Each field carries its registry code twice, in an EPSGNumber attribute and as the first
 * constructor argument, so both copies must change together. Every grid is a transverse Mercator
 * on ellipsoid 7022, with Latitude.Empty as the origin latitude and a zero northing offset. The
 * nine transformations all start from the geographic system fetched by code 4159 and take a
 * seven-element array. All fields are built in declaration order on first access, and a throw in
 * any initializer leaves the whole class unusable.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class ELD79
	{
		/// <summary>
		/// The Libya zones place the central meridian at 2 × zone − 1 degrees and use code 18235 +
		/// zone, so zone 10 gives 19°E and 18245. All use scale 0.9999 and a 200,000 m easting
		/// offset. Zones 10 to 13 are declared before zones 5 to 9, which only affects
		/// initialization order.
		/// </summary>
		[EPSGNumber(18245)]
		public static readonly ProjectedCoordinateSystem LibyaZone10 = new ProjectedCoordinateSystem(18245, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 19), new Distance(200000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / Libya zone 10");

		[EPSGNumber(18246)]
		public static readonly ProjectedCoordinateSystem LibyaZone11 = new ProjectedCoordinateSystem(18246, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 21), new Distance(200000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / Libya zone 11");

		[EPSGNumber(18247)]
		public static readonly ProjectedCoordinateSystem LibyaZone12 = new ProjectedCoordinateSystem(18247, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 23), new Distance(200000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / Libya zone 12");

		[EPSGNumber(18248)]
		public static readonly ProjectedCoordinateSystem LibyaZone13 = new ProjectedCoordinateSystem(18248, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 25), new Distance(200000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / Libya zone 13");

		/// <summary>
		/// Zone 5: 2 × 5 − 1 = 9°E, code 18240. This is the same meridian as UTMZone32N, with a
		/// different scale and offset.
		/// </summary>
		[EPSGNumber(18240)]
		public static readonly ProjectedCoordinateSystem LibyaZone5 = new ProjectedCoordinateSystem(18240, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 9), new Distance(200000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / Libya zone 5");

		[EPSGNumber(18241)]
		public static readonly ProjectedCoordinateSystem LibyaZone6 = new ProjectedCoordinateSystem(18241, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 11), new Distance(200000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / Libya zone 6");

		[EPSGNumber(18242)]
		public static readonly ProjectedCoordinateSystem LibyaZone7 = new ProjectedCoordinateSystem(18242, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 13), new Distance(200000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / Libya zone 7");

		[EPSGNumber(18243)]
		public static readonly ProjectedCoordinateSystem LibyaZone8 = new ProjectedCoordinateSystem(18243, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 15), new Distance(200000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / Libya zone 8");

		[EPSGNumber(18244)]
		public static readonly ProjectedCoordinateSystem LibyaZone9 = new ProjectedCoordinateSystem(18244, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 17), new Distance(200000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / Libya zone 9");

		/// <summary>
		/// 12°E with the UTM-style scale of 0.9996 and a 500,000 m offset. It is not a UTM zone,
		/// since (12 + 183) / 6 = 32.5 is not a whole number, and its code lies outside the 16000 +
		/// zone run.
		/// </summary>
		[EPSGNumber(16412)]
		public static readonly ProjectedCoordinateSystem TM12NE = new ProjectedCoordinateSystem(16412, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 12), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / TM 12 NE");

		/// <summary>
		/// The UTM zones follow 6 × zone − 183, so zone 32 gives 9°E and zone 35 gives 27°E. Each
		/// code is 16000 + zone.
		/// </summary>
		[EPSGNumber(16032)]
		public static readonly ProjectedCoordinateSystem UTMZone32N = new ProjectedCoordinateSystem(16032, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 9), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / UTM zone 32N");

		[EPSGNumber(16033)]
		public static readonly ProjectedCoordinateSystem UTMZone33N = new ProjectedCoordinateSystem(16033, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 15), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / UTM zone 33N");

		[EPSGNumber(16034)]
		public static readonly ProjectedCoordinateSystem UTMZone34N = new ProjectedCoordinateSystem(16034, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 21), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / UTM zone 34N");

		[EPSGNumber(16035)]
		public static readonly ProjectedCoordinateSystem UTMZone35N = new ProjectedCoordinateSystem(16035, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "ELD79 / UTM zone 35N");

		/// <summary>
		/// The transformations are declared out of variant order (3, 2, 4, 5, 7, 1, 6, 9, 8), which
		/// only sets initialization order. Most fill only the first three values and leave the
		/// other four at zero.
		/// </summary>
		[EPSGNumber(1861)]
		public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1861, GeographicCoordinateSystem.FromEPSGNumber(4159), "ELD79 to WGS 84 (3)", new double[] {	-114.5,	-96.1,	-151.9,	0,	0,	0,	0});

		[EPSGNumber(1860)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1860, GeographicCoordinateSystem.FromEPSGNumber(4159), "ELD79 to WGS 84 (2)", new double[] {	-113.997,	-97.076,	-152.312,	0,	0,	0,	0});

		/// <summary>
		/// One of the two entries here with nonzero values in all seven places; its last value,
		/// 0.999999083, is below 1.
		/// </summary>
		[EPSGNumber(1862)]
		public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(1862, GeographicCoordinateSystem.FromEPSGNumber(4159), "ELD79 to WGS 84 (4)", new double[] {	-194.513,	-63.978,	-25.759,	-0.0000164968,	0.0000182096,	-0.0000162510,	0.999999083});

		/// <summary>
		/// The other seven-value entry, with a last value of 1.000000926. Its first value,
		/// −389.691, is the largest in size of any entry in this class.
		/// </summary>
		[EPSGNumber(1863)]
		public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(1863, GeographicCoordinateSystem.FromEPSGNumber(4159), "ELD79 to WGS 84 (5)", new double[] {	-389.691,	64.502,	210.209,	0.00000041694,	0.0000693962,	-0.0000309796,	1.000000926});

		[EPSGNumber(15778)]
		public static readonly CoordinateSystemTransformation Variant07 = new CoordinateSystemTransformation(15778, GeographicCoordinateSystem.FromEPSGNumber(4159), "ELD79 to WGS 84 (7)", new double[] {	-114.7,	-98.5,	-150.7,	0,	0,	0,	0});

		[EPSGNumber(1859)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1859, GeographicCoordinateSystem.FromEPSGNumber(4159), "ELD79 to WGS 84 (1)", new double[] {	-69.06,	-90.71,	-142.56,	0,	0,	0,	0});

		[EPSGNumber(15707)]
		public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(15707, GeographicCoordinateSystem.FromEPSGNumber(4159), "ELD79 to WGS 84 (6)", new double[] {	-118.996,	-111.177,	-198.687,	0,	0,	0,	0});

		[EPSGNumber(15923)]
		public static readonly CoordinateSystemTransformation Variant09 = new CoordinateSystemTransformation(15923, GeographicCoordinateSystem.FromEPSGNumber(4159), "ELD79 to WGS 84 (9)", new double[] {	-117.7,	-100.3,	-152.4,	0,	0,	0,	0});

		/// <summary>
		/// Its first three values carry four decimal places, more than any other entry in this
		/// class.
		/// </summary>
		[EPSGNumber(15909)]
		public static readonly CoordinateSystemTransformation Variant08 = new CoordinateSystemTransformation(15909, GeographicCoordinateSystem.FromEPSGNumber(4159), "ELD79 to WGS 84 (8)", new double[] {	-115.8543,	-99.0583,	-152.4616,	0,	0,	0,	0});
	}
}
