/*
 * Provides two PSD93 to WGS 84 transformations from geographic system 4134 as static fields. Both
 * are created once by the static constructor, which then calls LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
// ReSharper disable InconsistentNaming

namespace TorveLin.CoordinateReferenceSystems.Asia {
	[IsEpsgType(true)]
	public static class PDOSurveyDatum1993 {
		static PDOSurveyDatum1993() {
			// Both variants fill all seven values: the fourth to sixth are small and the seventh
			// is just above 1.
			Variant01 = new CoordinateSystemTransformation(1439, GeographicCoordinateSystem.FromEPSGNumber(4134), "PSD93 to WGS 84 (1)", new [] {-180.624, -225.516, 173.919, -0.00000392699, -0.00000920176, 0.0000404141, 1.00001671});
			Variant03 = new CoordinateSystemTransformation(1617, GeographicCoordinateSystem.FromEPSGNumber(4134), "PSD93 to WGS 84 (3)", new [] {-191.808, -250.512, 167.861, -0.00000383972, -0.00000801397, 0.0000414904, 1.000020703});

			LicenseRoot.Activate();
		}
		[EPSGNumber(1439)]
		public static readonly CoordinateSystemTransformation Variant01;
		[EPSGNumber(1617)]
		public static readonly CoordinateSystemTransformation Variant03;
	}
}
