/*
 * Provides one transformation from geographic system 4734, and only the first three of its seven
 * parameter values are non-zero.
 */
#pragma warning disable 1591


namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class Tristan1968
	{
		[EPSGNumber(15816)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15816, GeographicCoordinateSystem.FromEPSGNumber(4734), "Tristan 1968 to WGS 84 (1)", new double[] { -632.000000000000, 438.000000000000, -609.000000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
	}
}
