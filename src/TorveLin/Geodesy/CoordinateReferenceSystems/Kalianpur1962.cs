/*
 * Collects Kalianpur 1962 grids on the ellipsoid fetched by code 7044: two Lambert conformal conic
 * India zones and three UTM zones, plus five transformations from the geographic system fetched by
 * code 4145. The Lambert zones differ only in latitude and longitude, sharing 2743196.4 and
 * 914398.8 metres and the scale 0.99878641. The transformation fields are declared in the order
 * 01, 02, 05, 03, 04, and none refers to another.
 */
#region Using Directives

using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Every field is a static read-only value built during type initialisation, so a failing
    /// ellipsoid or geographic-system lookup makes the whole class unusable, not only the failing
    /// field.
    /// </summary>
    [IsEpsgType(true)]
    public static class Kalianpur1962
    {
        /// <summary>
        /// Zone I: latitude 32.5, longitude 68. The first distance is written 2.7431964e+006, which
        /// is 2743196.4 metres. The Kalianpur 1975 file uses 2743195.5 and 914398.5 with a
        /// different ellipsoid, so values must not be copied between the two files.
        /// </summary>
        [EPSGNumber(24376)]
        public static readonly ProjectedCoordinateSystem IndiaZoneI =
            new ProjectedCoordinateSystem(
                24376,
                9001,
                new LambertConformalConic(new Latitude(32.5),
                                          new Longitude(68),
                                          new Distance(2.7431964e+006, DistanceUnit.Meters),
                                          new Distance(914398.8, DistanceUnit.Meters),
                                          0.99878641,
                                          Ellipsoid.FromEPSGNumber(7044)),
                "Kalianpur 1962 / India zone I");
        
        [EPSGNumber(24377)]
        public static readonly ProjectedCoordinateSystem IndiaZoneIIa =
            new ProjectedCoordinateSystem(
                24377,
                9001,
                new LambertConformalConic(new Latitude(26),
                                          new Longitude(74),
                                          new Distance(2.7431964e+006, DistanceUnit.Meters),
                                          new Distance(914398.8, DistanceUnit.Meters),
                                          0.99878641,
                                          Ellipsoid.FromEPSGNumber(7044)),
                "Kalianpur 1962 / India zone IIa");
        
        /// <summary>
        /// UTM longitudes follow 6 × zone − 183, so zone 41 gives 246 − 183 = 63. Every UTM entry
        /// uses 500000, 0 and scale 0.9996.
        /// </summary>
        [EPSGNumber(24311)]
        public static readonly ProjectedCoordinateSystem UTMZone41N =
            new ProjectedCoordinateSystem(
                24311,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(63),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7044)),
                "Kalianpur 1962 / UTM zone 41N");
        
        /// <summary>
        /// Zone 42: 6 × 42 − 183 = 69.
        /// </summary>
        [EPSGNumber(24312)]
        public static readonly ProjectedCoordinateSystem UTMZone42N =
            new ProjectedCoordinateSystem(
                24312,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(69),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7044)),
                "Kalianpur 1962 / UTM zone 42N");
        
        /// <summary>
        /// Zone 43: 6 × 43 − 183 = 75.
        /// </summary>
        [EPSGNumber(24313)]
        public static readonly ProjectedCoordinateSystem UTMZone43N =
            new ProjectedCoordinateSystem(
                24313,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(75),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7044)),
                "Kalianpur 1962 / UTM zone 43N");

        /// <summary>
        /// Variant 1, EPSG 1247: three non-zero values followed by four zeros.
        /// </summary>
        [EPSGNumber(1247)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1247,
                GeographicCoordinateSystem.FromEPSGNumber(4145),
                "Kalianpur 1962 to WGS 84 (1)",
                new double[] {
                283,
                682,
                231,
                0,
                0,
                0,
                0 });

        /// <summary>
        /// Variants 2 to 5 take the consecutive codes 15701 to 15704, while variant 1 uses 1247.
        /// </summary>
        [EPSGNumber(15701)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                15701,
                GeographicCoordinateSystem.FromEPSGNumber(4145),
                "Kalianpur 1962 to WGS 84 (2)",
                new double[] {
                275.57,
                676.78,
                229.6,
                0,
                0,
                0,
                0 });

        /// <summary>
        /// Variant 5 is declared out of order, before variants 3 and 4. It is the only Kalianpur
        /// 1962 transformation whose last four values are non-zero, ending in 1.000012584.
        /// </summary>
        [EPSGNumber(15704)]
        public static readonly CoordinateSystemTransformation Variant05 =
            new CoordinateSystemTransformation(
                15704,
                GeographicCoordinateSystem.FromEPSGNumber(4145),
                "Kalianpur 1962 to WGS 84 (5)",
                new double[] {
                230.25,
                632.76,
                161.03,
                -5.40082e-006,
                5.40567e-006,
                5.87594e-006,
                1.000012584 });

        /// <summary>
        /// Variant 3, EPSG 15702: like variants 1, 2 and 4, three non-zero values then four zeros.
        /// </summary>
        [EPSGNumber(15702)]
        public static readonly CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation(
                15702,
                GeographicCoordinateSystem.FromEPSGNumber(4145),
                "Kalianpur 1962 to WGS 84 (3)",
                new double[] {
                278.9,
                684.39,
                226.05,
                0,
                0,
                0,
                0 });

        /// <summary>
        /// Variant 4, EPSG 15703, is the last field in the class, though it is not the highest
        /// variant number.
        /// </summary>
        [EPSGNumber(15703)]
        public static readonly CoordinateSystemTransformation Variant04 =
            new CoordinateSystemTransformation(
                15703,
                GeographicCoordinateSystem.FromEPSGNumber(4145),
                "Kalianpur 1962 to WGS 84 (4)",
                new double[] {
                271.905,
                669.593,
                231.495,
                0,
                0,
                0,
                0 });
    }
}
