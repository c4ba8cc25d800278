/*
 * Defines two Gauss-Kruger projected systems and one transformation to WGS 84 for South Yemen as
 * read-only static fields. All three are built once by the static constructor on first access to
 * any field, which then calls LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;
// ReSharper disable InconsistentNaming

namespace TorveLin.CoordinateReferenceSystems.Asia {
	[IsEpsgType(true)]
	public static class SouthYemen {
		static SouthYemen() {
			// Zone 8 is centred on 45° and zone 9 on 51° (6 × zone − 3). Their false eastings are
			// zone × 1,000,000 + 500,000, giving 8,500,000 and 9,500,000. Both use scale 1 and
			// ellipsoid 7024.
			Gauss_KrugerZone8 = new ProjectedCoordinateSystem(16208, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(8500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "South Yemen / Gauss-Kruger zone 8");
			Gauss_KrugerZone9 = new ProjectedCoordinateSystem(16209, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(9500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "South Yemen / Gauss-Kruger zone 9");
			Variant01 = new CoordinateSystemTransformation(1682, GeographicCoordinateSystem.FromEPSGNumber(4164), "South Yemen to WGS 84 (1)", new [] {-76.0, -138.0, 67.0, 0.0, 0.0, 0.0, 0.0});

			LicenseRoot.Activate();
		}
		[EPSGNumber(16208)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone8;
		[EPSGNumber(16209)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone9;
		[EPSGNumber(1682)]
		public static readonly CoordinateSystemTransformation Variant01;
	}
}
