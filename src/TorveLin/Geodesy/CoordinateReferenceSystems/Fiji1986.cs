/*
 * Defines the Fiji Map Grid and two transformations for Fiji 1986, all built once on first use of
 * the class. The ellipsoid is fetched with number 7043 and the source geographic system with 4720.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// Unlike the UTM fields in these classes, the map grid has its own origin latitude of -17,
    /// meridian 178.75, offsets of 2,000,000 and 4,000,000 m, and scale 0.99985. Variant01 sets
    /// only the third, sixth and seventh values.
    /// </summary>
    [IsEpsgType(true)]
    public static class Fiji1986 {
        //Fiji Map Grid
        [EPSGNumber(19859)]
        public static readonly ProjectedCoordinateSystem FijiMapGrid =
            new ProjectedCoordinateSystem (19859, 9001, new TransverseMercator (new Latitude (-17), new Longitude (178.75), new Distance (2000000, DistanceUnit.Meters), new Distance (4000000, DistanceUnit.Meters), 0.99985, Ellipsoid.FromEPSGNumber (7043)), "Fiji 1986 / Fiji Map Grid");

        //Variant 02
        [EPSGNumber(15877)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation (15877, GeographicCoordinateSystem.FromEPSGNumber (4720), "Fiji 1986 to WGS 84 (2)", new double[]{
                -35.173, 136.571, -36.964, -0.00000664195, 0.00000408213, 0.0000228735, 0.999998463
            });

        //Variant 01
        [EPSGNumber(15876)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation (15876, GeographicCoordinateSystem.FromEPSGNumber (4720), "Fiji 1986 to WGS 84 (1)", new double[]{
                0.0, 0.0, 4.5, 0.0, 0.0, 0.00000268587, 1.000000226
            });
    }
}
