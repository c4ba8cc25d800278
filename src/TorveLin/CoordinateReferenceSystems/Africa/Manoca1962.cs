using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// and <see cref="CoordinateSystemTransformation"/>s
	/// that use the <b>Manoca 1962</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Manoca1962 {
		static Manoca1962() {
			UTMZone32N = new ProjectedCoordinateSystem(
				16032,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(9),
					new Distance(500000, global::TorveLin.DistanceUnit.Meters),
					new Distance(0, global::TorveLin.DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7011)),
				"Manoca 1962 / UTM zone 32N"
				);

			Variant01 = new CoordinateSystemTransformation(
				1796,
				GeographicCoordinateSystem.FromEPSGNumber(4193),
				"Manoca 1962 to WGS 84 (1)",
				new double[]{ -70.9, -151.8, -41.4, 0, 0, 0, 0 }
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #16032: Manoca 1962 / UTM zone 32N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16032)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone32N;

		/// <summary>
		/// EPSG #1796: Manoca 1962 to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(1796)]
        public static readonly global::TorveLin.Geodesy.CoordinateSystemTransformation Variant01;
	}
}
