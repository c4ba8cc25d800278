/*
 * Declares one southern UTM zone and one transformation for Fatu Iva 72, both built when the class
 * is first used.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// Zone 7S uses central meridian -183 + 6 × 7 = -141 and the 10,000,000 m second offset of a
    /// southern zone. The transformation supplies all seven values, and its last four are non-zero.
    /// </summary>
    [IsEpsgType(true)]
    public static class FatuIva72 {
        //UTM zone 7S
        [EPSGNumber(16107)]
        public static readonly ProjectedCoordinateSystem UTMZone7S =
            new ProjectedCoordinateSystem (16107, 9001, new TransverseMercator (Latitude.Empty, new Longitude (-141), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7022)), "Fatu Iva 72 / UTM zone 7S");

        //Variant 01
        [EPSGNumber(15772)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation (15772, GeographicCoordinateSystem.FromEPSGNumber (4688), "Fatu Iva 72 to WGS 84 (1)", new double[]{
                347.103, 1078.125, 2623.922, -0.000164291, 0.000342653, -0.0000455449, 1.000186074
            });
    }
}
