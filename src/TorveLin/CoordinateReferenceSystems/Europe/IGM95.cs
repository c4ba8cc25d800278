/*
 * Holds IGM95 reference data as static readonly fields: two UTM projected systems and one
 * transformation to WGS 84. The static constructor builds all three once, then calls
 * LicenseRoot.Activate after the last assignment.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class IGM95 {
        [EPSGNumber(1099)]
        public static readonly CoordinateSystemTransformation Variant01;
        [EPSGNumber(16032)]
        public static readonly ProjectedCoordinateSystem UTMZone32N;
        [EPSGNumber(16033)]
        public static readonly ProjectedCoordinateSystem UTMZone33N;

        static IGM95() {
            // The central meridian follows the UTM rule 6 × zone − 183. Zone 32 gives 9, and zone
            // 33 on the next line gives 15.
            UTMZone32N = new ProjectedCoordinateSystem(16032, 9001, new TransverseMercator(Latitude.Empty, new Longitude(9), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996000, Ellipsoid.FromEPSGNumber(7030)), "IGM95 / UTM zone 32N");
            UTMZone33N = new ProjectedCoordinateSystem(16033, 9001, new TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996000, Ellipsoid.FromEPSGNumber(7030)), "IGM95 / UTM zone 33N");
            // All seven transformation parameters are zero here.
            Variant01 = new CoordinateSystemTransformation(1099, GeographicCoordinateSystem.FromEPSGNumber(4670), "IGM95 to WGS 84 (1)", new double[] { 0, 0, 0, 0, 0, 0, 0 });
            LicenseRoot.Activate();
        }
    }
}
