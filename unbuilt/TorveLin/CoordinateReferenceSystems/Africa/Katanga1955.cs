using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// that use the <b>Katanga 1955</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Katanga1955 {
		static Katanga1955() {
			KatangaLambert = new ProjectedCoordinateSystem(
				17401,
				9001,
				new LambertConformalConic(
					global::TorveLin.Latitude.Empty,
					new Longitude(26),
					new Latitude(-6.5d),
					new Latitude(-11.5d),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7008)),
				"Katanga 1955 / Katanga Lambert"
				);

			KatangaTM = new ProjectedCoordinateSystem(
				17402,
				9001,
				new TransverseMercator(
					new Latitude(-9d),
					new Longitude(26),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.9998,
					Ellipsoid.FromEPSGNumber(7008)),
				"Katanga 1955 / Katanga TM"
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #17401: Katanga 1955 - Katanga Lambert
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(17401)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem KatangaLambert;

		/// <summary>
		/// EPSG #17402: Katanga 1955 - Katanga TM
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(17402)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem KatangaTM;
	}
}
