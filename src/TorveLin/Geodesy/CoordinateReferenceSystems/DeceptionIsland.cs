/*
 * Exposes one transformation resolved at type initialization from geographic system 4736, whose
 * name string spells the datum with a space and whose parameters are three offsets followed by
 * four zeros.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class DeceptionIsland
    {

        /// <summary>
        /// 	<para>EPSG:15812</para>
        /// 	<para>Transformation:</para>
        /// 	<para>DeceptionIsland to WGS 84 (1).</para>
        /// </summary>
        [EPSGNumber(15812)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                15812,
                GeographicCoordinateSystem.FromEPSGNumber(4736),
                "Deception Island to WGS 84 (1)",
                new double[] { 260.0, 12.0, -147.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
