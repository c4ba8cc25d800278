
/*
 * Declares two alternative Lisbon 1890 to WGS 84 transformations, both from geographic code 4666.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Lisbon1890 {
        /// <summary>
        /// Variant02 is declared before Variant01 and is the one with all seven values set, ending
        /// with 0.99999557. Variant01 sets only its first three.
        /// </summary>
        [EPSGNumber(1990)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(
            1990,
            GeographicCoordinateSystem.FromEPSGNumber(4666),
            "Lisbon 1890 to WGS 84 (2)",
            new double[] { 631.392, -66.551, 481.442, 5.28447E-06, -2.155E-05, -2.17536E-05, 0.99999557 }
            );


        [EPSGNumber(1986)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1986,
            GeographicCoordinateSystem.FromEPSGNumber(4666),
            "Lisbon 1890 to WGS 84 (1)",
            new double[] { 508.088, -191.042, 565.223, 0, 0, 0, 0.0 }
            );
    }
}
