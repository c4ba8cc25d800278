/*
 * Exposes a single transformation from geographic system 4275 whose seven-value array sets only
 * the first three elements: -168, -60 and 320.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// CRS from epsg.
	/// </summary>
	[IsEpsgType(true)]
	public static class NTF
	{
		/// <summary>
		/// NTF to WGS 84 (1) (1193).
		/// </summary>
		[EPSGNumber(1193)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1193,
				GeographicCoordinateSystem.FromEPSGNumber(4275),
				"NTF to WGS 84 (1)",
				new double[7]
				{
					-168,
					-60,
					320,
					0,
					0,
					0,
					0,
				});

		static NTF()
		{
			// Runs after Variant01 has been built.
			LicenseRoot.Activate();
		}
	}
}
