/*
 * Holds one transformation, Variant01, from geographic system 4673. Unlike CI1971, its array has a
 * non-zero sixth value and a seventh near 1, and LicenseRoot.Activate follows.
 */
using TorveLin.Projections;
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Autralia {
	[IsEpsgType(true)]
	public static class CI1979 {

		[EPSGNumber(1081)]
		public readonly static CoordinateSystemTransformation Variant01;



		static CI1979() {

			Variant01 = new CoordinateSystemTransformation(
				1081,
				GeographicCoordinateSystem.FromEPSGNumber(4673),
				"CI1979 to WGS 84 (1)",
				new double[] { 174.05,-25.49,112.57,0,0,0.000002685866617,1.000000226 }
			);
 
			LicenseRoot.Activate();
			

		}

	}

} // namespace TorveLin.CoordinateReferenceSystems.Autralia
