/*
 * Exposes one transformation built at type initialization from EPSG number 1131, the geographic
 * system found by EPSG number 4224, a name, and seven parameters of which only the first three are
 * nonzero.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class Chua
    {
        /// <summary>
        /// 	<para>EPSG:1131</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Chua to WGS 84 (1)</para>
        /// </summary>
        [EPSGNumber(1131)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1131,
                GeographicCoordinateSystem.FromEPSGNumber(4224),
                "Chua to WGS 84 (1)",
                new double[] { -134.0, 229.0, -29.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
