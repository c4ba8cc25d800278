/*
 * Holds the LKS94 Lithuania TM grid and a transformation to WGS 84 as static readonly fields. The
 * static constructor fills both, then calls LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class LKS94 {
        [EPSGNumber(1283)]
        public static readonly CoordinateSystemTransformation Variant01;
        [EPSGNumber(19934)]
        public static readonly ProjectedCoordinateSystem LithuaniaTM;

        static LKS94() {
            // The scale is 0.9998, while the LKS92 grid on the same meridian uses 0.9996.
            LithuaniaTM = new ProjectedCoordinateSystem(19934, 9001, new TransverseMercator(Latitude.Empty, new Longitude(24), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9998000, Ellipsoid.FromEPSGNumber(7019)), "LKS94 / Lithuania TM");
            Variant01 = new CoordinateSystemTransformation(1283, GeographicCoordinateSystem.FromEPSGNumber(4669), "LKS94 to WGS 84 (1)", new double[]{0,0,0,0,0,0,0});
            LicenseRoot.Activate();
        }
    }
}
