/*
 * Exposes a single transformation to WGS 84, created when the class is first initialized; its
 * source geographic system comes from the EPSG lookup for 4672, and only the first three of its
 * seven parameters are nonzero.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class CI1971
    {
        /// <summary>
        /// 	<para>EPSG:1080</para>
        /// 	<para>Transformation:</para>
        /// 	<para>CI1971 to WGS 84 (1)</para>
        /// </summary>
        [EPSGNumber(1080)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1080,
                GeographicCoordinateSystem.FromEPSGNumber(4672),
                "CI1971 to WGS 84 (1)",
                new double[] { 175.0, -38.0, 113.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
