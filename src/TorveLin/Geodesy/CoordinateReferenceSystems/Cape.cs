/*
 * Declares three southern UTM projected systems on the ellipsoid from
 * Ellipsoid.FromEPSGNumber(7013) and two transformations from geographic system 4222, as static
 * readonly fields built during type initialization.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Cape.
	/// </summary>
	[IsEpsgType(true)]
	public static class Cape
	{
		#region ProjectedCoordinateSystems
		/// <summary>
		/// All three zones share 500000 and 10000000 and scale 0.9996; longitudes follow 6 × zone −
		/// 183, giving 21, 27 and 33 for zones 34, 35 and 36.
		/// </summary>
		[EPSGNumber(22234)]
		public static readonly ProjectedCoordinateSystem UTMZone34S = new ProjectedCoordinateSystem(22234, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(500000,DistanceUnit.Meters), new Distance(10000000,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7013)), "Cape / UTM zone 34S");
		[EPSGNumber(22235)]
		public static readonly ProjectedCoordinateSystem UTMZone35S = new ProjectedCoordinateSystem(22235, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(500000,DistanceUnit.Meters), new Distance(10000000,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7013)), "Cape / UTM zone 35S");
		[EPSGNumber(22236)]
		public static readonly ProjectedCoordinateSystem UTMZone36S = new ProjectedCoordinateSystem(22236, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(500000,DistanceUnit.Meters), new Distance(10000000,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7013)), "Cape / UTM zone 36S");
		#endregion
		#region CoordinateSystemTransformations
		/// <summary>
		/// Variant 02 is declared before variant 01; both have only the first three values non-zero
		/// and differ from each other by under 3 units in each.
		/// </summary>
		[EPSGNumber(1129)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1129, GeographicCoordinateSystem.FromEPSGNumber(4222) , "Cape to WGS 84 (2)", new double[] { -134.73 , -110.92 , -292.66 , 0 , 0 , 0 , 0 });
		[EPSGNumber(1128)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1128, GeographicCoordinateSystem.FromEPSGNumber(4222) , "Cape to WGS 84 (1)", new double[] { -136 , -108 , -292 , 0 , 0 , 0 , 0 });
		#endregion
	}
}
