/*
 * Exposes one transformation for this datum; its source system is resolved by EPSG number 4708
 * during static initialization, and its seven-value parameter array leaves the last four entries
 * at zero.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class CocosIslands1965
    {
        /// <summary>
        /// 	<para>EPSG:15794</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Cocos Islands 1965 to WGS 84 (1)</para>
        /// </summary>
        [EPSGNumber(15794)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                15794,
                GeographicCoordinateSystem.FromEPSGNumber(4708),
                "Cocos Islands 1965 to WGS 84 (1)",
                new double[] { -491.0, -22.0, 435.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
