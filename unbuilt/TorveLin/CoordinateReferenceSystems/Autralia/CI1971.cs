/*
 * Holds one transformation, Variant01, built once from geographic system 4672 with only three
 * non-zero values. LicenseRoot.Activate is called afterwards.
 */
using TorveLin.Projections;
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Autralia {
	[IsEpsgType(true)]
	public static class CI1971 {

		[EPSGNumber(1080)]
		public readonly static CoordinateSystemTransformation Variant01;



		static CI1971() {

			Variant01 = new CoordinateSystemTransformation(
				1080,
				GeographicCoordinateSystem.FromEPSGNumber(4672),
				"CI1971 to WGS 84 (1)",
				new double[] { 175,-38,113,0,0,0,0 }
			);
 
			LicenseRoot.Activate();
			

		}

	}

} // namespace TorveLin.CoordinateReferenceSystems.Autralia
