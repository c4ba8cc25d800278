/*
 * Defines one FD58 projection and three transformations toward WGS 84, each a static readonly
 * field whose first constructor argument repeats its EPSGNumber attribute. Initializers run in
 * textual order on first use of the class, but none refers to another field, so the Variant02,
 * Variant03, Variant01 ordering has no effect.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// Each transformation gets seven numbers, and only the first three are non-zero here. The
    /// three variants differ by under six in the first value, from -244.72 to -239.1.
    /// </summary>
    [IsEpsgType(true)]
    public static class FD58 {
        //Iraq Zone
        [EPSGNumber(19906)]
        public static readonly ProjectedCoordinateSystem IraqZone =
            new ProjectedCoordinateSystem (19906, 9001, new LambertConformalConic (new Latitude (32.5277777777778), new Longitude (45), new Distance (1500000, DistanceUnit.Meters), new Distance (1166200, DistanceUnit.Meters), 0.998786408, Ellipsoid.FromEPSGNumber (7012)), "FD58 / Iraq zone");

        //Variant 02
        [EPSGNumber(1854)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation (1854, GeographicCoordinateSystem.FromEPSGNumber (4132), "FD58 to WGS 84 (2)", new double[]{
                -239.1, -170.02, 397.5, 0.0, 0.0, 0.0, 0.0
            });

        //Variant 03
        [EPSGNumber(1855)]
        public static readonly CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation (1855, GeographicCoordinateSystem.FromEPSGNumber (4132), "FD58 to WGS 84 (3)", new double[]{
                -244.72, -162.773, 400.75, 0.0, 0.0, 0.0, 0.0
            });

        //EPSG:1513
        [EPSGNumber(1513)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation (1513, GeographicCoordinateSystem.FromEPSGNumber (4132), "FD58 to WGS 84 (1)", new double[]{
                -241.54, -163.64, 396.06, 0.0, 0.0, 0.0, 0.0
            });
    }
}
