
/*
 * Declares the Luzon 1911 definitions: five Philippines transverse Mercator zones and two
 * alternative transformations to WGS 84. The zones share 500000 m, 0 m, scale 0.99995 and
 * ellipsoid 7008, and differ only in central longitude and code. Both transformations read from
 * geographic code 4253. Each transformation's field name and name string carry the same variant
 * number.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Luzon1911 {
        [EPSGNumber(25391)]
        public static readonly ProjectedCoordinateSystem PhilippinesZoneI = new ProjectedCoordinateSystem(
            25391,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(117),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7008)),
            "Luzon 1911 / Philippines zone I"
            );


        /// <summary>
        /// Zone II: 115 + 2 × 2 = 119, code 25392.
        /// </summary>
        [EPSGNumber(25392)]
        public static readonly ProjectedCoordinateSystem PhilippinesZoneII = new ProjectedCoordinateSystem(
            25392,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(119),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7008)),
            "Luzon 1911 / Philippines zone II"
            );


        /// <summary>
        /// Zone III: 115 + 2 × 3 = 121, code 25393.
        /// </summary>
        [EPSGNumber(25393)]
        public static readonly ProjectedCoordinateSystem PhilippinesZoneIII = new ProjectedCoordinateSystem(
            25393,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(121),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7008)),
            "Luzon 1911 / Philippines zone III"
            );


        /// <summary>
        /// Zone IV: 115 + 2 × 4 = 123, code 25394.
        /// </summary>
        [EPSGNumber(25394)]
        public static readonly ProjectedCoordinateSystem PhilippinesZoneIV = new ProjectedCoordinateSystem(
            25394,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(123),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7008)),
            "Luzon 1911 / Philippines zone IV"
            );


        /// <summary>
        /// Zone V: 115 + 2 × 5 = 125, the easternmost, code 25395.
        /// </summary>
        [EPSGNumber(25395)]
        public static readonly ProjectedCoordinateSystem PhilippinesZoneV = new ProjectedCoordinateSystem(
            25395,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(125),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7008)),
            "Luzon 1911 / Philippines zone V"
            );


        /// <summary>
        /// Variant02 is declared before Variant01. Both start with -133 and differ in the second
        /// and third values: -79 and -72 here, against -77 and -51.
        /// </summary>
        [EPSGNumber(1162)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(
            1162,
            GeographicCoordinateSystem.FromEPSGNumber(4253),
            "Luzon 1911 to WGS 84 (2)",
            new double[] { -133, -79, -72, 0, 0, 0, 0.0 }
            );


        [EPSGNumber(1161)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1161,
            GeographicCoordinateSystem.FromEPSGNumber(4253),
            "Luzon 1911 to WGS 84 (1)",
            new double[] { -133, -77, -51, 0, 0, 0, 0.0 }
            );
    }
}
