/*
 * Exposes a single transformation from geographic system 4255 under EPSG 1246, created together
 * with the class on first access.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class HeratNorth
	{

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [-333, -222, 114, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1246)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation
		(1246, GeographicCoordinateSystem.FromEPSGNumber(4255), "Herat North to WGS 84 (1)", new double[]{-333,-222,114,0,0,0,0});

		/// <summary>
		/// Runs after the field initializer, once per application domain.
		/// </summary>
		static HeratNorth()
		{
			LicenseRoot.Activate();
		}

	}
}
