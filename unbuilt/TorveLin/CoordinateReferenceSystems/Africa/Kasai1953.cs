using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// that use the <b>Kasai 1953</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Kasai1953 {
		static Kasai1953() {
			CongoTMZone22 = new ProjectedCoordinateSystem(
				17422,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(22),
					new Distance(500000, global::TorveLin.DistanceUnit.Metre),
					new Distance(10000000, global::TorveLin.DistanceUnit.Metre),
					0.9999,
					Ellipsoid.FromEPSGNumber(7012)),
				"Kasai 1953 / Congo TM zone 22"
				);

			CongoTMZone24 = new ProjectedCoordinateSystem(
				17424,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(24),
					new Distance(500000, global::TorveLin.DistanceUnit.Metre),
					new Distance(10000000, global::TorveLin.DistanceUnit.Metre),
					0.9999,
					Ellipsoid.FromEPSGNumber(7012)),
				"Kasai 1953 / Congo TM zone 24"
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #17422: Kasai 1953 - Congo TM 22 SE
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(17422)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem CongoTMZone22;

		/// <summary>
		/// EPSG #17424: Kasai 1953 - Congo TM 24 SE
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(17424)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem CongoTMZone24;
	}
}
