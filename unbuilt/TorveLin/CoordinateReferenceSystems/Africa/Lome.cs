using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// that use the <b>Lome</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Lome {
		static Lome() {
			UTMZone31N = new ProjectedCoordinateSystem(
				25231,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(3),
					new Distance(500000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7011)),
				"Lome / UTM zone 31N"
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #25231: <see cref="Lome"/> - UTM 31N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(25231)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone31N;
	}
}
