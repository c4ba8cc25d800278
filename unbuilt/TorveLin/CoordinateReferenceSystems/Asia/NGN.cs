/*
 * Holds two NGN UTM projected systems on the ellipsoid fetched by EPSG number 7030 and one
 * transformation named for WGS 84. All three are assigned inside the static constructor rather
 * than by field initializers.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;
// ReSharper disable InconsistentNaming

namespace TorveLin.CoordinateReferenceSystems.Asia {
	[IsEpsgType(true)]
	public static class NGN {
		/// <summary>
		/// Static readonly fields may be assigned only here or in an initializer. The constructor
		/// runs once, on first access to the class, so all three fields are set before
		/// LicenseRoot.Activate is called and before any caller reads them.
		/// </summary>
		static NGN() {
			UTMZone38N = new ProjectedCoordinateSystem(31838, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7030)), "NGN / UTM zone 38N");
			UTMZone39N = new ProjectedCoordinateSystem(31839, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7030)), "NGN / UTM zone 39N");
			Variant01 = new CoordinateSystemTransformation(1060, GeographicCoordinateSystem.FromEPSGNumber(4318), "NGN to WGS 84 (1)", new [] {-3.2, -5.7, 2.8, 0.0, 0.0, 0.0, 0.0});

			LicenseRoot.Activate();
		}
		[EPSGNumber(31838)]
		public static readonly ProjectedCoordinateSystem UTMZone38N;
		[EPSGNumber(31839)]
		public static readonly ProjectedCoordinateSystem UTMZone39N;
		[EPSGNumber(1060)]
		public static readonly CoordinateSystemTransformation Variant01;
	}
}
