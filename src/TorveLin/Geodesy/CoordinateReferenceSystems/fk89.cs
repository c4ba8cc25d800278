/*
 * Holds the fk89 Faroe Lambert system, created on first use of the class.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// It matches FD54's Faroe Lambert in origin, meridian, scale 1 and ellipsoid 7022. It differs
    /// only in its 700,000 m offsets, against 500,000 m, and in its EPSG number.
    /// </summary>
    [IsEpsgType(true)]
    public static class fk89 {
        //Faroe Lambert FK89
        [EPSGNumber(19877)]
        public static readonly ProjectedCoordinateSystem FaroeLambertFK89 =
            new ProjectedCoordinateSystem (19877, 9001, new LambertConformalConic (new Latitude (62), new Longitude (-9), new Distance (700000, DistanceUnit.Meters), new Distance (700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber (7022)), "fk89 / Faroe Lambert FK89");
    }
}
