/*
 * Holds OSGB 1936 definitions as static readonly fields: the British National Grid projection and
 * six transformations to WGS 84, all starting from geographic code 4277. Each EPSGNumber attribute
 * repeats its field's first constructor argument.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class OSGB1936
	{
		/// <summary>
		/// The false northing is negative, so the origin at 49, -2 lands at grid northing -100000 m
		/// and easting 400000 m. The scale is 0.999601272 on ellipsoid 7001.
		/// </summary>
		[EPSGNumber(27700)]
		public static readonly ProjectedCoordinateSystem BritishNationalGrid = new ProjectedCoordinateSystem(27700, 9001, new TransverseMercator(new Latitude(49), new Longitude(-2), new Distance(400000, DistanceUnit.Meters), new Distance(-100000, DistanceUnit.Meters), 0.999601272, Ellipsoid.FromEPSGNumber(7001)), "OSGB 1936 / British National Grid");

		/// <summary>
		/// Fields run from Variant05 down to Variant01, then Variant06; since no field reads
		/// another, this order changes nothing. Variants 01 to 05 set only the first three array
		/// entries, while Variant06 sets all seven and ends in 0.999979511.
		/// </summary>
		[EPSGNumber(1199)]
		public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(1199, GeographicCoordinateSystem.FromEPSGNumber(4277), "OSGB 1936 to WGS 84 (5)", new double[] { 370, -108, 434, 0, 0, 0, 0 });
		[EPSGNumber(1198)]
		public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(1198, GeographicCoordinateSystem.FromEPSGNumber(4277), "OSGB 1936 to WGS 84 (4)", new double[] { 384, -111, 425, 0, 0, 0, 0 });
		[EPSGNumber(1197)]
		public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1197, GeographicCoordinateSystem.FromEPSGNumber(4277), "OSGB 1936 to WGS 84 (3)", new double[] { 371, -111, 434, 0, 0, 0, 0 });
		[EPSGNumber(1196)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1196, GeographicCoordinateSystem.FromEPSGNumber(4277), "OSGB 1936 to WGS 84 (2)", new double[] { 371, -112, 434, 0, 0, 0, 0 });
		[EPSGNumber(1195)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1195, GeographicCoordinateSystem.FromEPSGNumber(4277), "OSGB 1936 to WGS 84 (1)", new double[] { 375, -111, 431, 0, 0, 0, 0 });
		[EPSGNumber(1314)]
		public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(1314, GeographicCoordinateSystem.FromEPSGNumber(4277), "OSGB 1936 to WGS 84 (6)", new double[] { 446.448, -125.157, 542.06, 7.27221e-07, 1.19749e-06, 4.08213e-06, 0.999979511 });
	}
}
