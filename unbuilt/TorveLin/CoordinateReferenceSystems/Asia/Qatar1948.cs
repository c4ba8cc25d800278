/*
 * Holds one Qatar 1948 projected system, a Cassini projection on the ellipsoid fetched by EPSG
 * number 7020, set in the static constructor before LicenseRoot.Activate runs.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;
// ReSharper disable InconsistentNaming

namespace TorveLin.CoordinateReferenceSystems.Asia {
	[IsEpsgType(true)]
	public static class Qatar1948 {
		static Qatar1948() {
			// The origin latitude 25.3823611111111 is 25 degrees 22 minutes 56.5 seconds. Both
			// Distance arguments are 100000 metres.
			QatarGrid = new ProjectedCoordinateSystem(19953, 9001, new Cassini(new Latitude(25.3823611111111), new Longitude(50.7613888888889), new Distance(100000, DistanceUnit.Meter), new Distance(100000, DistanceUnit.Meter), Ellipsoid.FromEPSGNumber(7020)), "Qatar 1948 / Qatar Grid");

			LicenseRoot.Activate();
		}
		[EPSGNumber(19953)]
		public static readonly ProjectedCoordinateSystem QatarGrid;
	}
}
