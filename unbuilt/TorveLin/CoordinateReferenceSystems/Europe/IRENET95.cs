/*
 * Holds IRENET95 data as static readonly fields: the Irish Transverse Mercator grid, UTM zone 29N
 * and a transformation to WGS 84. The static constructor builds all three once, then calls
 * LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class IRENET95 {
        [EPSGNumber(1678)]
        public static readonly CoordinateSystemTransformation Variant01;
        [EPSGNumber(19962)]
        public static readonly ProjectedCoordinateSystem IrishTransverseMercator;
        [EPSGNumber(16029)]
        public static readonly ProjectedCoordinateSystem UTMZone29N;

        static IRENET95() {
            // Unlike the UTM zone below, this grid passes an explicit origin latitude of 53.5
            // instead of Latitude.Empty. It uses meridian -8, Distances of 600,000 and 750,000 m
            // and scale 0.99982.
            IrishTransverseMercator = new ProjectedCoordinateSystem(19962, 9001, new TransverseMercator(new Latitude(53.5000000000), new Longitude(-8), new Distance(600000, DistanceUnit.Meters), new Distance(750000, DistanceUnit.Meters), 0.9998200, Ellipsoid.FromEPSGNumber(7019)), "IRENET95 / Irish Transverse Mercator");
            // By the UTM rule 6 × zone − 183, zone 29 gives central meridian −9.
            UTMZone29N = new ProjectedCoordinateSystem(16029, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-9), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996000, Ellipsoid.FromEPSGNumber(7019)), "IRENET95 / UTM zone 29N");
            // All seven transformation parameters are zero.
            Variant01 = new CoordinateSystemTransformation(1678, GeographicCoordinateSystem.FromEPSGNumber(4173), "IRENET95 to WGS 84 (1)", new double[] { 0, 0, 0, 0, 0, 0, 0 });
            LicenseRoot.Activate();
        }
    }
}
