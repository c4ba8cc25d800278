using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// that use the <b>Kousseri</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Kousseri {
		static Kousseri() {
			UTMZone33N = new ProjectedCoordinateSystem(
				16033,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(15),
					new Distance(500000, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7012)),
				"Kousseri / UTM zone 33N"
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #16033: <see cref="Kousseri"/> - UTM 33N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16033)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone33N;
	}
}
