/*
 * Holds two Lisbon to WGS 84 transformations built from geographic system 4207. The static
 * constructor fills both, then calls LicenseRoot.Activate.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class Lisbon {
        [EPSGNumber(1984)]
        public static readonly CoordinateSystemTransformation Variant03;
        [EPSGNumber(1988)]
        public static readonly CoordinateSystemTransformation Variant04;

        static Lisbon() {
            // Variant03 sets only the first three parameters. Variant04 on the next line fills all
            // seven.
            Variant03 = new CoordinateSystemTransformation(1984, GeographicCoordinateSystem.FromEPSGNumber(4207), "Lisbon to WGS 84 (3)", new double[]{-304.046,-60.576,103.64,0,0,0,0});
            Variant04 = new CoordinateSystemTransformation(1988, GeographicCoordinateSystem.FromEPSGNumber(4207), "Lisbon to WGS 84 (4)", new double[]{-288.885,-91.744,126.244,-0.00000819820,0.00000198774,-0.00000102296,0.99999540200});
            LicenseRoot.Activate();
        }
    }
}
