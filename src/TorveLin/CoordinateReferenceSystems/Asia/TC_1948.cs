/*
 * Publishes two UTM projected systems for TC(1948) on ellipsoid 7020. The fields are assigned in
 * the static constructor, and LicenseRoot.Activate runs after both.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;
// ReSharper disable InconsistentNaming

namespace TorveLin.CoordinateReferenceSystems.Asia {
	[IsEpsgType(true)]
	public static class TC_1948 {
		static TC_1948() {
			// Central meridians follow 6 × zone − 183: zone 39 gives 51 and zone 40 gives 57.
			UTMZone39N = new ProjectedCoordinateSystem(30339, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7020)), "TC(1948) / UTM zone 39N");
			UTMZone40N = new ProjectedCoordinateSystem(30340, 9001, new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7020)), "TC(1948) / UTM zone 40N");

			LicenseRoot.Activate();
		}
		[EPSGNumber(30339)]
		public static readonly ProjectedCoordinateSystem UTMZone39N;
		[EPSGNumber(30340)]
		public static readonly ProjectedCoordinateSystem UTMZone40N;
	}
}
