/*
 * Exposes one Ayabelle Lighthouse transformation toward WGS 84, built in the static constructor
 * from geographic system 4713 before LicenseRoot.Activate runs.
 */
namespace TorveLin.CoordinateReferenceSystems.Africa
{
	using TorveLin.Geodesy;
	using TorveLin.Projections;

	[IsEpsgType(true)]
	public static class AyabelleLighthouse
	{
		/// <summary>
		/// Ayabelle Lighthouse to WGS 84 (1)
		/// </summary>
		[EPSGNumber(15800)]
		public static readonly CoordinateSystemTransformation Variant01;

		static AyabelleLighthouse()
		{
			Variant01 = new CoordinateSystemTransformation(15800, GeographicCoordinateSystem.FromEPSGNumber(4713), "Ayabelle Lighthouse to WGS 84 (1)", -79, -129, 145, 0, 0, 0, 0);

			LicenseRoot.Activate();
		}
	}
}
