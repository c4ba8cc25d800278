/*
 * Defines the QND95 Qatar National Grid and one transformation from geographic system 4614 to WGS
 * 84. Both are created in the static constructor before LicenseRoot.Activate runs.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;
// ReSharper disable InconsistentNaming

namespace TorveLin.CoordinateReferenceSystems.Asia {
	[IsEpsgType(true)]
	public static class QND95 {
		static QND95() {
			// The projection values here match Qatar1974.QatarNationalGrid exactly. The two differ
			// only in EPSG number (19919 here, 28600 there) and name.
			QatarNationalGrid = new ProjectedCoordinateSystem(19919, 9001, new TransverseMercator(new Latitude(24.45), new Longitude(51.2166666666667), new Distance(200000, DistanceUnit.Meter), new Distance(300000, DistanceUnit.Meter), 0.99999, Ellipsoid.FromEPSGNumber(7022)), "QND95 / Qatar National Grid");
			Variant01 = new CoordinateSystemTransformation(1840, GeographicCoordinateSystem.FromEPSGNumber(4614), "QND95 to WGS 84 (1)", new [] {-119.4248, -303.65872, -11.00061, 0.00000564468, 0.000000845796, 0.00000531481, 1.000003657});

			LicenseRoot.Activate();
		}
		[EPSGNumber(19919)]
		public static readonly ProjectedCoordinateSystem QatarNationalGrid;
		[EPSGNumber(1840)]
		public static readonly CoordinateSystemTransformation Variant01;
	}
}
