/*
 * Holds the Luxembourg 1930 Gauss grid and a transformation to WGS 84 as static readonly fields.
 * The static constructor fills both, then calls LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class Luxembourg1930 {
        [EPSGNumber(1643)]
        public static readonly CoordinateSystemTransformation Variant01;
        [EPSGNumber(19966)]
        public static readonly ProjectedCoordinateSystem Gauss;

        static Luxembourg1930() {
            // It passes an explicit origin latitude of 49.8333333333333 and meridian
            // 6.16666666666667, with Distances of 80,000 and 100,000 m at scale 1.
            Gauss = new ProjectedCoordinateSystem(19966, 9001, new TransverseMercator(new Latitude(49.8333333333333), new Longitude(6.16666666666667), new Distance(80000, DistanceUnit.Meters), new Distance(100000, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7022)), "Luxembourg 1930 / Gauss");
            Variant01 = new CoordinateSystemTransformation(1643, GeographicCoordinateSystem.FromEPSGNumber(4181), "Luxembourg 1930 to WGS 84 (1)", new double[] { -193.0000000000, 13.7000000000, -39.3000000000, -0.00000198774, -0.0000142196, 0.0000130318, 1.0000004300 });
            LicenseRoot.Activate();
        }
    }
}
