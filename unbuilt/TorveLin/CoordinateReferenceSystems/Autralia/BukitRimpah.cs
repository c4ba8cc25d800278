/*
 * Holds a single transformation, Variant01, which the static constructor builds once from
 * geographic system 4219. LicenseRoot.Activate is called afterwards.
 */
using TorveLin.Projections;
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Autralia {
	[IsEpsgType(true)]
	public static class BukitRimpah {

		[EPSGNumber(1126)]
		public readonly static CoordinateSystemTransformation Variant01;



		static BukitRimpah() {

			Variant01 = new CoordinateSystemTransformation(
				1126,
				GeographicCoordinateSystem.FromEPSGNumber(4219),
				"Bukit Rimpah to WGS 84 (1)",
				new double[] { -384,664,-48,0,0,0,0 }
			);
 
			LicenseRoot.Activate();
			

		}

	}

} // namespace TorveLin.CoordinateReferenceSystems.Autralia
