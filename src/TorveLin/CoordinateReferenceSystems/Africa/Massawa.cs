using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// and <see cref="CoordinateSystemTransformation"/>s
	/// that use the <b>Massawa</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Massawa {
		static Massawa() {
			UTMZone37N = new ProjectedCoordinateSystem(
				26237,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(39),
					new Distance(500000, global::TorveLin.DistanceUnit.Meters),
					new Distance(0, global::TorveLin.DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7004)),
				"Massawa / UTM zone 37N"
				);

			Variant01 = new CoordinateSystemTransformation(
				1165,
				GeographicCoordinateSystem.FromEPSGNumber(4262),
				"Massawa to WGS 84 (1)",
				new double[]{ 639, 405, 60, 0, 0, 0, 0 }
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #26237: <see cref="Massawa"/> - UTM 37N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(26237)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone37N;

		/// <summary>
		/// EPSG #1165: <see cref="Massawa"/> to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(1165)]
        public static readonly global::TorveLin.Geodesy.CoordinateSystemTransformation Variant01;
	}
}
