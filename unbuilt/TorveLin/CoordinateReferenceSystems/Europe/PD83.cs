/*
 * Defines two Gauss-Kruger Transverse Mercator zones with scale 1 and ellipsoid 7004, where the
 * first Distance follows the longitude. Dividing the longitude by 3 gives the zone number, and the
 * Distance is that number in millions plus 500000. So longitude 9 gives zone 3 and 3500000, and
 * longitude 12 gives zone 4 and 4500000.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// CRS from epsg.
	/// </summary>
	[IsEpsgType(true)]
	public static class PD83
	{
		/// <summary>
		/// PD/83 / Gauss-Kruger zone 3 (16263).
		/// </summary>
		[EPSGNumber(16263)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone3 =
			new ProjectedCoordinateSystem(16263, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(9),
					new Distance(3500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"PD/83 / Gauss-Kruger zone 3");

		/// <summary>
		/// PD/83 / Gauss-Kruger zone 4 (16264).
		/// </summary>
		[EPSGNumber(16264)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4 =
			new ProjectedCoordinateSystem(16264, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(12),
					new Distance(4500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"PD/83 / Gauss-Kruger zone 4");

		static PD83()
		{
			LicenseRoot.Activate();
		}
	}
}
