/*
 * Provides one seven-parameter transformation from geographic system 4611 in which all seven
 * entries are non-zero and the last is just below 1.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class HongKong1980
	{

		/// <summary>
		/// <para>Type=Position Vector transformation (geog2D domain)</para>
		/// <para>Transformation: [-162.619, -276.959, -161.764, 3.28476E-07, -1.08775E-05, -5.61815E-06, 0.999998906]</para>
		/// </summary>
		[EPSGNumber(1825)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation
		(1825, GeographicCoordinateSystem.FromEPSGNumber(4611), "Hong Kong 1980 to WGS 84 (1)", new double[]{-162.619,-276.959,-161.764,3.28476E-07,-1.08775E-05,-5.61815E-06,0.999998906});

		/// <summary>
		/// This body runs only after Variant01 has been constructed.
		/// </summary>
		static HongKong1980()
		{
			LicenseRoot.Activate();
		}

	}
}
