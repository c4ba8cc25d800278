/*
 * Holds FD54's projected systems as static readonly fields, built once and in textual order when
 * the class is first used. Both fields look up ellipsoid 7022 through Ellipsoid.FromEPSGNumber at
 * that moment, so an exception there would surface as a TypeInitializationException on every later
 * access.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// For zone 29 the central meridian is -183 + 6 × 29 = -9, the same meridian the Lambert field
    /// uses, and its second offset of 0 fits a northern zone.
    /// </summary>
    [IsEpsgType(true)]
    public static class FD54 {
        //Faroe Lambert
        [EPSGNumber(19870)]
        public static readonly ProjectedCoordinateSystem FaroeLambert =
            new ProjectedCoordinateSystem (19870, 9001, new LambertConformalConic (new Latitude (62), new Longitude (-9), new Distance (500000, DistanceUnit.Meters), new Distance (500000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber (7022)), "FD54 / Faroe Lambert");

        //UTM Zone 29N
        [EPSGNumber(16029)]
        public static readonly ProjectedCoordinateSystem UTMZone29N =
            new ProjectedCoordinateSystem (16029, 9001, new TransverseMercator (Latitude.Empty, new Longitude (-9), new Distance (500000, DistanceUnit.Meters), new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7022)), "FD54 / UTM zone 29N");
    }
}
