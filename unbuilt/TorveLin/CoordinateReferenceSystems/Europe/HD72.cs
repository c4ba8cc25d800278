/*
 * Holds the HD72 EOV projected system and two transformations to WGS 84 that reference geographic
 * system 4237. The static constructor builds all three once, then calls LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class HD72 {
        [EPSGNumber(1830)]
        public static readonly CoordinateSystemTransformation Variant01;
        [EPSGNumber(1831)]
        public static readonly CoordinateSystemTransformation Variant02;
        [EPSGNumber(23700)]
        public static readonly ProjectedCoordinateSystem EOV;

        static HD72() {
            // It uses an oblique Mercator rather than a transverse one, so it takes an extra
            // value, 90, after the scale 0.99993.
            EOV = new ProjectedCoordinateSystem(23700, 9001, new ObliqueMercator(new Latitude(47.1443937222222), new Longitude(19.0485717777778), new Distance(650000, DistanceUnit.Meters), new Distance(200000, DistanceUnit.Meters), 0.99993000, 90.0000000000, Ellipsoid.FromEPSGNumber(7036)), "HD72 / EOV");
            // Variant01 fills all seven parameters, with the seventh near 1. Variant02 on the next
            // line gives only the first three and zeros the rest.
            Variant01 = new CoordinateSystemTransformation(1830, GeographicCoordinateSystem.FromEPSGNumber(4237), "HD72 to WGS 84 (1)", new double[] { 56.0000000000, -75.7700000000, -15.3100000000, -0.00000179381, -0.000000969627, -0.00000101811, 1.00000101 });
            Variant02 = new CoordinateSystemTransformation(1831, GeographicCoordinateSystem.FromEPSGNumber(4237), "HD72 to WGS 84 (2)", new double[] { 57.0100000000, -69.9700000000, -9.2900000000, 0.0000000000, 0.0000000000, 0.0000000000, 0.0000000000 });
            LicenseRoot.Activate();
        }
    }
}
