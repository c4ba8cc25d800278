/*
 * Declares two PD/83 Gauss-Kruger zones as Transverse Mercator projections on ellipsoid 7004, each
 * with a Latitude.Empty origin, scale 1 and zero false northing.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class PD83
	{
		/// <summary>
		/// The zone number sets two values: zone 3 has central meridian 3 × 3 = 9 and false easting
		/// 3500000 m, and zone 4 has 3 × 4 = 12 and 4500000 m.
		/// </summary>
		[EPSGNumber(16263)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone3 = new ProjectedCoordinateSystem(16263, 9001, new TransverseMercator(Latitude.Empty, new Longitude(9), new Distance(3500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7004)), "PD/83 / Gauss-Kruger zone 3");
		[EPSGNumber(16264)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4 = new ProjectedCoordinateSystem(16264, 9001, new TransverseMercator(Latitude.Empty, new Longitude(12), new Distance(4500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7004)), "PD/83 / Gauss-Kruger zone 4");
	}
}
