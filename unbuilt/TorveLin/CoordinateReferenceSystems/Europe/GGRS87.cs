/*
 * Holds the GGRS87 Greek Grid and one transformation to WGS 84 as static readonly fields. The
 * static constructor fills both, then calls LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class GGRS87 {
        [EPSGNumber(1272)]
        public static readonly CoordinateSystemTransformation Variant01;
        [EPSGNumber(19930)]
        public static readonly ProjectedCoordinateSystem GreekGrid;

        static GGRS87() {
            // Meridian 24, scale 0.9996 and a first Distance of 500,000 m repeat the UTM-style
            // parameters used elsewhere here.
            GreekGrid = new ProjectedCoordinateSystem(19930, 9001, new TransverseMercator(Latitude.Empty, new Longitude(24), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996000, Ellipsoid.FromEPSGNumber(7019)), "GGRS87 / Greek Grid");
            // Only the first three parameters are non-zero.
            Variant01 = new CoordinateSystemTransformation(1272, GeographicCoordinateSystem.FromEPSGNumber(4121), "GGRS87 to WGS 84 (1)", new double[] { -199.87, 74.79, 246.62, 0.0000000000, 0.0000000000, 0.0000000000, 0.0000000000 });
            LicenseRoot.Activate();
        }
    }
}
