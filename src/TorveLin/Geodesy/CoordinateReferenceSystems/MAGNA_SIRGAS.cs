
/*
 * Defines five Colombian Transverse Mercator zones and one transformation, all as static readonly
 * fields built during static initialization. The zones share origin latitude 4.59620041666666,
 * false easting and northing of 1000000 m, scale 1 and ellipsoid 7019; only the central meridian,
 * number and name change. The declaration order is neither west to east nor by tag number.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class MAGNA_SIRGAS {
        /// <summary>
        /// Central meridian -74.0558254166667; the zones sit 3 degrees apart, from
        /// -80.0558254166667 (Far West) through -77.0558254166667, -74.0558254166667 and
        /// -71.0558254166667 to -68.0558254166667 (East), all with the same fractional part.
        /// </summary>
        [EPSGNumber(18057)]
        public static readonly ProjectedCoordinateSystem ColombiaBogotaZone = new ProjectedCoordinateSystem(
            18057,
            9001,
            new Projections.TransverseMercator(
                                new Latitude(4.59620041666666),
                                new Longitude(-74.0558254166667),
                                new Distance(1000000, DistanceUnit.Meters),
                                new Distance(1000000, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7019)),
            "MAGNA-SIRGAS / Colombia Bogota zone"
            );


        /// <summary>
        /// -74.0558254166667 + 3 = -71.0558254166667; everything else repeats the Bogota zone.
        /// </summary>
        [EPSGNumber(18058)]
        public static readonly ProjectedCoordinateSystem ColombiaEastCentralZone = new ProjectedCoordinateSystem(
            18058,
            9001,
            new Projections.TransverseMercator(
                                new Latitude(4.59620041666666),
                                new Longitude(-71.0558254166667),
                                new Distance(1000000, DistanceUnit.Meters),
                                new Distance(1000000, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7019)),
            "MAGNA-SIRGAS / Colombia East Central zone"
            );


        /// <summary>
        /// Easternmost zone: -71.0558254166667 + 3 = -68.0558254166667.
        /// </summary>
        [EPSGNumber(18059)]
        public static readonly ProjectedCoordinateSystem ColombiaEastZone = new ProjectedCoordinateSystem(
            18059,
            9001,
            new Projections.TransverseMercator(
                                new Latitude(4.59620041666666),
                                new Longitude(-68.0558254166667),
                                new Distance(1000000, DistanceUnit.Meters),
                                new Distance(1000000, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7019)),
            "MAGNA-SIRGAS / Colombia East zone"
            );


        /// <summary>
        /// Westernmost zone: -77.0558254166667 - 3 = -80.0558254166667; its tag 18055 is the lowest
        /// of the five, though it is declared fourth.
        /// </summary>
        [EPSGNumber(18055)]
        public static readonly ProjectedCoordinateSystem ColombiaFarWestZone = new ProjectedCoordinateSystem(
            18055,
            9001,
            new Projections.TransverseMercator(
                                new Latitude(4.59620041666666),
                                new Longitude(-80.0558254166667),
                                new Distance(1000000, DistanceUnit.Meters),
                                new Distance(1000000, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7019)),
            "MAGNA-SIRGAS / Colombia Far West zone"
            );


        /// <summary>
        /// Central meridian -77.0558254166667, between the Far West and Bogota zones; tag 18056.
        /// </summary>
        [EPSGNumber(18056)]
        public static readonly ProjectedCoordinateSystem ColombiaWestZone = new ProjectedCoordinateSystem(
            18056,
            9001,
            new Projections.TransverseMercator(
                                new Latitude(4.59620041666666),
                                new Longitude(-77.0558254166667),
                                new Distance(1000000, DistanceUnit.Meters),
                                new Distance(1000000, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7019)),
            "MAGNA-SIRGAS / Colombia West zone"
            );


        /// <summary>
        /// Takes the geographic system found under number 4686, a display name and seven parameter
        /// values that are all zero; the trailing 0.0 is the same double as the other zeros.
        /// </summary>
        [EPSGNumber(15738)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15738,
            GeographicCoordinateSystem.FromEPSGNumber(4686),
            "MAGNA-SIRGAS to WGS 84 (1)",
            new double[] { 0, 0, 0, 0, 0, 0, 0.0 }
            );
    }
}
