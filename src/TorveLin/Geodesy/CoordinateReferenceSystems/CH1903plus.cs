/*
 * Holds the LV95 Oblique Mercator projected system on ellipsoid 7004 and one transformation from
 * geographic system 4150, as static readonly fields built during type initialization.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for CH1903+.
	/// </summary>
	[IsEpsgType(true)]
	public static class CH1903plus
	{
		#region ProjectedCoordinateSystems
		[EPSGNumber(19950)]
		public static readonly ProjectedCoordinateSystem LV95 = new ProjectedCoordinateSystem(19950, 9001, new TorveLin.Projections.ObliqueMercator(new Latitude(46.9524055555556), new Longitude(7.43958333333333), new Distance(2600000,DistanceUnit.Meters), new Distance(1200000,DistanceUnit.Meters), 1.00000000, 90.00000000, Ellipsoid.FromEPSGNumber(7004)), "CH1903+ / LV95");
		#endregion
		#region CoordinateSystemTransformations
		/// <summary>
		/// Only the first three values are non-zero, and they are close to CH1903.Variant02's
		/// (674.374 against 674.4).
		/// </summary>
		[EPSGNumber(1676)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1676, GeographicCoordinateSystem.FromEPSGNumber(4150) , "CH1903+ to WGS 84 (1)", new double[] { 674.374 , 15.056 , 405.346 , 0 , 0 , 0 , 0 });
		#endregion
	}
}
