/*
 * Defines Kertau 1968 grids on the ellipsoid fetched by code 7018, a Cassini grid and two UTM
 * zones, plus one transformation from the geographic system fetched by code 4245. Each field is
 * built once at type initialisation, and none depends on another.
 */
#region Using Directives

using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class Kertau1968
    {
        /// <summary>
        /// The Cassini constructor takes five arguments and no scale factor. Both distances are
        /// 30000 metres, and the latitude and longitude are written to fourteen and twelve decimal
        /// places.
        /// </summary>
        [EPSGNumber(24500)]
        public static readonly ProjectedCoordinateSystem SingaporeGrid =
            new ProjectedCoordinateSystem(
                24500,
                9001,
                new Cassini(new Latitude(1.28764666666667),
                            new Longitude(103.853002222222),
                            new Distance(30000, DistanceUnit.Meters),
                            new Distance(30000, DistanceUnit.Meters),
                            Ellipsoid.FromEPSGNumber(7018)),
                "Kertau 1968 / Singapore Grid");
        
        /// <summary>
        /// UTM zone 47: 6 × 47 − 183 = 99 degrees, with 500000, 0 and 0.9996.
        /// </summary>
        [EPSGNumber(24547)]
        public static readonly ProjectedCoordinateSystem UTMZone47N =
            new ProjectedCoordinateSystem(
                24547,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(99),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7018)),
                "Kertau 1968 / UTM zone 47N");
        
        /// <summary>
        /// Zone 48: 6 × 48 − 183 = 105, six degrees east of zone 47.
        /// </summary>
        [EPSGNumber(24548)]
        public static readonly ProjectedCoordinateSystem UTMZone48N =
            new ProjectedCoordinateSystem(
                24548,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(105),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7018)),
                "Kertau 1968 / UTM zone 48N");

        /// <summary>
        /// EPSG 1158: three non-zero values, -11, 851 and 5, then four zeros.
        /// </summary>
        [EPSGNumber(1158)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1158,
                GeographicCoordinateSystem.FromEPSGNumber(4245),
                "Kertau 1968 to WGS 84 (1)",
                new double[] {
                -11,
                851,
                5,
                0,
                0,
                0,
                0 });
    }
}
