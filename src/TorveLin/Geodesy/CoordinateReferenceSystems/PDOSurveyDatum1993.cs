/*
 * Holds only two transformations from geographic code 4134 to WGS 84, so the projections namespace
 * is not imported. Both fill all seven array entries, with last entries 1.00001671 and
 * 1.000020703, and their names Variant01 and Variant03 follow the "(n)" in their display names.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class PDOSurveyDatum1993
	{
		[EPSGNumber(1439)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1439, GeographicCoordinateSystem.FromEPSGNumber(4134), "PSD93 to WGS 84 (1)", new double[] { -180.624, -225.516, 173.919, -3.92699e-06, -9.20176e-06, 4.04141e-05, 1.00001671 });
		[EPSGNumber(1617)]
		public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1617, GeographicCoordinateSystem.FromEPSGNumber(4134), "PSD93 to WGS 84 (3)", new double[] { -191.808, -250.512, 167.861, -3.83972e-06, -8.01397e-06, 4.14904e-05, 1.000020703 });
	}
}
