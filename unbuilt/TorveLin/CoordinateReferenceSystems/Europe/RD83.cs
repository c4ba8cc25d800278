/*
 * Declares Gauss-Kruger zones 4 and 5 at longitudes 12 and 15, with first Distances 4500000 and
 * 5500000, scale 1 and ellipsoid 7004. Gauss_KrugerZone4 carries number 16264 and the same
 * parameters as PD83.Gauss_KrugerZone4; only the name text differs.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// CRS from epsg.
	/// </summary>
	[IsEpsgType(true)]
	public static class RD83
	{
		/// <summary>
		/// RD/83 / Gauss-Kruger zone 4 (16264).
		/// </summary>
		[EPSGNumber(16264)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4 =
			new ProjectedCoordinateSystem(16264, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(12),
					new Distance(4500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"RD/83 / Gauss-Kruger zone 4");

		/// <summary>
		/// RD/83 / Gauss-Kruger zone 5 (16265).
		/// </summary>
		[EPSGNumber(16265)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone5 =
			new ProjectedCoordinateSystem(16265, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(15),
					new Distance(5500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"RD/83 / Gauss-Kruger zone 5");

		/// <summary>
		/// Causes both fields to be built at first access to the class, before activation.
		/// </summary>
		static RD83()
		{
			LicenseRoot.Activate();
		}
	}
}
