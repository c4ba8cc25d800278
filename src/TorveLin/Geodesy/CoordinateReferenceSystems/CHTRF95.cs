/*
 * Holds one static transformation record, built at type initialization from its EPSG number, the
 * source geographic system looked up by EPSG number 4151, a display name and seven parameter
 * values, all zero.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class CHTRF95
    {
        /// <summary>
        /// 	<para>EPSG:1511</para>
        /// 	<para>Transformation:</para>
        /// 	<para>CHTRF95 to WGS 84 (1)</para>
        /// </summary>
        [EPSGNumber(1511)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1511,
                GeographicCoordinateSystem.FromEPSGNumber(4151),
                "CHTRF95 to WGS 84 (1)",
                new double[] { 0, 0, 0, 0, 0, 0, 0 });
    }
}
