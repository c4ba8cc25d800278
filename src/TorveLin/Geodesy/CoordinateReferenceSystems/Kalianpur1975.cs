/*
 * Collects Kalianpur 1975 grids on the ellipsoid fetched by code 7045: five Lambert conformal
 * conic India zones and six UTM zones, plus one transformation from the geographic system fetched
 * by code 4146. The Lambert zones share 2743195.5 and 914398.5 metres and the scale 0.99878641, so
 * only their latitude and longitude set them apart. The UTM zones all share 500000, 0 and 0.9996.
 * These values are close to the Kalianpur 1962 ones but differ, and so does the ellipsoid code.
 */
#region Using Directives

using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// The class holds only static read-only fields; they are built during type initialisation, and
    /// no field reads another.
    /// </summary>
    [IsEpsgType(true)]
    public static class Kalianpur1975
    {
        [EPSGNumber(24378)]
        public static readonly ProjectedCoordinateSystem IndiaZoneI =
            new ProjectedCoordinateSystem(
                24378,
                9001,
                new LambertConformalConic(new Latitude(32.5),
                                          new Longitude(68),
                                          new Distance(2.7431955e+006, DistanceUnit.Meters),
                                          new Distance(914398.5, DistanceUnit.Meters),
                                          0.99878641,
                                          Ellipsoid.FromEPSGNumber(7045)),
                "Kalianpur 1975 / India zone I");
        
        /// <summary>
        /// Zone IIa: latitude 26, longitude 74.
        /// </summary>
        [EPSGNumber(24379)]
        public static readonly ProjectedCoordinateSystem IndiaZoneIIa =
            new ProjectedCoordinateSystem(
                24379,
                9001,
                new LambertConformalConic(new Latitude(26),
                                          new Longitude(74),
                                          new Distance(2.7431955e+006, DistanceUnit.Meters),
                                          new Distance(914398.5, DistanceUnit.Meters),
                                          0.99878641,
                                          Ellipsoid.FromEPSGNumber(7045)),
                "Kalianpur 1975 / India zone IIa");
        
        /// <summary>
        /// Zone IIb shares zone IIa's latitude 26 but moves the longitude 16 degrees east, to 90.
        /// </summary>
        [EPSGNumber(24380)]
        public static readonly ProjectedCoordinateSystem IndiaZoneIIb =
            new ProjectedCoordinateSystem(
                24380,
                9001,
                new LambertConformalConic(new Latitude(26),
                                          new Longitude(90),
                                          new Distance(2.7431955e+006, DistanceUnit.Meters),
                                          new Distance(914398.5, DistanceUnit.Meters),
                                          0.99878641,
                                          Ellipsoid.FromEPSGNumber(7045)),
                "Kalianpur 1975 / India zone IIb");

        /// <summary>
        /// Zone III: latitude 19, longitude 80.
        /// </summary>
        [EPSGNumber(24381)]
        public static readonly ProjectedCoordinateSystem IndiaZoneIII =
            new ProjectedCoordinateSystem(
                24381,
                9001,
                new LambertConformalConic(new Latitude(19),
                                          new Longitude(80),
                                          new Distance(2.7431955e+006, DistanceUnit.Meters),
                                          new Distance(914398.5, DistanceUnit.Meters),
                                          0.99878641,
                                          Ellipsoid.FromEPSGNumber(7045)),
                "Kalianpur 1975 / India zone III");
        
        /// <summary>
        /// Zone IV keeps zone III's longitude 80 and moves south to latitude 12. Its EPSG code is
        /// 24383, two past zone III's 24381.
        /// </summary>
        [EPSGNumber(24383)]
        public static readonly ProjectedCoordinateSystem IndiaZoneIV =
            new ProjectedCoordinateSystem(
                24383,
                9001,
                new LambertConformalConic(new Latitude(12),
                                          new Longitude(80),
                                          new Distance(2.7431955e+006, DistanceUnit.Meters),
                                          new Distance(914398.5, DistanceUnit.Meters),
                                          0.99878641,
                                          Ellipsoid.FromEPSGNumber(7045)),
                "Kalianpur 1975 / India zone IV");

        /// <summary>
        /// UTM longitudes follow 6 × zone − 183, so zone 42 gives 252 − 183 = 69. The EPSG codes
        /// here are 24300 plus the zone number, giving 24342 for zone 42.
        /// </summary>
        [EPSGNumber(24342)]
        public static readonly ProjectedCoordinateSystem UTMZone42N =
            new ProjectedCoordinateSystem(
                24342,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(69),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7045)),
                "Kalianpur 1975 / UTM zone 42N");

        /// <summary>
        /// Zone 43: 6 × 43 − 183 = 75, code 24343.
        /// </summary>
        [EPSGNumber(24343)]
        public static readonly ProjectedCoordinateSystem UTMZone43N =
            new ProjectedCoordinateSystem(
                24343,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(75),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7045)),
                "Kalianpur 1975 / UTM zone 43N");
        
        /// <summary>
        /// Zone 44: 6 × 44 − 183 = 81, code 24344.
        /// </summary>
        [EPSGNumber(24344)]
        public static readonly ProjectedCoordinateSystem UTMZone44N =
            new ProjectedCoordinateSystem(
                24344,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(81),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7045)),
                "Kalianpur 1975 / UTM zone 44N");

        /// <summary>
        /// Zone 45: 6 × 45 − 183 = 87, code 24345.
        /// </summary>
        [EPSGNumber(24345)]
        public static readonly ProjectedCoordinateSystem UTMZone45N =
            new ProjectedCoordinateSystem(
                24345,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(87),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7045)),
                "Kalianpur 1975 / UTM zone 45N");

        /// <summary>
        /// Zone 46: 6 × 46 − 183 = 93, code 24346.
        /// </summary>
        [EPSGNumber(24346)]
        public static readonly ProjectedCoordinateSystem UTMZone46N =
            new ProjectedCoordinateSystem(
                24346,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(93),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7045)),
                "Kalianpur 1975 / UTM zone 46N");

        /// <summary>
        /// Zone 47: 6 × 47 − 183 = 99, code 24347; each zone lies 6 degrees east of the previous
        /// one.
        /// </summary>
        [EPSGNumber(24347)]
        public static readonly ProjectedCoordinateSystem UTMZone47N =
            new ProjectedCoordinateSystem(
                24347,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(99),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7045)),
                "Kalianpur 1975 / UTM zone 47N");
        
        /// <summary>
        /// The only transformation for Kalianpur 1975, EPSG 1156: three non-zero values followed by
        /// four zeros.
        /// </summary>
        [EPSGNumber(1156)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1156,
                GeographicCoordinateSystem.FromEPSGNumber(4146),
                "Kalianpur 1975 to WGS 84 (1)",
                new double[] {
                295,
                736,
                257,
                0,
                0,
                0,
                0 });
    }
}
