/*
 * Exposes one transformation built at type initialization from EPSG number 15808 and the
 * geographic system looked up by 4724, with three nonzero offsets and four zero entries in its
 * seven-value array.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class DiegoGarcia1969
    {
        /// <summary>
        /// 	<para>EPSG:15808</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Diego Garcia 1969 to WGS 84 (1).</para>
        /// </summary>
        [EPSGNumber(15808)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                15808,
                GeographicCoordinateSystem.FromEPSGNumber(4724),
                "Diego Garcia 1969 to WGS 84 (1)",
                new double[] { 208.0, -435.0, -229.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
