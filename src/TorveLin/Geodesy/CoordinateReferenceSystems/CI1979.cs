/*
 * Exposes one transformation whose parameter array carries five nonzero values; it is built during
 * static initialization, so a failing lookup of geographic system 4673 surfaces as a
 * TypeInitializationException on first access.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class CI1979
    {
        /// <summary>
        /// 	<para>EPSG:1081</para>
        /// 	<para>Transformation:</para>
        /// 	<para>CI1979 to WGS 84 (1).</para>
        /// </summary>
        [EPSGNumber(1081)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1081,
                GeographicCoordinateSystem.FromEPSGNumber(4673),
                "CI1979 to WGS 84 (1)",
                new double[] { 174.05, -25.49, 112.57, 0.0, 0.0, 0.00000268587, 1.000000226 });
    }
}
