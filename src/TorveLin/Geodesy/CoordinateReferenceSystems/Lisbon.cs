
/*
 * Declares two alternative Lisbon to WGS 84 transformations, both from geographic code 4207;
 * nothing here chooses between them.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Lisbon {
        [EPSGNumber(1984)]
        public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(
            1984,
            GeographicCoordinateSystem.FromEPSGNumber(4207),
            "Lisbon to WGS 84 (3)",
            new double[] { -304.046, -60.576, 103.64, 0, 0, 0, 0.0 }
            );


        /// <summary>
        /// Variant04 fills all seven slots: three values in the hundreds, three small values of
        /// order 1E-06, and 0.999995402 last. Variant03 sets only its first three.
        /// </summary>
        [EPSGNumber(1988)]
        public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(
            1988,
            GeographicCoordinateSystem.FromEPSGNumber(4207),
            "Lisbon to WGS 84 (4)",
            new double[] { -288.885, -91.744, 126.244, -8.1982E-06, 1.98774E-06, -1.02296E-06, 0.999995402 }
            );
    }
}
