/*
 * Declares fixed projected grids and datum transformations as static readonly fields. Each field
 * carries its registry code twice, in an EPSGNumber attribute and as the first constructor
 * argument. The four UTM grids share ellipsoid 7022, scale 0.9996 and a 500,000 m easting offset.
 * The six transformations all start from the geographic system fetched by code 4154 and take a
 * seven-element array. The runtime builds every field in declaration order the first time the
 * class is touched.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class ED50_ED77
	{
		/// <summary>
		/// The central meridian follows 6 × zone − 183, so zone 38 gives 45°E. Each following zone
		/// adds 6°, up to 63°E for zone 41, and each code is 16000 + zone.
		/// </summary>
		[EPSGNumber(16038)]
		public static readonly ProjectedCoordinateSystem UTMZone38N = new ProjectedCoordinateSystem(16038, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "ED50(ED77) / UTM zone 38N");

		[EPSGNumber(16039)]
		public static readonly ProjectedCoordinateSystem UTMZone39N = new ProjectedCoordinateSystem(16039, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "ED50(ED77) / UTM zone 39N");

		[EPSGNumber(16040)]
		public static readonly ProjectedCoordinateSystem UTMZone40N = new ProjectedCoordinateSystem(16040, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "ED50(ED77) / UTM zone 40N");

		[EPSGNumber(16041)]
		public static readonly ProjectedCoordinateSystem UTMZone41N = new ProjectedCoordinateSystem(16041, 9001, new TransverseMercator(Latitude.Empty, new Longitude(1.0 * 63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "ED50(ED77) / UTM zone 41N");

		/// <summary>
		/// Declared before the lower-numbered variants; declaration order only sets the order in
		/// which fields are initialized. Only the first three of the seven values are nonzero, as
		/// in every transformation here except Variant01.
		/// </summary>
		[EPSGNumber(15745)]
		public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(15745, GeographicCoordinateSystem.FromEPSGNumber(4154), "ED50(ED77) to WGS 84 (6)", new double[] {	-123.02,	-158.95,	-168.47,	0,	0,	0,	0});

		[EPSGNumber(1857)]
		public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(1857, GeographicCoordinateSystem.FromEPSGNumber(4154), "ED50(ED77) to WGS 84 (4)", new double[] {	-84.78,	-107.55,	-137.25,	0,	0,	0,	0});

		/// <summary>
		/// The only entry in this class that fills all seven values. It has small nonzero rotations
		/// and a last value of 1.000000063.
		/// </summary>
		[EPSGNumber(1514)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1514, GeographicCoordinateSystem.FromEPSGNumber(4154), "ED50(ED77) to WGS 84 (1)", new double[] {	-110.33,	-97.73,	-119.85,	0.00000165952,	0.00000564032,	0.00000131627,	1.000000063});

		[EPSGNumber(1858)]
		public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(1858, GeographicCoordinateSystem.FromEPSGNumber(4154), "ED50(ED77) to WGS 84 (5)", new double[] {	-123.92,	-155.515,	-157.721,	0,	0,	0,	0});

		[EPSGNumber(1141)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1141, GeographicCoordinateSystem.FromEPSGNumber(4154), "ED50(ED77) to WGS 84 (2)", new double[] {	-117,	-132,	-164,	0,	0,	0,	0});

		[EPSGNumber(1856)]
		public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1856, GeographicCoordinateSystem.FromEPSGNumber(4154), "ED50(ED77) to WGS 84 (3)", new double[] {	-122.89,	-159.08,	-168.74,	0,	0,	0,	0});
	}
}
