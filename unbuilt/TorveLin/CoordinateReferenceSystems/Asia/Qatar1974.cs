/*
 * Holds the Qatar 1974 National Grid and three transformations from geographic system 4285 to WGS
 * 84 as static read-only fields. All are assigned once in the static constructor, which ends by
 * calling LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;
// ReSharper disable InconsistentNaming

namespace TorveLin.CoordinateReferenceSystems.Asia {
	[IsEpsgType(true)]
	public static class Qatar1974 {
		static Qatar1974() {
			// Transverse Mercator with origin 24.45°, 51.2166666666667°, false easting 200,000 m,
			// false northing 300,000 m and scale 0.99999 on ellipsoid 7022.
			QatarNationalGrid = new ProjectedCoordinateSystem(28600, 9001, new TransverseMercator(new Latitude(24.45), new Longitude(51.2166666666667), new Distance(200000, DistanceUnit.Meter), new Distance(300000, DistanceUnit.Meter), 0.99999, Ellipsoid.FromEPSGNumber(7022)), "Qatar 1974 / Qatar National Grid");
			// All three variants set only the first three of their seven values. They are listed
			// out of numeric order, which has no effect because all are set before any can be
			// read.
			Variant02 = new CoordinateSystemTransformation(1562, GeographicCoordinateSystem.FromEPSGNumber(4285), "Qatar 1974 to WGS 84 (2)", new [] {-128.16, -282.42, 21.93, 0.0, 0.0, 0.0, 0.0});
			Variant01 = new CoordinateSystemTransformation(1561, GeographicCoordinateSystem.FromEPSGNumber(4285), "Qatar 1974 to WGS 84 (1)", new [] {-128.0, -283.0, 22.0, 0.0, 0.0, 0.0, 0.0});
			Variant03 = new CoordinateSystemTransformation(1563, GeographicCoordinateSystem.FromEPSGNumber(4285), "Qatar 1974 to WGS 84 (3)", new [] {-128.033, -283.697, 21.052, 0.0, 0.0, 0.0, 0.0});

			LicenseRoot.Activate();
		}
		[EPSGNumber(28600)]
		public static readonly ProjectedCoordinateSystem QatarNationalGrid;
		[EPSGNumber(1562)]
		public static readonly CoordinateSystemTransformation Variant02;
		[EPSGNumber(1561)]
		public static readonly CoordinateSystemTransformation Variant01;
		[EPSGNumber(1563)]
		public static readonly CoordinateSystemTransformation Variant03;
	}
}
