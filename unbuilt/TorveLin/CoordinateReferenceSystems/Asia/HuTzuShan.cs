/*
 * Carries one transformation from geographic system 4236, tagged EPSG 1152, built as a static
 * readonly field when the class is first read.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class HuTzuShan
	{

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [-637, -549, -203, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1152)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation
		(1152, GeographicCoordinateSystem.FromEPSGNumber(4236), "Hu Tzu Shan to WGS 84 (1)", new double[]{-637,-549,-203,0,0,0,0});

		/// <summary>
		/// Runs only after the field initializer.
		/// </summary>
		static HuTzuShan()
		{
			LicenseRoot.Activate();
		}

	}
}
