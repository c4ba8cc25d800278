/*
 * Holds the LV03 Oblique Mercator projected system on ellipsoid 7004 and two transformations from
 * geographic system 4149, as static readonly fields built during type initialization.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for CH1903.
	/// </summary>
	[IsEpsgType(true)]
	public static class CH1903
	{
		#region ProjectedCoordinateSystems
		/// <summary>
		/// Same latitude, longitude, scale 1 and 90 as CH1903plus.LV95; only the two offsets
		/// differ, 600000 and 200000 here against 2600000 and 1200000 there, which is 2000000 and
		/// 1000000 more.
		/// </summary>
		[EPSGNumber(21781)]
		public static readonly ProjectedCoordinateSystem LV03 = new ProjectedCoordinateSystem(21781, 9001, new TorveLin.Projections.ObliqueMercator(new Latitude(46.9524055555556), new Longitude(7.43958333333333), new Distance(600000,DistanceUnit.Meters), new Distance(200000,DistanceUnit.Meters), 1.00000000, 90.00000000, Ellipsoid.FromEPSGNumber(7004)), "CH1903 / LV03");
		#endregion
		#region CoordinateSystemTransformations
		/// <summary>
		/// Variant 01 fills all seven values, while variant 02 has only its first three non-zero;
		/// their first three values differ by up to about 36 units (369.344 against 405.3).
		/// </summary>
		[EPSGNumber(1753)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1753, GeographicCoordinateSystem.FromEPSGNumber(4149) , "CH1903 to WGS 84 (1)", new double[] { 660.077 , 13.551 , 369.344 , -3.90186e-06 , -2.80073e-06 , -4.61657e-06 , 1.00000566 });
		[EPSGNumber(1766)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1766, GeographicCoordinateSystem.FromEPSGNumber(4149) , "CH1903 to WGS 84 (2)", new double[] { 674.4 , 15.1 , 405.3 , 0 , 0 , 0 , 0 });
		#endregion
	}
}
