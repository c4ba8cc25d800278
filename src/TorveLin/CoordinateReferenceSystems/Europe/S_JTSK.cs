/*
 * Holds two S-JTSK to WGS 84 transformations as static readonly fields. The static constructor
 * builds both from geographic system 4156 with seven parameters each, then calls
 * LicenseRoot.Activate.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class S_JTSK {
        [EPSGNumber(1623)]
        public static readonly CoordinateSystemTransformation Variant01;
        [EPSGNumber(1625)]
        public static readonly CoordinateSystemTransformation Variant02;

        static S_JTSK() {
            // Variant02 is assigned before Variant01. Neither reads the other, so the order has no
            // effect.
            Variant02 = new CoordinateSystemTransformation(1625, GeographicCoordinateSystem.FromEPSGNumber(4156), "S-JTSK to WGS 84 (2)", new double[] { 559.0000000000, 68.7000000000, 451.5000000000, 0.0000383972, 0.0000197465, 0.0000206094, 1.0000057100 });
            Variant01 = new CoordinateSystemTransformation(1623, GeographicCoordinateSystem.FromEPSGNumber(4156), "S-JTSK to WGS 84 (1)", new double[] { 570.8000000000, 85.7000000000, 462.8000000000, 0.0000242310, 0.00000769399, 0.0000255060, 1.0000035600 });
            LicenseRoot.Activate();
        }
    }
}
