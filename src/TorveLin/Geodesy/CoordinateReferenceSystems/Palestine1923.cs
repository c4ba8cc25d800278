/*
 * Defines three Palestine 1923 projected systems that share one origin, a false easting of
 * 170251.555 m and ellipsoid 7010, plus one seven-entry transformation to WGS 84 from geographic
 * code 4281.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class Palestine1923
	{
		/// <summary>
		/// Israeli CS Grid and Palestine Grid both use Cassini, which takes no scale factor. They
		/// differ only in false northing, 1126867.909 m against 126867.909 m, which is exactly
		/// 1000000 m apart.
		/// </summary>
		[EPSGNumber(28193)]
		public static readonly ProjectedCoordinateSystem IsraeliCSGrid = new ProjectedCoordinateSystem(28193, 9001, new Cassini(new Latitude(31.7340969444444), new Longitude(35.2120805555556), new Distance(170251.555, DistanceUnit.Meters), new Distance(1126867.909, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7010)), "Palestine 1923 / Israeli CS Grid");
		/// <summary>
		/// Palestine Belt uses the same false northing as Israeli CS Grid but projects with
		/// TransverseMercator at scale 1, so the same ground point gets different coordinates in
		/// the two systems.
		/// </summary>
		[EPSGNumber(28192)]
		public static readonly ProjectedCoordinateSystem PalestineBelt = new ProjectedCoordinateSystem(28192, 9001, new TransverseMercator(new Latitude(31.7340969444444), new Longitude(35.2120805555556), new Distance(170251.555, DistanceUnit.Meters), new Distance(1126867.909, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7010)), "Palestine 1923 / Palestine Belt");
		[EPSGNumber(28191)]
		public static readonly ProjectedCoordinateSystem PalestineGrid = new ProjectedCoordinateSystem(28191, 9001, new Cassini(new Latitude(31.7340969444444), new Longitude(35.2120805555556), new Distance(170251.555, DistanceUnit.Meters), new Distance(126867.909, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7010)), "Palestine 1923 / Palestine Grid");

		[EPSGNumber(1074)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1074, GeographicCoordinateSystem.FromEPSGNumber(4281), "Palestine 1923 to WGS 84 (1)", new double[] { -275.7224, 94.7824, 340.8944, -3.87899e-05, -2.14288e-05, -5.73098e-05, 1.000001 });
	}
}
