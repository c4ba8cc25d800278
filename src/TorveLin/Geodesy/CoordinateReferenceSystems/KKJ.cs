/*
 * Holds ready-built KKJ coordinate systems as static read-only fields: six transverse-Mercator
 * grids and two seven-value transformations from the geographic system fetched by EPSG code 4123.
 * Each field is built once during type initialisation. An exception from an Ellipsoid or
 * GeographicCoordinateSystem lookup therefore surfaces as a TypeInitializationException when the
 * fields are first accessed. Each field's EPSGNumber attribute repeats the first constructor
 * argument, and the two must be kept equal when editing.
 */
#region Using Directives

using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// The class carries IsEpsgType(true), as does every class in these files, and each of its
    /// fields carries an EPSGNumber attribute.
    /// </summary>
    [IsEpsgType(true)]
    public static class KKJ
    {
        /// <summary>
        /// The grids step by 3 degrees of longitude and 1000000 in the first distance: zone n uses
        /// longitude 18 + 3n and 1000000n + 500000. This uniform system, at 27 and 3500000, sits
        /// where zone 3 would fall (18 + 9 = 27, 3000000 + 500000 = 3500000). Scale 1 and a zero
        /// second distance are shared by every KKJ grid here.
        /// </summary>
        [EPSGNumber(18193)]
        public static readonly ProjectedCoordinateSystem FinlandUniformCoordinateSystem =
            new ProjectedCoordinateSystem(
                18193,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(27),
                                       new Distance(3500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7022)),
                "KKJ / Finland Uniform Coordinate System");

        /// <summary>
        /// Zone 0 is the n = 0 case of that pattern, 18 degrees and 500000, and its EPSG code 18180
        /// lies outside the 1819x run used by zones 1 to 4.
        /// </summary>
        [EPSGNumber(18180)]
        public static readonly ProjectedCoordinateSystem FinlandZone0 =
            new ProjectedCoordinateSystem(
                18180,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(18),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7022)),
                "KKJ / Finland zone 0");

        /// <summary>
        /// Zone 1: 18 + 3 = 21 degrees, and 1000000 + 500000 = 1500000.
        /// </summary>
        [EPSGNumber(18191)]
        public static readonly ProjectedCoordinateSystem FinlandZone1 =
            new ProjectedCoordinateSystem(
                18191,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(21),
                                       new Distance(1500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7022)),
                "KKJ / Finland zone 1");

        /// <summary>
        /// Zone 2: 18 + 6 = 24 degrees and 2500000.
        /// </summary>
        [EPSGNumber(18192)]
        public static readonly ProjectedCoordinateSystem FinlandZone2 =
            new ProjectedCoordinateSystem(
                18192,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(24),
                                       new Distance(2500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7022)),
                "KKJ / Finland zone 2");

        /// <summary>
        /// Zone 4: 18 + 12 = 30 degrees and 4500000, with code 18194 following the uniform system's
        /// 18193.
        /// </summary>
        [EPSGNumber(18194)]
        public static readonly ProjectedCoordinateSystem FinlandZone4 =
            new ProjectedCoordinateSystem(
                18194,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(30),
                                       new Distance(4500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7022)),
                "KKJ / Finland zone 4");

        /// <summary>
        /// Zone 5: 18 + 15 = 33 degrees and 5500000, under EPSG code 18205 rather than the 1819x
        /// run.
        /// </summary>
        [EPSGNumber(18205)]
        public static readonly ProjectedCoordinateSystem FinlandZone5 =
            new ProjectedCoordinateSystem(
                18205,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(33),
                                       new Distance(5500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7022)),
                "KKJ / Finland zone 5");

        /// <summary>
        /// Declared before Variant01, and both read the same source system 4123. The seven values
        /// are handed to the constructor as written; here the last four are non-zero, and the final
        /// one sits just above 1.
        /// </summary>
        [EPSGNumber(10099)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                10099,
                GeographicCoordinateSystem.FromEPSGNumber(4123),
                "KKJ to WGS 84 (2)",
                new double[] {
                -96.062,
                -82.428,
                -121.753,
                2.32759e-005,
                1.67261e-006,
                -6.67104e-006,
                1.000001496 });

        /// <summary>
        /// An alternative to Variant02 for the same source system 4123, with its own seven values;
        /// the last one, 1.00000137, is again just above 1.
        /// </summary>
        [EPSGNumber(1639)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1639,
                GeographicCoordinateSystem.FromEPSGNumber(4123),
                "KKJ to WGS 84 (1)",
                new double[] {
                -90.7,
                -106.1,
                -119.2,
                1.98289e-005,
                1.05689e-006,
                -5.09054e-006,
                1.00000137 });
    }
}
