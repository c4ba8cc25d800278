/*
 * Provides one transformation from geographic system 4739, EPSG 15842, listed as a geocentric
 * translation and initialized when the class is first used.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class HongKong1963_67
	{

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [-156, -271, -189, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(15842)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation
		(15842, GeographicCoordinateSystem.FromEPSGNumber(4739), "Hong Kong 1963(67) to WGS 84 (1)", new double[]{-156,-271,-189,0,0,0,0});

		/// <summary>
		/// Runs once, before the first member read returns.
		/// </summary>
		static HongKong1963_67()
		{
			LicenseRoot.Activate();
		}

	}
}
