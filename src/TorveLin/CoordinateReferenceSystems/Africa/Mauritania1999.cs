using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// and <see cref="CoordinateSystemTransformation"/>s
	/// that use the <b>Mauritania 1999</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Mauritania1999 {
		static Mauritania1999() {
			UTMZone28N = new ProjectedCoordinateSystem(
				16028,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(-15),
					new Distance(500000, global::TorveLin.DistanceUnit.Meters),
					new Distance(0, global::TorveLin.DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)),
				"Mauritania 1999 / UTM zone 28N"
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
					Ellipsoid.FromEPSGNumber(7019)),
				"Mauritania 1999 / UTM zone 29N"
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
					Ellipsoid.FromEPSGNumber(7019)),
				"Mauritania 1999 / UTM zone 30N"
				);

			Variant01 = new CoordinateSystemTransformation(
				15860,
				GeographicCoordinateSystem.FromEPSGNumber(4702),
				"Mauritania 1999 to WGS 84 (1)",
				new double[7]
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #16028: <see cref="Mauritania1999"/> - UTM 28N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16028)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone28N;

		/// <summary>
		/// EPSG #16029: <see cref="Mauritania1999"/> - UTM 29N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16029)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone29N;

		/// <summary>
		/// EPSG #16030: <see cref="Mauritania1999"/> - UTM 30N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(16030)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone30N;
		/// <summary>
		/// EPSG #15860: <see cref="Mauritania1999"/> to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(15860)]
        public static readonly global::TorveLin.Geodesy.CoordinateSystemTransformation Variant01;
	}
}
