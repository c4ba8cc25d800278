using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// that use the <b>IGN Astro 1960</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class IGNAstro1960 {
		static IGNAstro1960() {
			UTMZone28N = new ProjectedCoordinateSystem(
				16028,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(-15),
					new Distance(500000, global::TorveLin.DistanceUnit.Meters),
					new Distance(0, global::TorveLin.DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7012)),
				"IGN Astro 1960 / UTM zone 28N"
				);

			UTMZone29N = new ProjectedCoordinateSystem(
				16029,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(-9),
					new Distance(500000, global::TorveLin.DistanceUnit.Meters),
					new Distance(0, global::TorveLin.DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7012)),
				"IGN Astro 1960 / UTM zone 29N"
				);

			UTMZone30N = new ProjectedCoordinateSystem(
				16030,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(-3),
					new Distance(500000, global::TorveLin.DistanceUnit.Meters),
					new Distance(0, global::TorveLin.DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7012)),
				"IGN Astro 1960 / UTM zone 30N"
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #16028: IGN Astro 1960 - UTM 28N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16028)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone28N;

		/// <summary>
		/// EPSG #16029: IGN Astro 1960 - UTM 29N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16029)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone29N;

		/// <summary>
		/// EPSG #16030: IGN Astro 1960 - UTM 30N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16030)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone30N;
	}
}
