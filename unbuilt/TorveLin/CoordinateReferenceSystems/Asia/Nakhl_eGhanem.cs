/*
 * Defines one UTM zone 39N system on ellipsoid 7030 and one transformation from geographic system
 * 4693 to WGS 84. Both are set up in the static constructor before LicenseRoot.Activate runs.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;
// ReSharper disable InconsistentNaming
#pragma warning disable 1591

namespace TorveLin.CoordinateReferenceSystems.Asia {
	[IsEpsgType(true)]
	public static class Nakhl_eGhanem {
		static Nakhl_eGhanem() {
			// This zone uses EPSG number 16039 and central meridian 51°, the same values as
			// PSD93.UTMZone39N. The two differ only in ellipsoid number (7030 against 7012) and
			// name.
			UTMZone39N = new ProjectedCoordinateSystem(16039, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7030)), "Nakhl-e Ghanem / UTM zone 39N");
			Variant06 = new CoordinateSystemTransformation(15746, GeographicCoordinateSystem.FromEPSGNumber(4693), "Nakhl-e Ghanem to WGS 84 (6)", new[] {0.0, -0.15, 0.68, 0.0, 0.0, 0.0, 0.0});

			LicenseRoot.Activate();
		}


		/// <summary>
		/// Nakhl-e Ghanem / UTM zone 39N
		/// </summary>
		[EPSGNumber(16039)]
		public static readonly ProjectedCoordinateSystem UTMZone39N;

		/// <summary>
		/// Nakhl-e Ghanem to WGS 84 (6)
		/// </summary>
		[EPSGNumber(15746)]
		public static readonly CoordinateSystemTransformation Variant06;
	}
}
