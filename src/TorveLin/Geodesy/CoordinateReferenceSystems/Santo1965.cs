/*
 * Holds one transformation from geographic system 4730 under code 15820, with seven values of
 * which only the first three are nonzero.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class Santo1965
	{
		[EPSGNumber(15820)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(15820, GeographicCoordinateSystem.FromEPSGNumber(4730),
				"Santo 1965 to WGS 84 (1)",
				new double[] { 170.0, 42.0, 84.0, 0.0, 0.0, 0.0, 0.0 });
	}
} // namespace TorveLin.Geodesy.CoordinateReferenceSystems
