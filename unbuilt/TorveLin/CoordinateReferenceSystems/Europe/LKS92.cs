/*
 * Holds the LKS92 Latvia TM grid and a transformation to WGS 84 as static readonly fields. The
 * static constructor fills both, then calls LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class LKS92 {
        [EPSGNumber(1958)]
        public static readonly CoordinateSystemTransformation Variant01;
        [EPSGNumber(19990)]
        public static readonly ProjectedCoordinateSystem LatviaTM;

        static LKS92() {
            // Unlike the LKS94 grid on the same meridian 24, the second Distance here is
            // -6,000,000 m rather than 0.
            LatviaTM = new ProjectedCoordinateSystem(19990, 9001, new TransverseMercator(Latitude.Empty, new Longitude(24), new Distance(500000, DistanceUnit.Meters), new Distance(-6000000, DistanceUnit.Meters), 0.9996000, Ellipsoid.FromEPSGNumber(7019)), "LKS92 / Latvia TM");
            Variant01 = new CoordinateSystemTransformation(1958, GeographicCoordinateSystem.FromEPSGNumber(4661), "LKS92 to WGS 84 (1)", new double[]{0,0,0,0,0,0,0});
            LicenseRoot.Activate();
        }
    }
}
