/*
 * Defines a single transverse Mercator grid in metres on ellipsoid 7022, created on first access
 * of the class.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class HongKong1980GridSystem
	{

		/// <summary>
		/// Uses the same origin as the 1963 Cassini grid, but with factor 1 and offsets of
		/// 836694.05 m and 819069.8 m.
		/// </summary>
		[EPSGNumber(19978)]
		public static readonly ProjectedCoordinateSystem GridSystem = new ProjectedCoordinateSystem(
		
			19978,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(new Latitude(22.3121333333333), new Longitude(114.178555555556), new Distance(836694.05, DistanceUnit.Metre), new Distance(819069.8, DistanceUnit.Metre), 1, Ellipsoid.FromEPSGNumber(7022)), 
			"Hong Kong 1980 Grid System");

		static HongKong1980GridSystem()
		{
			LicenseRoot.Activate();
		}

	}
}
