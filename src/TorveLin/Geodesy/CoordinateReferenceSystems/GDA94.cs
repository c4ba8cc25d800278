/*
 * Collects GDA94's projected systems and one transformation as static readonly fields, all created
 * once and in textual order when any member of the class is first used. Every projection looks up
 * ellipsoid 7019, so a failure in Ellipsoid.FromEPSGNumber would stop all of them and leave the
 * class throwing TypeInitializationException. Three projection types appear: TransverseMercator
 * for the MGA zones and BCSG02, AlbersEqualArea for Australian Albers, and, for the four Lambert
 * grids, the LambertConformalConic overload that takes two extra latitudes and no scale factor.
 * Variant01 passes seven zeros.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// The MGA fields follow one pattern: EPSG number 28300 + zone, central meridian -183 + 6 ×
    /// zone, offsets of 500,000 and 10,000,000 m, and scale 0.9996. Zone 48 gives 28348 and -183 +
    /// 288 = 105, and zone 58 gives 28358 and 165. Adding a zone means keeping the attribute, the
    /// first constructor argument and the name string in step. BCSG02 breaks the pattern with
    /// origin latitude -28, offsets of 50,000 and 100,000 m, and scale 0.99999. The Albers and
    /// Geoscience Australia Lambert fields pass Latitude.Empty as origin with zero offsets.
    /// </summary>
    [IsEpsgType(true)]
    public static class GDA94 {
        //Australian Albers
        [EPSGNumber(17365)]
        public static readonly ProjectedCoordinateSystem AustralianAlbers =
            new ProjectedCoordinateSystem (17365, 9001, new AlbersEqualArea (Latitude.Empty, new Longitude (132), new Latitude (-18), new Latitude (-36), new Distance (0, DistanceUnit.Meters), new Distance (0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDA94 / Australian Albers");

        //BCSG02
        [EPSGNumber(17363)]
        public static readonly ProjectedCoordinateSystem BCSG02 =
            new ProjectedCoordinateSystem (17363, 9001, new TransverseMercator (new Latitude (-28), new Longitude (153), new Distance (50000, DistanceUnit.Meters), new Distance (100000, DistanceUnit.Meters), 0.99999, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / BCSG02");

        //Geoscience Australia Lambert
        [EPSGNumber(17362)]
        public static readonly ProjectedCoordinateSystem GeoscienceAustraliaLambert =
            new ProjectedCoordinateSystem (17362, 9001, new LambertConformalConic (Latitude.Empty, new Longitude (134), new Latitude (-18), new Latitude (-36), new Distance (0, DistanceUnit.Meters), new Distance (0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDA94 / Geoscience Australia Lambert");

        //48
        [EPSGNumber(28348)]
        public static readonly ProjectedCoordinateSystem MGAZone48 =
            new ProjectedCoordinateSystem (28348, 9001, new TransverseMercator (Latitude.Empty, new Longitude (105), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / MGA zone 48");

        //49
        [EPSGNumber(28349)]
        public static readonly ProjectedCoordinateSystem MGAZone49 =
            new ProjectedCoordinateSystem (28349, 9001, new TransverseMercator (Latitude.Empty, new Longitude (111), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / MGA zone 49");

        //50
        [EPSGNumber(28350)]
        public static readonly ProjectedCoordinateSystem MGAZone50 =
            new ProjectedCoordinateSystem (28350, 9001, new TransverseMercator (Latitude.Empty, new Longitude (117), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / MGA zone 50");

        //51
        [EPSGNumber(28351)]
        public static readonly ProjectedCoordinateSystem MGAZone51 =
            new ProjectedCoordinateSystem (28351, 9001, new TransverseMercator (Latitude.Empty, new Longitude (123), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / MGA zone 51");

        //52
        [EPSGNumber(28352)]
        public static readonly ProjectedCoordinateSystem MGAZone52 =
            new ProjectedCoordinateSystem (28352, 9001, new TransverseMercator (Latitude.Empty, new Longitude (129), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / MGA zone 52");

        //53
        [EPSGNumber(28353)]
        public static readonly ProjectedCoordinateSystem MGAZone53 =
            new ProjectedCoordinateSystem (28353, 9001, new TransverseMercator (Latitude.Empty, new Longitude (135), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / MGA zone 53");

        //54
        [EPSGNumber(28354)]
        public static readonly ProjectedCoordinateSystem MGAZone54 =
            new ProjectedCoordinateSystem (28354, 9001, new TransverseMercator (Latitude.Empty, new Longitude (141), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / MGA zone 54");

        //55
        [EPSGNumber(28355)]
        public static readonly ProjectedCoordinateSystem MGAZone55 =
            new ProjectedCoordinateSystem (28355, 9001, new TransverseMercator (Latitude.Empty, new Longitude (147), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / MGA zone 55");

        //56
        [EPSGNumber(28356)]
        public static readonly ProjectedCoordinateSystem MGAZone56 =
            new ProjectedCoordinateSystem (28356, 9001, new TransverseMercator (Latitude.Empty, new Longitude (153), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / MGA zone 56");

        //57
        [EPSGNumber(28357)]
        public static readonly ProjectedCoordinateSystem MGAZone57 =
            new ProjectedCoordinateSystem (28357, 9001, new TransverseMercator (Latitude.Empty, new Longitude (159), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / MGA zone 57");

        //58
        [EPSGNumber(28358)]
        public static readonly ProjectedCoordinateSystem MGAZone58 =
            new ProjectedCoordinateSystem (28358, 9001, new TransverseMercator (Latitude.Empty, new Longitude (165), new Distance (500000, DistanceUnit.Meters), new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7019)), "GDA94 / MGA zone 58");

        //NSW Lambert
        [EPSGNumber(17364)]
        public static readonly ProjectedCoordinateSystem NSWLambert =
            new ProjectedCoordinateSystem (17364, 9001, new LambertConformalConic (new Latitude (-33.25), new Longitude (147), new Latitude (-30.75), new Latitude (-35.75), new Distance (9300000, DistanceUnit.Meters), new Distance (4500000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDA94 / NSW Lambert");

        //SA Lambert
        [EPSGNumber(17359)]
        public static readonly ProjectedCoordinateSystem SALambert =
            new ProjectedCoordinateSystem (17359, 9001, new LambertConformalConic (new Latitude (-32), new Longitude (135), new Latitude (-28), new Latitude (-36), new Distance (1000000, DistanceUnit.Meters), new Distance (2000000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDA94 / SA Lambert");

        //Victoria Grid
        [EPSGNumber(17361)]
        public static readonly ProjectedCoordinateSystem Vicgrid94 =
            new ProjectedCoordinateSystem (17361, 9001, new LambertConformalConic (new Latitude (-37), new Longitude (145), new Latitude (-36), new Latitude (-38), new Distance (2500000, DistanceUnit.Meters), new Distance (2500000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDA94 / Vicgrid94");

        //Variant 01
        [EPSGNumber(1150)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation (1150, GeographicCoordinateSystem.FromEPSGNumber (4283), "GDA94 to WGS 84 (1)", new double[]{
                0, 0, 0, 0, 0, 0, 0
            });
    }
}
