using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Africa {

	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="CoordinateSystemTransformation"/>s 
	/// that use the <b>Jouik 1961</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Jouik1961 {
		static Jouik1961() {
			Variant01 = new CoordinateSystemTransformation(
				15870,
				GeographicCoordinateSystem.FromEPSGNumber(4679),
				"Jouik 1961 to WGS 84 (1)",
				new double[] { -80.01, 253.26, 291.19, 0, 0, 0, 0 }
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #15870: <see cref="Jouik1961"/> to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(15870)]
        public static readonly global::TorveLin.Geodesy.CoordinateSystemTransformation Variant01;
	}
}
