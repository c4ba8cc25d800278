/*
 * Exposes two PSD93 UTM projected systems, zones 39N and 40N on ellipsoid 7012, as read-only
 * fields. Both are built in the static constructor before LicenseRoot.Activate runs.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;
// ReSharper disable InconsistentNaming

namespace TorveLin.CoordinateReferenceSystems.Asia {
	[IsEpsgType(true)]
	public static class PSD93 {
		static PSD93() {
			// Central meridians 51° and 57° follow 6 × zone − 183 for zones 39 and 40. Both use
			// false easting 500,000 m and scale 0.9996.
			UTMZone39N = new ProjectedCoordinateSystem(16039, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "PSD93 / UTM zone 39N");
			UTMZone40N = new ProjectedCoordinateSystem(16040, 9001, new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "PSD93 / UTM zone 40N");

			LicenseRoot.Activate();
		}
		[EPSGNumber(16039)]
		public static readonly ProjectedCoordinateSystem UTMZone39N;
		[EPSGNumber(16040)]
		public static readonly ProjectedCoordinateSystem UTMZone40N;
	}
}
