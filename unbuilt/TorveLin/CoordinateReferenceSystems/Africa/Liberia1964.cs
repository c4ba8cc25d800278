using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Africa {
	/// <summary>
	/// Static class to provide a registry for EPSG <see cref="CoordinateSystemTransformation"/>s 
	/// that use the <b>Liberia 1964</b> <see cref="Datum"/>.
	/// This class cannot be inherited.
	/// </summary>
	[global::TorveLin.Geodesy.IsEpsgTypeAttribute(true)]
	public static class Liberia1964 {
		static Liberia1964() {
			Variant01 = new CoordinateSystemTransformation(
				1160,
				GeographicCoordinateSystem.FromEPSGNumber(4251),
				"Liberia 1964 to WGS 84 (1)",
				new double[]{ -90, 40, 88, 0, 0, 0, 0 }
				);

			LicenseRoot.Activate();
		}

		/// <summary>
		/// EPSG #1160: <see cref="Liberia1964"/> to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumberAttribute(1160)]
        public static readonly global::TorveLin.Geodesy.CoordinateSystemTransformation Variant01;
	}
}
