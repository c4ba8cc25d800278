/*
 * Provides one transformation from geographic system 4733, and only the first three of its seven
 * parameter values are non-zero.
 */
#pragma warning disable 1591


namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class WakeIsland1952
	{
		[EPSGNumber(15823)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15823, GeographicCoordinateSystem.FromEPSGNumber(4733), "Wake Island 1952 to WGS 84 (1)", new double[] { 276.000000000000, -57.0000000000000, 149.000000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
	}
}
