
/*
 * Declares the Locodjo 1965 definitions: three transverse Mercator grids on ellipsoid code 7012
 * sharing the 500000 m, 0 m and 0.9996 parameters, plus one transformation to WGS 84. The grids
 * differ only in central longitude and code. Two follow the UTM zone formula; the third sits
 * between them.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Locodjo1965 {
        /// <summary>
        /// Uses UTM's offsets and scale but a central longitude of -5, which is not on the 6 × zone
        /// − 183 series. That series gives -9 and -3 for the two zones below, so this is a separate
        /// grid between them with its own code 17005.
        /// </summary>
        [EPSGNumber(17005)]
        public static readonly ProjectedCoordinateSystem TM5NW = new ProjectedCoordinateSystem(
            17005,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(-5),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.9996,
                                Ellipsoid.FromEPSGNumber(7012)),
            "Locodjo 1965 / TM 5 NW"
            );


        /// <summary>
        /// 6 × 29 − 183 = -9; the code is 16000 + 29.
        /// </summary>
        [EPSGNumber(16029)]
        public static readonly ProjectedCoordinateSystem UTMZone29N = new ProjectedCoordinateSystem(
            16029,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(-9),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.9996,
                                Ellipsoid.FromEPSGNumber(7012)),
            "Locodjo 1965 / UTM zone 29N"
            );


        /// <summary>
        /// 6 × 30 − 183 = -3; the code is 16000 + 30.
        /// </summary>
        [EPSGNumber(16030)]
        public static readonly ProjectedCoordinateSystem UTMZone30N = new ProjectedCoordinateSystem(
            16030,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(-3),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.9996,
                                Ellipsoid.FromEPSGNumber(7012)),
            "Locodjo 1965 / UTM zone 30N"
            );


        /// <summary>
        /// Source is geographic code 4142; only the first three values are non-zero.
        /// </summary>
        [EPSGNumber(1469)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1469,
            GeographicCoordinateSystem.FromEPSGNumber(4142),
            "Locodjo 1965 to WGS 84 (1)",
            new double[] { -125, 53, 467, 0, 0, 0, 0.0 }
            );
    }
}
