/*
 * Holds two Lisbon 1890 to WGS 84 transformations built from geographic system 4666. The static
 * constructor fills both, then calls LicenseRoot.Activate.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class Lisbon1890 {
        [EPSGNumber(1986)]
        public static readonly CoordinateSystemTransformation Variant01;
        [EPSGNumber(1990)]
        public static readonly CoordinateSystemTransformation Variant02;

        static Lisbon1890() {
            // Variant02 fills all seven parameters. Variant01, assigned after it, sets only the
            // first three, and neither reads the other.
            Variant02 = new CoordinateSystemTransformation(1990, GeographicCoordinateSystem.FromEPSGNumber(4666), "Lisbon 1890 to WGS 84 (2)", new double[] { 631.3920000000, -66.5510000000, 481.4420000000, 0.00000528447, -0.0000215500, -0.0000217536, 0.9999955700 });
            Variant01 = new CoordinateSystemTransformation(1986, GeographicCoordinateSystem.FromEPSGNumber(4666), "Lisbon 1890 to WGS 84 (1)", new double[] { 508.0880000000, -191.0420000000, 565.2230000000, 0.0000000000, 0.0000000000, 0.0000000000, 0.0000000000 });
            LicenseRoot.Activate();
        }
    }
}
