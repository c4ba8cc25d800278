/*
 * Provides two Fahud UTM zones and two transformations as static readonly fields, built once in
 * textual order when the class is first used. Both transformations fetch geographic system 4232
 * through GeographicCoordinateSystem.FromEPSGNumber during that step, so a failure there surfaces
 * as a TypeInitializationException on any later access to the class.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// Zones 39 and 40 lie 6 degrees apart, with central meridians -183 + 6 × 39 = 51 and 57.
    /// Variant02 fills the last values where Variant01 leaves them at zero.
    /// </summary>
    [IsEpsgType(true)]
    public static class Fahud {
        //UTM zone 39N
        [EPSGNumber(23239)]
        public static readonly ProjectedCoordinateSystem UTMZone39N =
            new ProjectedCoordinateSystem (23239, 9001, new TransverseMercator (Latitude.Empty, new Longitude (51), new Distance (500000, DistanceUnit.Meters), new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7012)), "Fahud / UTM zone 39N");

        //UTM zone 40N
        [EPSGNumber(23240)]
        public static readonly ProjectedCoordinateSystem UTMZone40N =
            new ProjectedCoordinateSystem (23240, 9001, new TransverseMercator (Latitude.Empty, new Longitude (57), new Distance (500000, DistanceUnit.Meters), new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7012)), "Fahud / UTM zone 40N");

        //Variant 01
        [EPSGNumber(1256)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation (1256, GeographicCoordinateSystem.FromEPSGNumber(4232), "Fahud to WGS 84 (1)", new double[]{
                -346.0, -1.0, 224.0, 0.0, 0.0, 0.0, 0.0
            });

        //Variant 02
        [EPSGNumber(1438)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation (1438, GeographicCoordinateSystem.FromEPSGNumber (4232), "Fahud to WGS 84 (2)", new double[]{
                -333.102, -11.02, 230.69, 0.0, 0.0, 2.68587e-06, 1.000000219
            });
    }
}
