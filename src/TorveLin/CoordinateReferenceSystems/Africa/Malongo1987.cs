using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// and <see cref="CoordinateSystemTransformation"/>s
	/// that use the <b>Malongo 1987</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Malongo1987 {
		static Malongo1987() {
			UTMZone32S = new ProjectedCoordinateSystem(
				25932,
				9001,
				new TransverseMercator(
					global::TorveLin.Latitude.Empty,
					new Longitude(9),
					new Distance(500000, global::TorveLin.DistanceUnit.Meters),
					new Distance(10000000, global::TorveLin.DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				"Malongo 1987 / UTM zone 32S"
				);

			Variant01 = new CoordinateSystemTransformation(
				1330,
				GeographicCoordinateSystem.FromEPSGNumber(4259),
				"Malongo 1987 to WGS 84 (1)",
				new double[] { -252.95, -4.11, -96.38, 0, 0, 0, 0 }
				);

			Variant02 = new CoordinateSystemTransformation(
				1557,
				GeographicCoordinateSystem.FromEPSGNumber(4259),
				"Malongo 1987 to WGS 84 (2)",
				new double[] { -254.1, -5.36, -100.29, 0, 0, 0, 0 }
				);

			Variant03 = new CoordinateSystemTransformation(
				15791,
				GeographicCoordinateSystem.FromEPSGNumber(4259),
				"Malongo 1987 to WGS 84 (3)",
				new double[] { -259.99, -5.28, -97.09, 0, 0, 0, 0 }
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #25932: Malongo 1987 / UTM zone 32S
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(25932)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone32S;

		/// <summary>
		/// EPSG #1330: Malongo 1987 to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(1330)]
        public static readonly global::TorveLin.Geodesy.CoordinateSystemTransformation Variant01;

		/// <summary>
		/// EPSG #1557: Malongo 1987 to WGS 84 (2)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(1557)]
        public static readonly global::TorveLin.Geodesy.CoordinateSystemTransformation Variant02;

		/// <summary>
		/// EPSG #15791: Malongo 1987 to WGS 84 (3)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(15791)]
        public static readonly global::TorveLin.Geodesy.CoordinateSystemTransformation Variant03;
	}
}
