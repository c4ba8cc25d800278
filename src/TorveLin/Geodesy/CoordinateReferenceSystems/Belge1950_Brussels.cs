/*
 * Holds one Lambert Conformal Conic projected system as a static readonly field, built when the
 * class is first initialized, on the ellipsoid that Ellipsoid.FromEPSGNumber(7022) returns.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Belge 1950 (Brussels).
	/// </summary>
	[IsEpsgType(true)]
	public static class Belge1950_Brussels
	{
		#region ProjectedCoordinateSystems
		/// <summary>
		/// Passes Longitude.Empty as the longitude, where both Lambert fields in Belge1972 pass an
		/// explicit value.
		/// </summary>
		[EPSGNumber(21500)]
		public static readonly ProjectedCoordinateSystem BelgeLambert50 = new ProjectedCoordinateSystem(21500, 9001, new TorveLin.Projections.LambertConformalConic(new Latitude(90), Longitude.Empty, new Latitude(49.8333333333333), new Latitude(51.1666666666667), new Distance(150000,DistanceUnit.Meters), new Distance(5400000,DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7022)), "Belge 1950 (Brussels) / Belge Lambert 50");
		#endregion
	}
}
