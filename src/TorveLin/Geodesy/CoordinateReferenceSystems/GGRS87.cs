/*
 * Defines the Greek Grid and one transformation for GGRS87, both created when the class is first
 * used.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// The Greek Grid is built like a UTM zone, with scale 0.9996 and a 500,000 m offset, but on
    /// meridian 24. No UTM zone has that meridian, since -183 + 6 × zone never equals 24.
    /// </summary>
    [IsEpsgType(true)]
    public static class GGRS87 {
        //Greek Grid
        [EPSGNumber(19930)]
        public static readonly ProjectedCoordinateSystem GreekGrid =
            new ProjectedCoordinateSystem (19930, 9001, new TransverseMercator (Latitude.Empty, new Longitude (24), new Distance (500000, DistanceUnit.Meters), new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GGRS87 / Greek Grid");

        //Variant 01
        [EPSGNumber(1272)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation (1272, GeographicCoordinateSystem.FromEPSGNumber (4121), "GGRS87 to WGS 84 (1)", new double[]{
                -199.87, 74.79, 246.62, 0, 0, 0, 0
            });
    }
}
