
/*
 * Holds the single Lao 1997 to WGS 84 transformation, with no projected system.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Lao1997 {
        /// <summary>
        /// Source is geographic code 4678; only the first three of the seven values are non-zero.
        /// </summary>
        [EPSGNumber(1065)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1065,
            GeographicCoordinateSystem.FromEPSGNumber(4678),
            "Lao 1997 to WGS 84 (1)",
            new double[] { 44.585, -131.212, -39.544, 0, 0, 0, 0.0 }
            );
    }
}
