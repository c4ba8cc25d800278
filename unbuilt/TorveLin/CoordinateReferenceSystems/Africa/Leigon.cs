using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="ProjectedCoordinateSystem"/>s 
	/// that use the <b>Leigon</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Leigon {
		static Leigon() {
			GhanaMetreGrid = new ProjectedCoordinateSystem(
				25000,
				9001,
				new TransverseMercator(
					new Latitude(4.66666666666667),
					new Longitude(-1),
					new Distance(274319.51, global::TorveLin.DistanceUnit.Metre),
					new Distance(0, global::TorveLin.DistanceUnit.Metre),
					0.99975,
					Ellipsoid.FromEPSGNumber(7012)),
				"Leigon / Ghana Metre Grid"
				);
			
			Variant01 = new CoordinateSystemTransformation(
				1159,
				GeographicCoordinateSystem.FromEPSGNumber(4250),
				"Leigon to WGS 84 (1)",
				new double[]{ -130, 29, 364, 0, 0, 0, 0 }
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #25000: <see cref="Leigon"/> - Ghana Metre Grid
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(25000)]
        public static readonly global::TorveLin.Geodesy.ProjectedCoordinateSystem GhanaMetreGrid;

		/// <summary>
		/// EPSG #1159: <see cref="Leigon"/> to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(1159)]
        public static readonly global::TorveLin.Geodesy.CoordinateSystemTransformation Variant01;
	}
}
