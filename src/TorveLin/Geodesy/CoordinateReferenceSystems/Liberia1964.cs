
/*
 * Holds the single Liberia 1964 to WGS 84 transformation from geographic code 4251, with three
 * non-zero values followed by four zeros.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Liberia1964 {
        [EPSGNumber(1160)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1160,
            GeographicCoordinateSystem.FromEPSGNumber(4251),
            "Liberia 1964 to WGS 84 (1)",
            new double[] { -90, 40, 88, 0, 0, 0, 0.0 }
            );
    }
}
