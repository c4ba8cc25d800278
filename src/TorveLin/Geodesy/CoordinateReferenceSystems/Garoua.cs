/*
 * Declares Garoua's one projected system, UTM zone 33N, built when the class is first used.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// Zone 33 gives central meridian -183 + 6 × 33 = 15, on ellipsoid 7012 as in Fahud and FD58.
    /// </summary>
    [IsEpsgType(true)]
    public static class Garoua {
        //UTM zone 33N
        [EPSGNumber(16033)]
        public static readonly ProjectedCoordinateSystem UTMZone33N =
            new ProjectedCoordinateSystem (16033, 9001, new TransverseMercator (Latitude.Empty, new Longitude (15), new Distance (500000, DistanceUnit.Meters), new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7012)), "Garoua / UTM zone 33N");
    }
}
