
/*
 * Holds the single Mahe 1971 to WGS 84 transformation from geographic code 4256, with three
 * non-zero values followed by four zeros.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Mahe1971 {
        [EPSGNumber(1164)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1164,
            GeographicCoordinateSystem.FromEPSGNumber(4256),
            "Mahe 1971 to WGS 84 (1)",
            new double[] { 41, -220, -134, 0, 0, 0, 0.0 }
            );
    }
}
