/*
 * Builds a fixed catalogue of NAD27-based projected coordinate systems and NAD27-to-WGS 84
 * transformations as public static readonly fields. Each field carries an EPSGNumber attribute
 * equal to the first argument of its constructor. Each projected entry joins that code, a second
 * code, a projection object and a display name. The projection object is built from latitudes, a
 * longitude, two Distance values in metres, sometimes one or two plain doubles, and the ellipsoid
 * from Ellipsoid.FromEPSGNumber(7008). Each transformation wraps the system from
 * GeographicCoordinateSystem.FromEPSGNumber(4267) with seven doubles. The static initializer
 * builds every field in declaration order on first use of the class, so one failing lookup throws
 * a TypeInitializationException and leaves the whole class unusable.
 */
#region Using Directives

using System.Collections.Generic;
using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Defines NAD27 related products.
    /// </summary>
    [IsEpsgType(true)]
    public static class NAD27
    {
        #region Public constants

        #region Projected coordinate systems
        /// <summary>
        /// First projected entry. TransverseMercator takes, in order, a Latitude, a Longitude, two
        /// Distance values, a plain double and the ellipsoid. The first Distance, 152400.30480061
        /// m, equals 500000 × 1200/3937. The double 0.99996 equals 1 − 1/25000. The projected
        /// fields are sorted by field name, ignoring case, so digits sort as text.
        /// </summary>
        [EPSGNumber(26729)]
        public static readonly ProjectedCoordinateSystem AlabamaEast = new ProjectedCoordinateSystem(
                26729, 9003,
                new TransverseMercator(
                    new Latitude(30.5), new Longitude(-85.8333333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.99996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alabama East");


        /// <summary>
        /// Same layout as AlabamaEast, with the longitude at -87.5 and the latitude at 30.0. The
        /// double 0.999933333 is about 1 − 1/15000, slightly further from 1 than the East entry's
        /// 0.99996.
        /// </summary>
        [EPSGNumber(26730)]
        public static readonly ProjectedCoordinateSystem AlabamaWest = new ProjectedCoordinateSystem(
                26730, 9003,
                new TransverseMercator(
                    new Latitude(30.0), new Longitude(-87.5),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999933333,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alabama West");


        /// <summary>
        /// AlbersEqualArea takes four angles before the distances: a Latitude and a Longitude (50
        /// and -154), then two more Latitudes (55 and 65). Two zero Distance values and the
        /// ellipsoid follow, with no separate plain double.
        /// </summary>
        [EPSGNumber(15020)]
        public static readonly ProjectedCoordinateSystem AlaskaAlbers = new ProjectedCoordinateSystem(
                15020, 9003,
                new AlbersEqualArea(
                    new Latitude(50), new Longitude(-154), new Latitude(55), new Latitude(65),
                    new Distance(0.0, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alaska Albers");


        /// <summary>
        /// The only ObliqueMercator entry. After the Latitude and Longitude come a positive and a
        /// negative Distance of the same size, 5000000.001016 m. Two plain doubles follow, 0.9999
        /// and 323.1301025, then the ellipsoid. The longitude -133.666666666667 is -(133 + 40/60).
        /// </summary>
        [EPSGNumber(26731)]
        public static readonly ProjectedCoordinateSystem AlaskaZone1 = new ProjectedCoordinateSystem(
                26731, 9003,
                new ObliqueMercator(
                    new Latitude(57), new Longitude(-133.666666666667),
                    new Distance(5000000.001016, DistanceUnit.Meters), new Distance(-5000000.001016, DistanceUnit.Meters),
                    0.9999, 323.1301025,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alaska zone 1");


        /// <summary>
        /// This LambertConformalConic form takes a Latitude, a Longitude, two further Latitudes,
        /// two Distances and the ellipsoid, with no plain double. The first Distance,
        /// 914401.828803658 m, equals 3000000 × 1200/3937. Because names sort as text, this field
        /// sits between zones 1 and 2.
        /// </summary>
        [EPSGNumber(26740)]
        public static readonly ProjectedCoordinateSystem AlaskaZone10 = new ProjectedCoordinateSystem(
                26740, 9003,
                new LambertConformalConic(
                    new Latitude(51), new Longitude(-176), new Latitude(53.8333333333333), new Latitude(51.8333333333333),
                    new Distance(914401.828803658, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alaska zone 10");


        /// <summary>
        /// Alaska zones 2 to 9 share latitude 54 and the double 0.9999. Their longitude steps west
        /// by 4 degrees per zone, from -142 here to -170 for zone 9. Only zones 7 and 9 change the
        /// first Distance.
        /// </summary>
        [EPSGNumber(26732)]
        public static readonly ProjectedCoordinateSystem AlaskaZone2 = new ProjectedCoordinateSystem(
                26732, 9003,
                new TransverseMercator(
                    new Latitude(54), new Longitude(-142),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alaska zone 2");


        /// <summary>
        /// Zone 3 differs from zone 2 only in its longitude, -146, four degrees further west, and
        /// in its codes-and-name pair.
        /// </summary>
        [EPSGNumber(26733)]
        public static readonly ProjectedCoordinateSystem AlaskaZone3 = new ProjectedCoordinateSystem(
                26733, 9003,
                new TransverseMercator(
                    new Latitude(54), new Longitude(-146),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alaska zone 3");


        /// <summary>
        /// Zone 4 at -150 continues the four-degree steps. Its arguments otherwise repeat zone 2's
        /// exactly.
        /// </summary>
        [EPSGNumber(26734)]
        public static readonly ProjectedCoordinateSystem AlaskaZone4 = new ProjectedCoordinateSystem(
                26734, 9003,
                new TransverseMercator(
                    new Latitude(54), new Longitude(-150),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alaska zone 4");


        /// <summary>
        /// Zone 5 at -154 shares its longitude with AlaskaAlbers. The two still differ in
        /// projection class, code and every other argument.
        /// </summary>
        [EPSGNumber(26735)]
        public static readonly ProjectedCoordinateSystem AlaskaZone5 = new ProjectedCoordinateSystem(
                26735, 9003,
                new TransverseMercator(
                    new Latitude(54), new Longitude(-154),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alaska zone 5");


        /// <summary>
        /// Zone 6 at -158. Apart from longitude, code and name, it repeats zone 2's arguments.
        /// </summary>
        [EPSGNumber(26736)]
        public static readonly ProjectedCoordinateSystem AlaskaZone6 = new ProjectedCoordinateSystem(
                26736, 9003,
                new TransverseMercator(
                    new Latitude(54), new Longitude(-158),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alaska zone 6");


        /// <summary>
        /// Zone 7 is the first Alaska transverse entry to change the first Distance. Its
        /// 213360.426720853 m equals 700000 × 1200/3937, against 152400.30480061 m (500000 × the
        /// same ratio) in its neighbours.
        /// </summary>
        [EPSGNumber(26737)]
        public static readonly ProjectedCoordinateSystem AlaskaZone7 = new ProjectedCoordinateSystem(
                26737, 9003,
                new TransverseMercator(
                    new Latitude(54), new Longitude(-162),
                    new Distance(213360.426720853, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alaska zone 7");


        /// <summary>
        /// Zone 8 at -166 goes back to the 152400.30480061 m first Distance used by zones 2 to 6.
        /// </summary>
        [EPSGNumber(26738)]
        public static readonly ProjectedCoordinateSystem AlaskaZone8 = new ProjectedCoordinateSystem(
                26738, 9003,
                new TransverseMercator(
                    new Latitude(54), new Longitude(-166),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alaska zone 8");


        /// <summary>
        /// Zone 9 at -170 uses 182880.365760732 m, which is 600000 × 1200/3937. That gives a third
        /// first-Distance value among the Alaska transverse zones.
        /// </summary>
        [EPSGNumber(26739)]
        public static readonly ProjectedCoordinateSystem AlaskaZone9 = new ProjectedCoordinateSystem(
                26739, 9003,
                new TransverseMercator(
                    new Latitude(54), new Longitude(-170),
                    new Distance(182880.365760732, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Alaska zone 9");


        /// <summary>
        /// Arizona entries share latitude 31. The longitude -111.916666666667 is -(111 + 55/60):
        /// minutes are folded into decimal degrees, as in most non-integer angles in this class.
        /// </summary>
        [EPSGNumber(26749)]
        public static readonly ProjectedCoordinateSystem ArizonaCentral = new ProjectedCoordinateSystem(
                26749, 9003,
                new TransverseMercator(
                    new Latitude(31), new Longitude(-111.916666666667),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Arizona Central");


        /// <summary>
        /// -110.166666666667 is -(110 + 10/60). This entry keeps 0.9999, while ArizonaWest uses
        /// 0.999933333.
        /// </summary>
        [EPSGNumber(26748)]
        public static readonly ProjectedCoordinateSystem ArizonaEast = new ProjectedCoordinateSystem(
                26748, 9003,
                new TransverseMercator(
                    new Latitude(31), new Longitude(-110.166666666667),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Arizona East");


        /// <summary>
        /// -113.75 is -(113 + 45/60). The double 0.999933333 matches AlabamaWest and several later
        /// entries; it is about 1 − 1/15000.
        /// </summary>
        [EPSGNumber(26750)]
        public static readonly ProjectedCoordinateSystem ArizonaWest = new ProjectedCoordinateSystem(
                26750, 9003,
                new TransverseMercator(
                    new Latitude(31), new Longitude(-113.75),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999933333,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Arizona West");


        /// <summary>
        /// The two extra Latitudes here are 36.2333333333333 (36 + 14/60) then 34.9333333333333 (34
        /// + 56/60), larger first. The constructor receives them in the order written, and both
        /// orders appear in this class.
        /// </summary>
        [EPSGNumber(26751)]
        public static readonly ProjectedCoordinateSystem ArkansasNorth = new ProjectedCoordinateSystem(
                26751, 9003,
                new LambertConformalConic(
                    new Latitude(34.3333333333334), new Longitude(-92), new Latitude(36.2333333333333), new Latitude(34.9333333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Arkansas North");


        /// <summary>
        /// 34.7666666666667 is 34 + 46/60 and 33.3 is 33 + 18/60. Both Arkansas zones share
        /// longitude -92 and the first Distance 609601.219202438 m, which equals 2000000 ×
        /// 1200/3937.
        /// </summary>
        [EPSGNumber(26752)]
        public static readonly ProjectedCoordinateSystem ArkansasSouth = new ProjectedCoordinateSystem(
                26752, 9003,
                new LambertConformalConic(
                    new Latitude(32.6666666666667), new Longitude(-92), new Latitude(34.7666666666667), new Latitude(33.3),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Arkansas South");


        /// <summary>
        /// BLM entries pass Latitude.Empty where most transverse entries pass a built latitude.
        /// They use a first Distance of 500000.001016002 m and the second code 9003. Their
        /// longitudes, -99, -93, -87 and -81, step by six degrees.
        /// </summary>
        [EPSGNumber(32064)]
        public static readonly ProjectedCoordinateSystem BLM14N_ftUS = new ProjectedCoordinateSystem(
                32064, 9003,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-99),
                    new Distance(500000.001016002, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / BLM 14N (ftUS)");


        /// <summary>
        /// Six degrees east of BLM 14N. The four BLM entries differ only in longitude, code and
        /// name.
        /// </summary>
        [EPSGNumber(32065)]
        public static readonly ProjectedCoordinateSystem BLM15N_ftUS = new ProjectedCoordinateSystem(
                32065, 9003,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-93),
                    new Distance(500000.001016002, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / BLM 15N (ftUS)");


        /// <summary>
        /// BLM 16N at -87 shares its longitude with UTMZone16N. Its first Distance is
        /// 500000.001016002 m, where the UTM entry has a round 500000 m and second code 9001
        /// instead of 9003.
        /// </summary>
        [EPSGNumber(32066)]
        public static readonly ProjectedCoordinateSystem BLM16N_ftUS = new ProjectedCoordinateSystem(
                32066, 9003,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-87),
                    new Distance(500000.001016002, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / BLM 16N (ftUS)");


        /// <summary>
        /// Last BLM entry, at longitude -81. UTMZone17N, CubaNorte, FloridaEast, the South Carolina
        /// entries and WestVirginiaSouth use the same longitude.
        /// </summary>
        [EPSGNumber(32067)]
        public static readonly ProjectedCoordinateSystem BLM17N_ftUS = new ProjectedCoordinateSystem(
                32067, 9003,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-81),
                    new Distance(500000.001016002, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / BLM 17N (ftUS)");


        /// <summary>
        /// This AlbersEqualArea starts with Latitude.Empty rather than a built latitude and passes
        /// 9001 as the second code. Its second Distance is -4000000 m while the first stays zero,
        /// round metre values unlike the state-plane ones.
        /// </summary>
        [EPSGNumber(10420)]
        public static readonly ProjectedCoordinateSystem CaliforniaAlbers = new ProjectedCoordinateSystem(
                10420, 9001,
                new AlbersEqualArea(
                    Latitude.Empty, new Longitude(-120), new Latitude(34), new Latitude(40.5),
                    new Distance(0.0, DistanceUnit.Meters), new Distance(-4000000.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / California Albers");


        [EPSGNumber(26741)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneI = new ProjectedCoordinateSystem(
                26741, 9003,
                new LambertConformalConic(
                    new Latitude(39.3333333333334), new Longitude(-122), new Latitude(41.6666666666667), new Latitude(40),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / California zone I");


        /// <summary>
        /// 38.3333333333334 and 37.6666666666667 are 38 + 20/60 and 37 + 40/60 written to thirteen
        /// decimals. The longitude -122 repeats zone I's, and only the latitudes differ.
        /// </summary>
        [EPSGNumber(26742)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneII = new ProjectedCoordinateSystem(
                26742, 9003,
                new LambertConformalConic(
                    new Latitude(37.6666666666667), new Longitude(-122), new Latitude(39.8333333333333), new Latitude(38.3333333333334),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / California zone II");


        /// <summary>
        /// 36.5277777777778 is 36 + 31/60 + 40/3600, that is 36°31'40", so seconds are folded into
        /// the decimal degrees as well. -120.5 is half a degree east of -121.
        /// </summary>
        [EPSGNumber(26743)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneIII = new ProjectedCoordinateSystem(
                26743, 9003,
                new LambertConformalConic(
                    new Latitude(36.5277777777778), new Longitude(-120.5), new Latitude(38.4333333333333), new Latitude(37.0666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / California zone III");


        /// <summary>
        /// Zone IV has the rounder values 37.25 (37 + 15/60) and 36, with longitude -119. Its
        /// leading latitude 35.3333333333334 again ends in 4.
        /// </summary>
        [EPSGNumber(26744)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneIV = new ProjectedCoordinateSystem(
                26744, 9003,
                new LambertConformalConic(
                    new Latitude(35.3333333333334), new Longitude(-119), new Latitude(37.25), new Latitude(36),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / California zone IV");


        /// <summary>
        /// 33.5277777777778 is 33°31'40", like zone III's 36°31'40". 35.4666666666667 is 35 + 28/60
        /// and 34.0333333333333 is 34 + 2/60.
        /// </summary>
        [EPSGNumber(26745)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneV = new ProjectedCoordinateSystem(
                26745, 9003,
                new LambertConformalConic(
                    new Latitude(33.5277777777778), new Longitude(-118), new Latitude(35.4666666666667), new Latitude(34.0333333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / California zone V");


        /// <summary>
        /// -116.25 is -(116 + 15/60). 33.8833333333333 is 33 + 53/60 and 32.7833333333333 is 32 +
        /// 47/60.
        /// </summary>
        [EPSGNumber(26746)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneVI = new ProjectedCoordinateSystem(
                26746, 9003,
                new LambertConformalConic(
                    new Latitude(32.1666666666667), new Longitude(-116.25), new Latitude(33.8833333333333), new Latitude(32.7833333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / California zone VI");


        /// <summary>
        /// Zone VII is the only California zone with both Distances non-zero, 1276106.4505969 m and
        /// 1268253.00685801 m. Its longitude -118.333333333333 is -(118 + 20/60), and its code
        /// 26799 sits far from the 2674x run of the others.
        /// </summary>
        [EPSGNumber(26799)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneVII = new ProjectedCoordinateSystem(
                26799, 9003,
                new LambertConformalConic(
                    new Latitude(34.1333333333333), new Longitude(-118.333333333333), new Latitude(34.4166666666667), new Latitude(33.8666666666667),
                    new Distance(1276106.4505969, DistanceUnit.Meters), new Distance(1268253.00685801, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / California zone VII");


        /// <summary>
        /// Colorado entries share longitude -105.5 and the 609601.219202438 m first Distance. 38.45
        /// is 38 + 27/60 and 39.75 is 39 + 45/60.
        /// </summary>
        [EPSGNumber(26754)]
        public static readonly ProjectedCoordinateSystem ColoradoCentral = new ProjectedCoordinateSystem(
                26754, 9003,
                new LambertConformalConic(
                    new Latitude(37.8333333333333), new Longitude(-105.5), new Latitude(39.75), new Latitude(38.45),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Colorado Central");


        /// <summary>
        /// ColoradoNorth writes its extra Latitudes smaller first (39.7166666666667, then
        /// 40.7833333333333), while Central and South write the larger first. Each constructor
        /// receives exactly the order written.
        /// </summary>
        [EPSGNumber(26753)]
        public static readonly ProjectedCoordinateSystem ColoradoNorth = new ProjectedCoordinateSystem(
                26753, 9003,
                new LambertConformalConic(
                    new Latitude(39.3333333333334), new Longitude(-105.5), new Latitude(39.7166666666667), new Latitude(40.7833333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Colorado North");


        /// <summary>
        /// 37.2333333333333 is 37 + 14/60 and 38.4333333333333 is 38 + 26/60. The leading latitude
        /// 36.6666666666667 is 36 + 40/60.
        /// </summary>
        [EPSGNumber(26755)]
        public static readonly ProjectedCoordinateSystem ColoradoSouth = new ProjectedCoordinateSystem(
                26755, 9003,
                new LambertConformalConic(
                    new Latitude(36.6666666666667), new Longitude(-105.5), new Latitude(38.4333333333333), new Latitude(37.2333333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Colorado South");


        /// <summary>
        /// Connecticut's first Distance, 182880.365760732 m, equals 600000 × 1200/3937, the same
        /// value as AlaskaZone9. Most Lambert entries use the 2000000-based value instead.
        /// </summary>
        [EPSGNumber(26756)]
        public static readonly ProjectedCoordinateSystem Connecticut = new ProjectedCoordinateSystem(
                26756, 9003,
                new LambertConformalConic(
                    new Latitude(40.8333333333333), new Longitude(-72.75), new Latitude(41.8666666666667), new Latitude(41.2),
                    new Distance(182880.365760732, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Connecticut");


        /// <summary>
        /// CubaNorte uses another LambertConformalConic form: one Latitude and a Longitude, two
        /// Distances, a plain double 0.99993602 and the ellipsoid, with no extra Latitudes. It
        /// passes 9001 as the second code, and its Distances are metre values with three decimals.
        /// </summary>
        [EPSGNumber(18061)]
        public static readonly ProjectedCoordinateSystem CubaNorte = new ProjectedCoordinateSystem(
                18061, 9001,
                new LambertConformalConic(
                    new Latitude(22.35), new Longitude(-81),
                    new Distance(500000.0, DistanceUnit.Meters), new Distance(280296.016, DistanceUnit.Meters), 0.99993602,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Cuba Norte");


        /// <summary>
        /// Same form as CubaNorte. 20.7166666666667 is 20 + 43/60 and -76.8333333333333 is -(76 +
        /// 50/60). The second Distance is 229126.939 m and the double is 0.99994848.
        /// </summary>
        [EPSGNumber(18062)]
        public static readonly ProjectedCoordinateSystem CubaSur = new ProjectedCoordinateSystem(
                18062, 9001,
                new LambertConformalConic(
                    new Latitude(20.7166666666667), new Longitude(-76.8333333333333),
                    new Distance(500000.0, DistanceUnit.Meters), new Distance(229126.939, DistanceUnit.Meters), 0.99994848,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Cuba Sur");


        /// <summary>
        /// Delaware's 0.999995 equals 1 − 1/200000, the plain double closest to 1 in this class.
        /// -75.4166666666667 is -(75 + 25/60).
        /// </summary>
        [EPSGNumber(26757)]
        public static readonly ProjectedCoordinateSystem Delaware = new ProjectedCoordinateSystem(
                26757, 9003,
                new TransverseMercator(
                    new Latitude(38), new Longitude(-75.4166666666667),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999995,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Delaware");


        /// <summary>
        /// The plain double 0.999941177 sits on the ellipsoid's line rather than the Distances'
        /// line, but the argument order is unchanged. It is about 1 − 1/17000.
        /// </summary>
        [EPSGNumber(26758)]
        public static readonly ProjectedCoordinateSystem FloridaEast = new ProjectedCoordinateSystem(
                26758, 9003,
                new TransverseMercator(
                    new Latitude(24.3333333333333), new Longitude(-81),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.999941177, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Florida East");


        /// <summary>
        /// FloridaNorth is the only Lambert entry among the Florida fields. 29.5833333333333 is 29
        /// + 35/60 and 30.75 is 30 + 45/60.
        /// </summary>
        [EPSGNumber(26760)]
        public static readonly ProjectedCoordinateSystem FloridaNorth = new ProjectedCoordinateSystem(
                26760, 9003,
                new LambertConformalConic(
                    new Latitude(29), new Longitude(-84.5),
                    new Latitude(30.75), new Latitude(29.5833333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Florida North");


        /// <summary>
        /// Same latitude 24.3333333333333 (24 + 20/60) and double as FloridaEast, with the
        /// longitude one degree further west at -82.
        /// </summary>
        [EPSGNumber(26759)]
        public static readonly ProjectedCoordinateSystem FloridaWest = new ProjectedCoordinateSystem(
                26759, 9003,
                new TransverseMercator(
                    new Latitude(24.3333333333333), new Longitude(-82),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.999941177, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Florida West");


        /// <summary>
        /// Georgia entries share latitude 30 and the double 0.9999. -82.1666666666667 is -(82 +
        /// 10/60).
        /// </summary>
        [EPSGNumber(26766)]
        public static readonly ProjectedCoordinateSystem GeorgiaEast = new ProjectedCoordinateSystem(
                26766, 9003,
                new TransverseMercator(
                    new Latitude(30), new Longitude(-82.1666666666667),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.9999, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Georgia East");


        /// <summary>
        /// Two degrees west of GeorgiaEast, at -(84 + 10/60). Every other argument matches that
        /// entry.
        /// </summary>
        [EPSGNumber(26767)]
        public static readonly ProjectedCoordinateSystem GeorgiaWest = new ProjectedCoordinateSystem(
                26767, 9003,
                new TransverseMercator(
                    new Latitude(30), new Longitude(-84.1666666666667),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.9999, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Georgia West");


        /// <summary>
        /// Guatemala entries use the CubaNorte form and second code 9001. 16.8444444444444 is
        /// 16°50'40", and the double 0.99992226 differs from the Sur entry's 0.99989906.
        /// </summary>
        [EPSGNumber(32061)]
        public static readonly ProjectedCoordinateSystem GuatemalaNorte = new ProjectedCoordinateSystem(
                32061, 9001,
                new LambertConformalConic(
                    new Latitude(16.8444444444444), new Longitude(-90.3333333333333),
                    new Distance(500000.0, DistanceUnit.Meters), new Distance(292209.579, DistanceUnit.Meters), 0.99992226,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Guatemala Norte");


        /// <summary>
        /// Same longitude as GuatemalaNorte, -(90 + 20/60). The latitude 14.9 is 14 + 54/60 and the
        /// second Distance is 325992.681 m.
        /// </summary>
        [EPSGNumber(32062)]
        public static readonly ProjectedCoordinateSystem GuatemalaSur = new ProjectedCoordinateSystem(
                32062, 9001,
                new LambertConformalConic(
                    new Latitude(14.9), new Longitude(-90.3333333333333),
                    new Distance(500000.0, DistanceUnit.Meters), new Distance(325992.681, DistanceUnit.Meters), 0.99989906,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Guatemala Sur");


        /// <summary>
        /// Idaho entries share latitude 41.6666666666667 (41 + 40/60). Central and East use
        /// 0.999947368, about 1 − 1/19000.
        /// </summary>
        [EPSGNumber(26769)]
        public static readonly ProjectedCoordinateSystem IdahoCentral = new ProjectedCoordinateSystem(
                26769, 9003,
                new TransverseMercator(
                    new Latitude(41.6666666666667), new Longitude(-114),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.999947368, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Idaho Central");


        /// <summary>
        /// -112.166666666667 is -(112 + 10/60). Only longitude, code and name differ from
        /// IdahoCentral.
        /// </summary>
        [EPSGNumber(26768)]
        public static readonly ProjectedCoordinateSystem IdahoEast = new ProjectedCoordinateSystem(
                26768, 9003,
                new TransverseMercator(
                    new Latitude(41.6666666666667), new Longitude(-112.166666666667),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.999947368, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Idaho East");


        /// <summary>
        /// IdahoWest alone in its group uses 0.999933333, about 1 − 1/15000. -115.75 is -(115 +
        /// 45/60).
        /// </summary>
        [EPSGNumber(26770)]
        public static readonly ProjectedCoordinateSystem IdahoWest = new ProjectedCoordinateSystem(
                26770, 9003,
                new TransverseMercator(
                    new Latitude(41.6666666666667), new Longitude(-115.75),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.999933333, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Idaho West");


        /// <summary>
        /// Illinois entries share latitude 36.6666666666667 (36 + 40/60). 0.999975 equals 1 −
        /// 1/40000, and -88.3333333333333 is -(88 + 20/60).
        /// </summary>
        [EPSGNumber(26771)]
        public static readonly ProjectedCoordinateSystem IllinoisEast = new ProjectedCoordinateSystem(
                26771, 9003,
                new TransverseMercator(
                    new Latitude(36.6666666666667), new Longitude(-88.3333333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999975,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Illinois East");


        /// <summary>
        /// 0.999941177 here is the same value FloridaEast uses. -90.1666666666667 is -(90 + 10/60).
        /// </summary>
        [EPSGNumber(26772)]
        public static readonly ProjectedCoordinateSystem IllinoisWest = new ProjectedCoordinateSystem(
                26772, 9003,
                new TransverseMercator(
                    new Latitude(36.6666666666667), new Longitude(-90.1666666666667),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.999941177, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Illinois West");


        /// <summary>
        /// Indiana entries share latitude 37.5277777777778, which is 37°31'40", and 0.999966667,
        /// about 1 − 1/30000. -85.6666666666667 is -(85 + 40/60).
        /// </summary>
        [EPSGNumber(26773)]
        public static readonly ProjectedCoordinateSystem IndianaEast = new ProjectedCoordinateSystem(
                26773, 9003,
                new TransverseMercator(
                    new Latitude(37.5277777777778), new Longitude(-85.6666666666667),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.999966667, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Indiana East");


        /// <summary>
        /// -87.0833333333333 is -(87 + 5/60). Every other argument matches IndianaEast.
        /// </summary>
        [EPSGNumber(26774)]
        public static readonly ProjectedCoordinateSystem IndianaWest = new ProjectedCoordinateSystem(
                26774, 9003,
                new TransverseMercator(
                    new Latitude(37.5277777777778), new Longitude(-87.0833333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.999966667, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Indiana West");


        /// <summary>
        /// Iowa entries share longitude -93.5. 43.2666666666667 is 43 + 16/60 and 42.0666666666667
        /// is 42 + 4/60.
        /// </summary>
        [EPSGNumber(26775)]
        public static readonly ProjectedCoordinateSystem IowaNorth = new ProjectedCoordinateSystem(
                26775, 9003,
                new LambertConformalConic(
                    new Latitude(41.5), new Longitude(-93.5), new Latitude(43.2666666666667), new Latitude(42.0666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Iowa North");


        /// <summary>
        /// 40.6444444444444 is 40°38'40" and 41.7833333333333 is 41 + 47/60. The leading latitude
        /// is the whole number 40.
        /// </summary>
        [EPSGNumber(26776)]
        public static readonly ProjectedCoordinateSystem IowaSouth = new ProjectedCoordinateSystem(
                26776, 9003,
                new LambertConformalConic(
                    new Latitude(40), new Longitude(-93.5), new Latitude(41.7833333333333), new Latitude(40.6444444444444),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Iowa South");


        /// <summary>
        /// 38.3333333333334 ends in 4, as several thirds in this class do, while others end in 3. A
        /// text search for a value must allow for both endings. 39.7833333333333 is 39 + 47/60 and
        /// 38.7166666666667 is 38 + 43/60.
        /// </summary>
        [EPSGNumber(26777)]
        public static readonly ProjectedCoordinateSystem KansasNorth = new ProjectedCoordinateSystem(
                26777, 9003,
                new LambertConformalConic(
                    new Latitude(38.3333333333334), new Longitude(-98), new Latitude(39.7833333333333), new Latitude(38.7166666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Kansas North");


        /// <summary>
        /// KansasSouth sits half a degree west of KansasNorth, at -98.5. 37.2944444444444 is
        /// 37°17'40" and 38.5666666666667 is 38 + 34/60.
        /// </summary>
        [EPSGNumber(26778)]
        public static readonly ProjectedCoordinateSystem KansasSouth = new ProjectedCoordinateSystem(
                26778, 9003,
                new LambertConformalConic(
                    new Latitude(36.6666666666667), new Longitude(-98.5), new Latitude(38.5666666666667), new Latitude(37.2944444444444),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Kansas South");


        /// <summary>
        /// 37.5277777777778 (37°31'40") is also the Indiana latitude. 37.9666666666667 is 37 +
        /// 58/60 and 38.9666666666667 is 38 + 58/60, and the longitude is -(84 + 15/60).
        /// </summary>
        [EPSGNumber(26779)]
        public static readonly ProjectedCoordinateSystem KentuckyNorth = new ProjectedCoordinateSystem(
                26779, 9003,
                new LambertConformalConic(
                    new Latitude(37.5277777777778), new Longitude(-84.25), new Latitude(37.9666666666667), new Latitude(38.9666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Kentucky North");


        /// <summary>
        /// -85.75 is -(85 + 45/60). The extra Latitudes 36.7333333333333 and 37.9333333333333 are
        /// 36 + 44/60 and 37 + 56/60.
        /// </summary>
        [EPSGNumber(26780)]
        public static readonly ProjectedCoordinateSystem KentuckySouth = new ProjectedCoordinateSystem(
                26780, 9003,
                new LambertConformalConic(
                    new Latitude(36.3333333333334), new Longitude(-85.75), new Latitude(36.7333333333333), new Latitude(37.9333333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Kentucky South");


        /// <summary>
        /// The Louisiana entries spread the four angles over two lines without changing the
        /// argument order. 31.1666666666667 is 31 + 10/60 and 32.6666666666667 is 32 + 40/60.
        /// </summary>
        [EPSGNumber(26781)]
        public static readonly ProjectedCoordinateSystem LouisianaNorth = new ProjectedCoordinateSystem(
                26781, 9003,
                new LambertConformalConic(
                    new Latitude(30.6666666666667), new Longitude(-92.5),
                    new Latitude(31.1666666666667), new Latitude(32.6666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Louisiana North");


        /// <summary>
        /// LouisianaOffshore shares longitude -91.3333333333333, that is -(91 + 20/60), with
        /// LouisianaSouth. Its code 32099 lies outside the 267xx range of the other two Louisiana
        /// entries.
        /// </summary>
        [EPSGNumber(32099)]
        public static readonly ProjectedCoordinateSystem LouisianaOffshore = new ProjectedCoordinateSystem(
                32099, 9003,
                new LambertConformalConic(
                    new Latitude(25.6666666666667), new Longitude(-91.3333333333333),
                    new Latitude(27.8333333333333), new Latitude(26.1666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Louisiana Offshore");


        /// <summary>
        /// 29.3 is 29 + 18/60 and 30.7 is 30 + 42/60; one decimal is enough because the minutes
        /// divide evenly.
        /// </summary>
        [EPSGNumber(26782)]
        public static readonly ProjectedCoordinateSystem LouisianaSouth = new ProjectedCoordinateSystem(
                26782, 9003,
                new LambertConformalConic(
                    new Latitude(28.6666666666667), new Longitude(-91.3333333333333),
                    new Latitude(29.3), new Latitude(30.7),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Louisiana South");


        /// <summary>
        /// -68.5 matches QuebecLambert's longitude. 43.8333333333333 is 43 + 50/60, and the double
        /// is 0.9999.
        /// </summary>
        [EPSGNumber(26783)]
        public static readonly ProjectedCoordinateSystem MaineEast = new ProjectedCoordinateSystem(
                26783, 9003,
                new TransverseMercator(
                    new Latitude(43.8333333333333), new Longitude(-68.5),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Maine East");


        /// <summary>
        /// -70.1388888888889 is -(70 + 8/60 + 20/3600), that is 70°08'20". 42.8333333333333 is 42 +
        /// 50/60, and 0.999966667 is about 1 − 1/30000.
        /// </summary>
        [EPSGNumber(26784)]
        public static readonly ProjectedCoordinateSystem MaineWest = new ProjectedCoordinateSystem(
                26784, 9003,
                new TransverseMercator(
                    new Latitude(42.8333333333333), new Longitude(-70.1388888888889),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999966667,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Maine West");


        /// <summary>
        /// Maryland's first Distance, 243840.487680975 m, equals 800000 × 1200/3937. 38.3 and 39.45
        /// are 38°18' and 39°27'.
        /// </summary>
        [EPSGNumber(26785)]
        public static readonly ProjectedCoordinateSystem Maryland = new ProjectedCoordinateSystem(
                26785, 9003,
                new LambertConformalConic(
                    new Latitude(37.8333333333333), new Longitude(-77), new Latitude(38.3), new Latitude(39.45),
                    new Distance(243840.487680975, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Maryland");


        /// <summary>
        /// This has the smallest first Distance among the Lambert entries, 60960.1219202439 m,
        /// which equals 200000 × 1200/3937. Its longitude is -70.5.
        /// </summary>
        [EPSGNumber(26787)]
        public static readonly ProjectedCoordinateSystem MassachusettsIsland = new ProjectedCoordinateSystem(
                26787, 9003,
                new LambertConformalConic(
                    new Latitude(41), new Longitude(-70.5), new Latitude(41.2833333333333), new Latitude(41.4833333333333),
                    new Distance(60960.1219202439, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Massachusetts Island");


        /// <summary>
        /// MassachusettsMainland follows Island because "Island" sorts before "Mainland", although
        /// its code 26786 is lower. Its first Distance is 600000 × 1200/3937 (182880.365760732 m).
        /// </summary>
        [EPSGNumber(26786)]
        public static readonly ProjectedCoordinateSystem MassachusettsMainland = new ProjectedCoordinateSystem(
                26786, 9003,
                new LambertConformalConic(
                    new Latitude(41), new Longitude(-71.5), new Latitude(41.7166666666667), new Latitude(42.6833333333333),
                    new Distance(182880.365760732, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Massachusetts Mainland");


        /// <summary>
        /// The Minnesota entries differ in longitude: -94.25, -93.1 and -94. 45.6166666666667 is 45
        /// + 37/60 and 47.05 is 47 + 3/60.
        /// </summary>
        [EPSGNumber(26792)]
        public static readonly ProjectedCoordinateSystem MinnesotaCentral = new ProjectedCoordinateSystem(
                26792, 9003,
                new LambertConformalConic(
                    new Latitude(45), new Longitude(-94.25), new Latitude(45.6166666666667), new Latitude(47.05),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Minnesota Central");


        /// <summary>
        /// -93.1 is -(93 + 6/60). 47.0333333333333 and 48.6333333333333 are 47 + 2/60 and 48 +
        /// 38/60.
        /// </summary>
        [EPSGNumber(26791)]
        public static readonly ProjectedCoordinateSystem MinnesotaNorth = new ProjectedCoordinateSystem(
                26791, 9003,
                new LambertConformalConic(
                    new Latitude(46.5), new Longitude(-93.1), new Latitude(47.0333333333333), new Latitude(48.6333333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Minnesota North");


        /// <summary>
        /// 43.7833333333333 is 43 + 47/60 and 45.2166666666667 is 45 + 13/60. The leading latitude
        /// is 43.
        /// </summary>
        [EPSGNumber(26793)]
        public static readonly ProjectedCoordinateSystem MinnesotaSouth = new ProjectedCoordinateSystem(
                26793, 9003,
                new LambertConformalConic(
                    new Latitude(43), new Longitude(-94), new Latitude(43.7833333333333), new Latitude(45.2166666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Minnesota South");


        /// <summary>
        /// MississippiEast's double 0.99996 repeats AlabamaEast's. Its latitude 29.6666666666667 is
        /// 29 + 40/60 and its longitude is -(88 + 50/60).
        /// </summary>
        [EPSGNumber(26794)]
        public static readonly ProjectedCoordinateSystem MississippiEast = new ProjectedCoordinateSystem(
                26794, 9003,
                new TransverseMercator(
                    new Latitude(29.6666666666667), new Longitude(-88.8333333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.99996, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Mississippi East");


        /// <summary>
        /// MississippiWest uses another latitude than East, 30.5 against 29 + 40/60, and
        /// 0.999941177 instead of 0.99996.
        /// </summary>
        [EPSGNumber(26795)]
        public static readonly ProjectedCoordinateSystem MississippiWest = new ProjectedCoordinateSystem(
                26795, 9003,
                new TransverseMercator(
                    new Latitude(30.5), new Longitude(-90.3333333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999941177,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Mississippi West");


        /// <summary>
        /// MissouriCentral and MissouriEast share 0.999933333 and latitude 35.8333333333333, which
        /// is 35 + 50/60.
        /// </summary>
        [EPSGNumber(26797)]
        public static readonly ProjectedCoordinateSystem MissouriCentral = new ProjectedCoordinateSystem(
                26797, 9003,
                new TransverseMercator(
                    new Latitude(35.8333333333333), new Longitude(-92.5),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999933333,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Missouri Central");


        /// <summary>
        /// Two degrees east of MissouriCentral, at -90.5. Every other argument except code and name
        /// matches.
        /// </summary>
        [EPSGNumber(26796)]
        public static readonly ProjectedCoordinateSystem MissouriEast = new ProjectedCoordinateSystem(
                26796, 9003,
                new TransverseMercator(
                    new Latitude(35.8333333333333), new Longitude(-90.5),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999933333,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Missouri East");


        /// <summary>
        /// MissouriWest moves the latitude to 36.1666666666667 (36 + 10/60) and uses 0.999941177.
        /// </summary>
        [EPSGNumber(26798)]
        public static readonly ProjectedCoordinateSystem MissouriWest = new ProjectedCoordinateSystem(
                26798, 9003,
                new TransverseMercator(
                    new Latitude(36.1666666666667), new Longitude(-94.5),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999941177,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Missouri West");


        /// <summary>
        /// Montana entries share longitude -109.5 and use codes 32001 to 32003. 47.8833333333333 is
        /// 47 + 53/60 and 46.45 is 46 + 27/60.
        /// </summary>
        [EPSGNumber(32002)]
        public static readonly ProjectedCoordinateSystem MontanaCentral = new ProjectedCoordinateSystem(
                32002, 9003,
                new LambertConformalConic(
                    new Latitude(45.8333333333333), new Longitude(-109.5), new Latitude(47.8833333333333), new Latitude(46.45),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Montana Central");


        /// <summary>
        /// 48.7166666666667 is 48 + 43/60 and 47.85 is 47 + 51/60. The leading latitude is the
        /// whole number 47.
        /// </summary>
        [EPSGNumber(32001)]
        public static readonly ProjectedCoordinateSystem MontanaNorth = new ProjectedCoordinateSystem(
                32001, 9003,
                new LambertConformalConic(
                    new Latitude(47), new Longitude(-109.5), new Latitude(48.7166666666667), new Latitude(47.85),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Montana North");


        /// <summary>
        /// 46.4 is 46 + 24/60 and 44.8666666666667 is 44 + 52/60.
        /// </summary>
        [EPSGNumber(32003)]
        public static readonly ProjectedCoordinateSystem MontanaSouth = new ProjectedCoordinateSystem(
                32003, 9003,
                new LambertConformalConic(
                    new Latitude(44), new Longitude(-109.5), new Latitude(46.4), new Latitude(44.8666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Montana South");


        /// <summary>
        /// MTM entries pass Latitude.Empty, second code 9001, first Distance 304800.0 m (exactly
        /// 1000000 × 0.3048) and the double 0.9999. Their longitudes are -53, -56, then every three
        /// degrees from -58.5 to -67.5.
        /// </summary>
        [EPSGNumber(32081)]
        public static readonly ProjectedCoordinateSystem MTMZone1 = new ProjectedCoordinateSystem(
                32081, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-53),
                    new Distance(304800.0, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / MTM zone 1");


        /// <summary>
        /// Zone 2 at -56, three degrees west of zone 1.
        /// </summary>
        [EPSGNumber(32082)]
        public static readonly ProjectedCoordinateSystem MTMZone2 = new ProjectedCoordinateSystem(
                32082, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-56),
                    new Distance(304800.0, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / MTM zone 2");


        /// <summary>
        /// Zone 3 at -58.5 starts the half-degree longitudes used by zones 3 to 6.
        /// </summary>
        [EPSGNumber(32083)]
        public static readonly ProjectedCoordinateSystem MTMZone3 = new ProjectedCoordinateSystem(
                32083, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-58.5),
                    new Distance(304800.0, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / MTM zone 3");


        /// <summary>
        /// Zone 4 at -61.5, three degrees west of zone 3.
        /// </summary>
        [EPSGNumber(32084)]
        public static readonly ProjectedCoordinateSystem MTMZone4 = new ProjectedCoordinateSystem(
                32084, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-61.5),
                    new Distance(304800.0, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / MTM zone 4");


        /// <summary>
        /// Zone 5 at -64.5.
        /// </summary>
        [EPSGNumber(32085)]
        public static readonly ProjectedCoordinateSystem MTMZone5 = new ProjectedCoordinateSystem(
                32085, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-64.5),
                    new Distance(304800.0, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / MTM zone 5");


        /// <summary>
        /// Zone 6 at -67.5 is the last MTM entry. Only longitude, code and name vary across the
        /// group.
        /// </summary>
        [EPSGNumber(32086)]
        public static readonly ProjectedCoordinateSystem MTMZone6 = new ProjectedCoordinateSystem(
                32086, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-67.5),
                    new Distance(304800.0, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / MTM zone 6");


        /// <summary>
        /// Nebraska entries use longitude -100 (North) and -99.5 (South). 41.85 is 41 + 51/60 and
        /// 42.8166666666667 is 42 + 49/60.
        /// </summary>
        [EPSGNumber(32005)]
        public static readonly ProjectedCoordinateSystem NebraskaNorth = new ProjectedCoordinateSystem(
                32005, 9003,
                new LambertConformalConic(
                    new Latitude(41.3333333333333), new Longitude(-100), new Latitude(41.85), new Latitude(42.8166666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Nebraska North");


        /// <summary>
        /// 40.2833333333333 is 40 + 17/60 and 41.7166666666667 is 41 + 43/60. The leading latitude
        /// 39.6666666666667 is 39 + 40/60.
        /// </summary>
        [EPSGNumber(32006)]
        public static readonly ProjectedCoordinateSystem NebraskaSouth = new ProjectedCoordinateSystem(
                32006, 9003,
                new LambertConformalConic(
                    new Latitude(39.6666666666667), new Longitude(-99.5), new Latitude(40.2833333333333), new Latitude(41.7166666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Nebraska South");


        /// <summary>
        /// Nevada entries share latitude 34.75 (34 + 45/60) and the double 0.9999.
        /// -116.666666666667 is -(116 + 40/60).
        /// </summary>
        [EPSGNumber(32008)]
        public static readonly ProjectedCoordinateSystem NevadaCentral = new ProjectedCoordinateSystem(
                32008, 9003,
                new TransverseMercator(
                    new Latitude(34.75), new Longitude(-116.666666666667),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Nevada Central");


        /// <summary>
        /// -115.583333333333 is -(115 + 35/60).
        /// </summary>
        [EPSGNumber(32007)]
        public static readonly ProjectedCoordinateSystem NevadaEast = new ProjectedCoordinateSystem(
                32007, 9003,
                new TransverseMercator(
                    new Latitude(34.75), new Longitude(-115.583333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Nevada East");


        /// <summary>
        /// -118.583333333333 is -(118 + 35/60). The fields run Central, East, West by name while
        /// their codes run 32008, 32007, 32009.
        /// </summary>
        [EPSGNumber(32009)]
        public static readonly ProjectedCoordinateSystem NevadaWest = new ProjectedCoordinateSystem(
                32009, 9003,
                new TransverseMercator(
                    new Latitude(34.75), new Longitude(-118.583333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Nevada West");


        /// <summary>
        /// -71.6666666666666 ends in 6, where most thirds in this class end in 7. 0.999966667 is
        /// about 1 − 1/30000, and the latitude 42.5 is shared with Vermont.
        /// </summary>
        [EPSGNumber(32010)]
        public static readonly ProjectedCoordinateSystem NewHampshire = new ProjectedCoordinateSystem(
                32010, 9003,
                new TransverseMercator(
                    new Latitude(42.5), new Longitude(-71.6666666666666),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999966667,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / New Hampshire");


        /// <summary>
        /// NewJersey is a transverse entry whose first Distance, 609601.219202438 m (2000000 ×
        /// 1200/3937), matches the Lambert entries rather than the usual 500000-based value.
        /// 0.999975 is 1 − 1/40000.
        /// </summary>
        [EPSGNumber(32011)]
        public static readonly ProjectedCoordinateSystem NewJersey = new ProjectedCoordinateSystem(
                32011, 9003,
                new TransverseMercator(
                    new Latitude(38.8333333333333), new Longitude(-74.6666666666666),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999975,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / New Jersey");


        /// <summary>
        /// New Mexico entries share latitude 31 with the Arizona entries. -106.25 is -(106 +
        /// 15/60), and this entry uses 0.9999.
        /// </summary>
        [EPSGNumber(32013)]
        public static readonly ProjectedCoordinateSystem NewMexicoCentral = new ProjectedCoordinateSystem(
                32013, 9003,
                new TransverseMercator(
                    new Latitude(31), new Longitude(-106.25),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / New Mexico Central");


        /// <summary>
        /// 0.999909091 is about 1 − 1/11000, and -104.333333333333 is -(104 + 20/60).
        /// </summary>
        [EPSGNumber(32012)]
        public static readonly ProjectedCoordinateSystem NewMexicoEast = new ProjectedCoordinateSystem(
                32012, 9003,
                new TransverseMercator(
                    new Latitude(31), new Longitude(-104.333333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999909091,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / New Mexico East");


        /// <summary>
        /// 0.999916667 is about 1 − 1/12000, and -107.833333333333 is -(107 + 50/60).
        /// </summary>
        [EPSGNumber(32014)]
        public static readonly ProjectedCoordinateSystem NewMexicoWest = new ProjectedCoordinateSystem(
                32014, 9003,
                new TransverseMercator(
                    new Latitude(31), new Longitude(-107.833333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999916667,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / New Mexico West");


        /// <summary>
        /// 0.9999375 equals exactly 1 − 1/16000. -76.5555555555556 is -(76 + 33/60 + 20/3600), that
        /// is 76°33'20".
        /// </summary>
        [EPSGNumber(32016)]
        public static readonly ProjectedCoordinateSystem NewYorkCentral = new ProjectedCoordinateSystem(
                32016, 9003,
                new TransverseMercator(
                    new Latitude(40), new Longitude(-76.5555555555556),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999375,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / New York Central");


        /// <summary>
        /// NewYorkEast uses 0.999966667 rather than the 0.9999375 of Central and West.
        /// -74.3333333333333 is -(74 + 20/60).
        /// </summary>
        [EPSGNumber(32015)]
        public static readonly ProjectedCoordinateSystem NewYorkEast = new ProjectedCoordinateSystem(
                32015, 9003,
                new TransverseMercator(
                    new Latitude(40), new Longitude(-74.3333333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999966667,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / New York East");


        /// <summary>
        /// NewYorkLongIsland is the only Lambert entry among the New York fields. Its first
        /// Distance, 304800.609601219 m, equals 1000000 × 1200/3937, and 40.5277777777778 is
        /// 40°31'40".
        /// </summary>
        [EPSGNumber(32018)]
        public static readonly ProjectedCoordinateSystem NewYorkLongIsland = new ProjectedCoordinateSystem(
                32018, 9003,
                new LambertConformalConic(
                    new Latitude(40.5277777777778), new Longitude(-74), new Latitude(41.0333333333333), new Latitude(40.6666666666667),
                    new Distance(304800.609601219, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / New York Long Island");


        /// <summary>
        /// -78.5555555555556 is 78°33'20" west, two degrees west of NewYorkCentral. Every other
        /// argument matches Central.
        /// </summary>
        [EPSGNumber(32017)]
        public static readonly ProjectedCoordinateSystem NewYorkWest = new ProjectedCoordinateSystem(
                32017, 9003,
                new TransverseMercator(
                    new Latitude(40), new Longitude(-78.5555555555556),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999375,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / New York West");


        /// <summary>
        /// 34.3333333333334 and 36.1666666666667 are 34 + 20/60 and 36 + 10/60. The leading
        /// latitude 33.75 is 33 + 45/60.
        /// </summary>
        [EPSGNumber(32019)]
        public static readonly ProjectedCoordinateSystem NorthCarolina = new ProjectedCoordinateSystem(
                32019, 9003,
                new LambertConformalConic(
                    new Latitude(33.75), new Longitude(-79), new Latitude(34.3333333333334), new Latitude(36.1666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / North Carolina");


        /// <summary>
        /// North Dakota entries share -100.5. 47.4333333333333 is 47 + 26/60 and 48.7333333333333
        /// is 48 + 44/60.
        /// </summary>
        [EPSGNumber(32020)]
        public static readonly ProjectedCoordinateSystem NorthDakotaNorth = new ProjectedCoordinateSystem(
                32020, 9003,
                new LambertConformalConic(
                    new Latitude(47), new Longitude(-100.5), new Latitude(47.4333333333333), new Latitude(48.7333333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / North Dakota North");


        /// <summary>
        /// 45.6666666666667 is 45 + 40/60. The extra Latitudes are 46 + 11/60 and 47 + 29/60.
        /// </summary>
        [EPSGNumber(32021)]
        public static readonly ProjectedCoordinateSystem NorthDakotaSouth = new ProjectedCoordinateSystem(
                32021, 9003,
                new LambertConformalConic(
                    new Latitude(45.6666666666667), new Longitude(-100.5),
                    new Latitude(46.1833333333333), new Latitude(47.4833333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / North Dakota South");


        /// <summary>
        /// Ohio entries share -82.5. 40.4333333333333 is 40 + 26/60 and 41.7 is 41 + 42/60.
        /// </summary>
        [EPSGNumber(32022)]
        public static readonly ProjectedCoordinateSystem OhioNorth = new ProjectedCoordinateSystem(
                32022, 9003,
                new LambertConformalConic(
                    new Latitude(39.6666666666667), new Longitude(-82.5),
                    new Latitude(40.4333333333333), new Latitude(41.7),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Ohio North");


        /// <summary>
        /// 38.7333333333333 is 38 + 44/60 and 40.0333333333333 is 40 + 2/60. The leading latitude
        /// is 38.
        /// </summary>
        [EPSGNumber(32023)]
        public static readonly ProjectedCoordinateSystem OhioSouth = new ProjectedCoordinateSystem(
                32023, 9003,
                new LambertConformalConic(
                    new Latitude(38), new Longitude(-82.5),
                    new Latitude(38.7333333333333), new Latitude(40.0333333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Ohio South");


        /// <summary>
        /// Oklahoma entries share -98. 35.5666666666667 is 35 + 34/60 and 36.7666666666667 is 36 +
        /// 46/60.
        /// </summary>
        [EPSGNumber(32024)]
        public static readonly ProjectedCoordinateSystem OklahomaNorth = new ProjectedCoordinateSystem(
                32024, 9003,
                new LambertConformalConic(
                    new Latitude(35), new Longitude(-98), new Latitude(35.5666666666667), new Latitude(36.7666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Oklahoma North");


        /// <summary>
        /// 33.9333333333333 is 33 + 56/60 and 35.2333333333333 is 35 + 14/60. The leading
        /// 33.3333333333334 again ends in 4.
        /// </summary>
        [EPSGNumber(32025)]
        public static readonly ProjectedCoordinateSystem OklahomaSouth = new ProjectedCoordinateSystem(
                32025, 9003,
                new LambertConformalConic(
                    new Latitude(33.3333333333334), new Longitude(-98),
                    new Latitude(33.9333333333333), new Latitude(35.2333333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Oklahoma South");


        /// <summary>
        /// Oregon entries share -120.5. 44.3333333333333 ends in 3, although KansasNorth writes
        /// 38.3333333333334 for a value with the same third.
        /// </summary>
        [EPSGNumber(32026)]
        public static readonly ProjectedCoordinateSystem OregonNorth = new ProjectedCoordinateSystem(
                32026, 9003,
                new LambertConformalConic(
                    new Latitude(43.6666666666667), new Longitude(-120.5), new Latitude(44.3333333333333), new Latitude(46),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Oregon North");


        /// <summary>
        /// 42.3333333333333 is 42 + 20/60, and the second extra Latitude, 44, is a whole degree.
        /// </summary>
        [EPSGNumber(32027)]
        public static readonly ProjectedCoordinateSystem OregonSouth = new ProjectedCoordinateSystem(
                32027, 9003,
                new LambertConformalConic(
                    new Latitude(41.6666666666667), new Longitude(-120.5), new Latitude(42.3333333333333), new Latitude(44),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Oregon South");


        /// <summary>
        /// Pennsylvania entries share -77.75, that is -(77 + 45/60). 40.8833333333333 is 40 + 53/60
        /// and 41.95 is 41 + 57/60.
        /// </summary>
        [EPSGNumber(32028)]
        public static readonly ProjectedCoordinateSystem PennsylvaniaNorth = new ProjectedCoordinateSystem(
                32028, 9003,
                new LambertConformalConic(
                    new Latitude(40.1666666666667), new Longitude(-77.75), new Latitude(40.8833333333333), new Latitude(41.95),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Pennsylvania North");


        /// <summary>
        /// 40.8277777777778 is 40°49'40" and 39.9333333333333 is 39 + 56/60.
        /// </summary>
        [EPSGNumber(32029)]
        public static readonly ProjectedCoordinateSystem PennsylvaniaSouth = new ProjectedCoordinateSystem(
                32029, 9003,
                new LambertConformalConic(
                    new Latitude(39.3333333333334), new Longitude(-77.75), new Latitude(39.9333333333333), new Latitude(40.8277777777778),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Pennsylvania South");


        /// <summary>
        /// QuebecLambert uses whole-degree angles, second code 9001 and two zero Distances. Its
        /// extra Latitudes, 60 and 46, are fourteen degrees apart, far wider than in the state
        /// entries.
        /// </summary>
        [EPSGNumber(32098)]
        public static readonly ProjectedCoordinateSystem QuebecLambert = new ProjectedCoordinateSystem(
                32098, 9001,
                new LambertConformalConic(
                    new Latitude(44), new Longitude(-68.5), new Latitude(60), new Latitude(46),
                    new Distance(0.0, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Quebec Lambert");


        /// <summary>
        /// The double here, 0.9999938, is about 1 − 1/161290. 41.0833333333333 is 41 + 5/60, and
        /// the longitude is -71.5.
        /// </summary>
        [EPSGNumber(32030)]
        public static readonly ProjectedCoordinateSystem RhodeIsland = new ProjectedCoordinateSystem(
                32030, 9003,
                new TransverseMercator(
                    new Latitude(41.0833333333333), new Longitude(-71.5),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9999938,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Rhode Island");


        /// <summary>
        /// Shackleford is the only entry with 9002 as the second code. Both Distances are 914400 m,
        /// exactly 3000000 × 0.3048. Its extra Latitudes, 27.4166666666667 (27 + 25/60) and
        /// 34.9444444444444 (34°56'40"), span over seven degrees.
        /// </summary>
        [EPSGNumber(14252)]
        public static readonly ProjectedCoordinateSystem Shackleford = new ProjectedCoordinateSystem(
                14252, 9002,
                new LambertConformalConic(
                    new Latitude(31.1666666666667), new Longitude(-100),
                    new Latitude(27.4166666666667), new Latitude(34.9444444444444),
                    new Distance(914400, DistanceUnit.Meters), new Distance(914400, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Shackleford");


        /// <summary>
        /// South Carolina entries share -81. 33.7666666666667 is 33 + 46/60 and 34.9666666666667 is
        /// 34 + 58/60.
        /// </summary>
        [EPSGNumber(32031)]
        public static readonly ProjectedCoordinateSystem SouthCarolinaNorth = new ProjectedCoordinateSystem(
                32031, 9003,
                new LambertConformalConic(
                    new Latitude(33), new Longitude(-81), new Latitude(33.7666666666667), new Latitude(34.9666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / South Carolina North");


        /// <summary>
        /// The South Carolina codes go from 32031 to 32033. 32.3333333333334 is 32 + 20/60 and
        /// 33.6666666666667 is 33 + 40/60.
        /// </summary>
        [EPSGNumber(32033)]
        public static readonly ProjectedCoordinateSystem SouthCarolinaSouth = new ProjectedCoordinateSystem(
                32033, 9003,
                new LambertConformalConic(
                    new Latitude(31.8333333333333), new Longitude(-81),
                    new Latitude(32.3333333333334), new Latitude(33.6666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / South Carolina South");


        /// <summary>
        /// SouthDakotaNorth uses -100. 44.4166666666667 is 44 + 25/60 and 45.6833333333333 is 45 +
        /// 41/60.
        /// </summary>
        [EPSGNumber(32034)]
        public static readonly ProjectedCoordinateSystem SouthDakotaNorth = new ProjectedCoordinateSystem(
                32034, 9003,
                new LambertConformalConic(
                    new Latitude(43.8333333333333), new Longitude(-100), new Latitude(44.4166666666667), new Latitude(45.6833333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / South Dakota North");


        /// <summary>
        /// -100.333333333333 is -(100 + 20/60). 42.8333333333333 is 42 + 50/60 and 44.4 is 44 +
        /// 24/60.
        /// </summary>
        [EPSGNumber(32035)]
        public static readonly ProjectedCoordinateSystem SouthDakotaSouth = new ProjectedCoordinateSystem(
                32035, 9003,
                new LambertConformalConic(
                    new Latitude(42.3333333333333), new Longitude(-100.333333333333),
                    new Latitude(42.8333333333333), new Latitude(44.4),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / South Dakota South");


        /// <summary>
        /// Tennessee's second Distance is non-zero: 30480.0609601219 m, which equals 100000 ×
        /// 1200/3937. The first is the usual 2000000-based value, and the code 15302 is outside the
        /// 32xxx range.
        /// </summary>
        [EPSGNumber(15302)]
        public static readonly ProjectedCoordinateSystem Tennessee = new ProjectedCoordinateSystem(
                15302, 9003,
                new LambertConformalConic(
                    new Latitude(34.6666666666667), new Longitude(-86), new Latitude(35.25), new Latitude(36.4166666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(30480.0609601219, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Tennessee");


        /// <summary>
        /// TexasCentral puts its third angle on a new line without changing the order.
        /// 30.1166666666667 is 30 + 7/60 and 31.8833333333333 is 31 + 53/60.
        /// </summary>
        [EPSGNumber(32039)]
        public static readonly ProjectedCoordinateSystem TexasCentral = new ProjectedCoordinateSystem(
                32039, 9003,
                new LambertConformalConic(
                    new Latitude(29.6666666666667), new Longitude(-100.333333333333), new Latitude(30.1166666666667),
                    new Latitude(31.8833333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Texas Central");


        /// <summary>
        /// -101.5 is -(101 + 30/60). 34.65 is 34 + 39/60 and 36.1833333333333 is 36 + 11/60.
        /// </summary>
        [EPSGNumber(32037)]
        public static readonly ProjectedCoordinateSystem TexasNorth = new ProjectedCoordinateSystem(
                32037, 9003,
                new LambertConformalConic(
                    new Latitude(34), new Longitude(-101.5), new Latitude(34.65), new Latitude(36.1833333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Texas North");


        /// <summary>
        /// 32.1333333333333 is 32 + 8/60 and 33.9666666666667 is 33 + 58/60. The longitude is
        /// -97.5.
        /// </summary>
        [EPSGNumber(32038)]
        public static readonly ProjectedCoordinateSystem TexasNorthCentral = new ProjectedCoordinateSystem(
                32038, 9003,
                new LambertConformalConic(
                    new Latitude(31.6666666666667), new Longitude(-97.5), new Latitude(32.1333333333333), new Latitude(33.9666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Texas North Central");


        /// <summary>
        /// 26.1666666666667 is 26 + 10/60 and 27.8333333333333 is 27 + 50/60. LouisianaOffshore
        /// uses the same pair in the other order.
        /// </summary>
        [EPSGNumber(32041)]
        public static readonly ProjectedCoordinateSystem TexasSouth = new ProjectedCoordinateSystem(
                32041, 9003,
                new LambertConformalConic(
                    new Latitude(25.6666666666667), new Longitude(-98.5), new Latitude(26.1666666666667), new Latitude(27.8333333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Texas South");


        /// <summary>
        /// 28.3833333333333 is 28 + 23/60 and 30.2833333333333 is 30 + 17/60. The longitude is -99.
        /// </summary>
        [EPSGNumber(32040)]
        public static readonly ProjectedCoordinateSystem TexasSouthCentral = new ProjectedCoordinateSystem(
                32040, 9003,
                new LambertConformalConic(
                    new Latitude(27.8333333333333), new Longitude(-99), new Latitude(28.3833333333333), new Latitude(30.2833333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Texas South Central");


        /// <summary>
        /// Utah entries share -111.5. 39.0166666666667 is 39 + 1/60 and 40.65 is 40 + 39/60.
        /// </summary>
        [EPSGNumber(32043)]
        public static readonly ProjectedCoordinateSystem UtahCentral = new ProjectedCoordinateSystem(
                32043, 9003,
                new LambertConformalConic(
                    new Latitude(38.3333333333334), new Longitude(-111.5), new Latitude(39.0166666666667), new Latitude(40.65),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Utah Central");


        /// <summary>
        /// 40.7166666666667 is 40 + 43/60 and 41.7833333333333 is 41 + 47/60.
        /// </summary>
        [EPSGNumber(32042)]
        public static readonly ProjectedCoordinateSystem UtahNorth = new ProjectedCoordinateSystem(
                32042, 9003,
                new LambertConformalConic(
                    new Latitude(40.3333333333334), new Longitude(-111.5), new Latitude(40.7166666666667), new Latitude(41.7833333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Utah North");


        /// <summary>
        /// 37.2166666666667 is 37 + 13/60 and 38.35 is 38 + 21/60. The leading latitude is 36 +
        /// 40/60.
        /// </summary>
        [EPSGNumber(32044)]
        public static readonly ProjectedCoordinateSystem UtahSouth = new ProjectedCoordinateSystem(
                32044, 9003,
                new LambertConformalConic(
                    new Latitude(36.6666666666667), new Longitude(-111.5), new Latitude(37.2166666666667), new Latitude(38.35),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Utah South");


        /// <summary>
        /// UTM entries pass Latitude.Empty, second code 9001, a first Distance of 500000 m, a zero
        /// second Distance and 0.9996. Each longitude equals -183 + 6 × zone number, so zone 10
        /// gives -183 + 60 = -123.
        /// </summary>
        [EPSGNumber(26710)]
        public static readonly ProjectedCoordinateSystem UTMZone10N = new ProjectedCoordinateSystem(
                26710, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-123),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 10N");


        /// <summary>
        /// Zone 11: -183 + 66 = -117.
        /// </summary>
        [EPSGNumber(26711)]
        public static readonly ProjectedCoordinateSystem UTMZone11N = new ProjectedCoordinateSystem(
                26711, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-117),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 11N");


        /// <summary>
        /// Zone 12: -183 + 72 = -111.
        /// </summary>
        [EPSGNumber(26712)]
        public static readonly ProjectedCoordinateSystem UTMZone12N = new ProjectedCoordinateSystem(
                26712, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-111),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 12N");


        /// <summary>
        /// Zone 13: -183 + 78 = -105.
        /// </summary>
        [EPSGNumber(26713)]
        public static readonly ProjectedCoordinateSystem UTMZone13N = new ProjectedCoordinateSystem(
                26713, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-105),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 13N");


        /// <summary>
        /// Zone 14: -183 + 84 = -99. BLM14N_ftUS has the same longitude but differs in its second
        /// code and first Distance.
        /// </summary>
        [EPSGNumber(26714)]
        public static readonly ProjectedCoordinateSystem UTMZone14N = new ProjectedCoordinateSystem(
                26714, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-99),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 14N");


        /// <summary>
        /// Zone 15 at -93, the same longitude as BLM15N_ftUS.
        /// </summary>
        [EPSGNumber(26715)]
        public static readonly ProjectedCoordinateSystem UTMZone15N = new ProjectedCoordinateSystem(
                26715, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-93),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 15N");


        /// <summary>
        /// Zone 16 at -87, the same longitude as BLM16N_ftUS.
        /// </summary>
        [EPSGNumber(26716)]
        public static readonly ProjectedCoordinateSystem UTMZone16N = new ProjectedCoordinateSystem(
                26716, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-87),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 16N");


        /// <summary>
        /// Zone 17 at -81, the same longitude as BLM17N_ftUS.
        /// </summary>
        [EPSGNumber(26717)]
        public static readonly ProjectedCoordinateSystem UTMZone17N = new ProjectedCoordinateSystem(
                26717, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-81),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 17N");


        /// <summary>
        /// Zone 18: -183 + 108 = -75.
        /// </summary>
        [EPSGNumber(26718)]
        public static readonly ProjectedCoordinateSystem UTMZone18N = new ProjectedCoordinateSystem(
                26718, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-75),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 18N");


        /// <summary>
        /// Zone 19: -183 + 114 = -69.
        /// </summary>
        [EPSGNumber(26719)]
        public static readonly ProjectedCoordinateSystem UTMZone19N = new ProjectedCoordinateSystem(
                26719, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-69),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 19N");


        /// <summary>
        /// Zone 1: -183 + 6 = -177. It follows 19N because field names compare as text.
        /// </summary>
        [EPSGNumber(26701)]
        public static readonly ProjectedCoordinateSystem UTMZone1N = new ProjectedCoordinateSystem(
                26701, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-177),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 1N");


        /// <summary>
        /// Zone 20: -183 + 120 = -63.
        /// </summary>
        [EPSGNumber(26720)]
        public static readonly ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(
                26720, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-63),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 20N");


        /// <summary>
        /// Zone 21: -183 + 126 = -57.
        /// </summary>
        [EPSGNumber(26721)]
        public static readonly ProjectedCoordinateSystem UTMZone21N = new ProjectedCoordinateSystem(
                26721, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-57),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 21N");


        /// <summary>
        /// Zone 22: -183 + 132 = -51, the easternmost negative longitude among the UTM entries.
        /// </summary>
        [EPSGNumber(26722)]
        public static readonly ProjectedCoordinateSystem UTMZone22N = new ProjectedCoordinateSystem(
                26722, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-51),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 22N");


        /// <summary>
        /// Zone 2: -183 + 12 = -171.
        /// </summary>
        [EPSGNumber(26702)]
        public static readonly ProjectedCoordinateSystem UTMZone2N = new ProjectedCoordinateSystem(
                26702, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-171),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 2N");


        /// <summary>
        /// Zone 3: -183 + 18 = -165.
        /// </summary>
        [EPSGNumber(26703)]
        public static readonly ProjectedCoordinateSystem UTMZone3N = new ProjectedCoordinateSystem(
                26703, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-165),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 3N");


        /// <summary>
        /// Zone 4: -183 + 24 = -159.
        /// </summary>
        [EPSGNumber(26704)]
        public static readonly ProjectedCoordinateSystem UTMZone4N = new ProjectedCoordinateSystem(
                26704, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-159),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 4N");


        /// <summary>
        /// Zone 59 keeps the formula but the result is positive: -183 + 354 = 171. Its code 16059
        /// comes from a different range than 267xx.
        /// </summary>
        [EPSGNumber(16059)]
        public static readonly ProjectedCoordinateSystem UTMZone59N = new ProjectedCoordinateSystem(
                16059, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(171),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 59N");


        /// <summary>
        /// Zone 5: -183 + 30 = -153.
        /// </summary>
        [EPSGNumber(26705)]
        public static readonly ProjectedCoordinateSystem UTMZone5N = new ProjectedCoordinateSystem(
                26705, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-153),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 5N");


        /// <summary>
        /// Zone 60: -183 + 360 = 177. Its code 16060 follows 16059.
        /// </summary>
        [EPSGNumber(16060)]
        public static readonly ProjectedCoordinateSystem UTMZone60N = new ProjectedCoordinateSystem(
                16060, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(177),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 60N");


        /// <summary>
        /// Zone 6: -183 + 36 = -147.
        /// </summary>
        [EPSGNumber(26706)]
        public static readonly ProjectedCoordinateSystem UTMZone6N = new ProjectedCoordinateSystem(
                26706, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-147),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 6N");


        /// <summary>
        /// Zone 7: -183 + 42 = -141.
        /// </summary>
        [EPSGNumber(26707)]
        public static readonly ProjectedCoordinateSystem UTMZone7N = new ProjectedCoordinateSystem(
                26707, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-141),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 7N");


        /// <summary>
        /// Zone 8: -183 + 48 = -135.
        /// </summary>
        [EPSGNumber(26708)]
        public static readonly ProjectedCoordinateSystem UTMZone8N = new ProjectedCoordinateSystem(
                26708, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-135),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 8N");


        /// <summary>
        /// Zone 9: -183 + 54 = -129, the last UTM field in declaration order.
        /// </summary>
        [EPSGNumber(26709)]
        public static readonly ProjectedCoordinateSystem UTMZone9N = new ProjectedCoordinateSystem(
                26709, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-129),
                    new Distance(500000, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / UTM zone 9N");


        /// <summary>
        /// Vermont's 0.999964286 is about 1 − 1/28000. Its latitude 42.5 matches NewHampshire's,
        /// and its longitude is -72.5.
        /// </summary>
        [EPSGNumber(32045)]
        public static readonly ProjectedCoordinateSystem Vermont = new ProjectedCoordinateSystem(
                32045, 9003,
                new TransverseMercator(
                    new Latitude(42.5), new Longitude(-72.5),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    0.999964286, Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Vermont");


        /// <summary>
        /// Virginia entries share -78.5. 39.2277777777778 is 39°13'40" and 38.0333333333333 is 38 +
        /// 2/60.
        /// </summary>
        [EPSGNumber(32046)]
        public static readonly ProjectedCoordinateSystem VirginiaNorth = new ProjectedCoordinateSystem(
                32046, 9003,
                new LambertConformalConic(
                    new Latitude(37.6666666666667), new Longitude(-78.5), new Latitude(38.0333333333333), new Latitude(39.2277777777778),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Virginia North");


        /// <summary>
        /// 36.7666666666667 is 36 + 46/60 and 37.9666666666667 is 37 + 58/60. The leading
        /// 36.3333333333334 ends in 4.
        /// </summary>
        [EPSGNumber(32047)]
        public static readonly ProjectedCoordinateSystem VirginiaSouth = new ProjectedCoordinateSystem(
                32047, 9003,
                new LambertConformalConic(
                    new Latitude(36.3333333333334), new Longitude(-78.5), new Latitude(36.7666666666667), new Latitude(37.9666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Virginia South");


        /// <summary>
        /// -120.833333333333 is -(120 + 50/60). The extra Latitudes are 47.5 and 48.7333333333333
        /// (48 + 44/60).
        /// </summary>
        [EPSGNumber(32048)]
        public static readonly ProjectedCoordinateSystem WashingtonNorth = new ProjectedCoordinateSystem(
                32048, 9003,
                new LambertConformalConic(
                    new Latitude(47), new Longitude(-120.833333333333), new Latitude(47.5), new Latitude(48.7333333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Washington North");


        /// <summary>
        /// WashingtonSouth uses -120.5 like the Oregon entries. 45.8333333333333 is 45 + 50/60 and
        /// 47.3333333333333 is 47 + 20/60.
        /// </summary>
        [EPSGNumber(32049)]
        public static readonly ProjectedCoordinateSystem WashingtonSouth = new ProjectedCoordinateSystem(
                32049, 9003,
                new LambertConformalConic(
                    new Latitude(45.3333333333333), new Longitude(-120.5), new Latitude(45.8333333333333), new Latitude(47.3333333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Washington South");


        /// <summary>
        /// 38.5277777777778 is 38°31'40". The extra Latitudes are 39 and 40.25 (40 + 15/60).
        /// </summary>
        [EPSGNumber(32050)]
        public static readonly ProjectedCoordinateSystem WestVirginiaNorth = new ProjectedCoordinateSystem(
                32050, 9003,
                new LambertConformalConic(
                    new Latitude(38.5277777777778), new Longitude(-79.5), new Latitude(39), new Latitude(40.25),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / West Virginia North");


        /// <summary>
        /// 37.4833333333333 is 37 + 29/60 and 38.8833333333333 is 38 + 53/60. The longitude is -81.
        /// </summary>
        [EPSGNumber(32051)]
        public static readonly ProjectedCoordinateSystem WestVirginiaSouth = new ProjectedCoordinateSystem(
                32051, 9003,
                new LambertConformalConic(
                    new Latitude(37), new Longitude(-81), new Latitude(37.4833333333333), new Latitude(38.8833333333333),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / West Virginia South");


        /// <summary>
        /// The Wisconsin Lambert entries share -90. 44.25 is 44 + 15/60 and 45.5 is 45 + 30/60.
        /// </summary>
        [EPSGNumber(32053)]
        public static readonly ProjectedCoordinateSystem WisconsinCentral = new ProjectedCoordinateSystem(
                32053, 9003,
                new LambertConformalConic(
                    new Latitude(43.8333333333333), new Longitude(-90), new Latitude(44.25), new Latitude(45.5),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Wisconsin Central");


        /// <summary>
        /// 45.5666666666667 is 45 + 34/60 and 46.7666666666667 is 46 + 46/60.
        /// </summary>
        [EPSGNumber(32052)]
        public static readonly ProjectedCoordinateSystem WisconsinNorth = new ProjectedCoordinateSystem(
                32052, 9003,
                new LambertConformalConic(
                    new Latitude(45.1666666666667), new Longitude(-90), new Latitude(45.5666666666667), new Latitude(46.7666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Wisconsin North");


        /// <summary>
        /// 42.7333333333333 is 42 + 44/60 and 44.0666666666667 is 44 + 4/60.
        /// </summary>
        [EPSGNumber(32054)]
        public static readonly ProjectedCoordinateSystem WisconsinSouth = new ProjectedCoordinateSystem(
                32054, 9003,
                new LambertConformalConic(
                    new Latitude(42), new Longitude(-90), new Latitude(42.7333333333333), new Latitude(44.0666666666667),
                    new Distance(609601.219202438, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Wisconsin South");


        /// <summary>
        /// WisconsinTransverseMercator has the UTM layout (Latitude.Empty, 500000 m, 0.9996, second
        /// code 9001) at longitude -90. Its second Distance, however, is -4500000 m instead of
        /// zero.
        /// </summary>
        [EPSGNumber(14811)]
        public static readonly ProjectedCoordinateSystem WisconsinTransverseMercator = new ProjectedCoordinateSystem(
                14811, 9001,
                new TransverseMercator(
                    Latitude.Empty, new Longitude(-90),
                    new Distance(500000, DistanceUnit.Meters), new Distance(-4500000, DistanceUnit.Meters), 0.9996,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Wisconsin Transverse Mercator");


        /// <summary>
        /// Wyoming entries share latitude 40.6666666666667 (40 + 40/60) and 0.999941177.
        /// -105.166666666667 is -(105 + 10/60).
        /// </summary>
        [EPSGNumber(32055)]
        public static readonly ProjectedCoordinateSystem WyomingEast = new ProjectedCoordinateSystem(
                32055, 9003,
                new TransverseMercator(
                    new Latitude(40.6666666666667), new Longitude(-105.166666666667),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999941177,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Wyoming East");


        /// <summary>
        /// -107.333333333333 is -(107 + 20/60).
        /// </summary>
        [EPSGNumber(32056)]
        public static readonly ProjectedCoordinateSystem WyomingEastCentral = new ProjectedCoordinateSystem(
                32056, 9003,
                new TransverseMercator(
                    new Latitude(40.6666666666667), new Longitude(-107.333333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999941177,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Wyoming East Central");


        /// <summary>
        /// -110.083333333333 is -(110 + 5/60). Code 32058 comes before 32057 in field order because
        /// West sorts before WestCentral.
        /// </summary>
        [EPSGNumber(32058)]
        public static readonly ProjectedCoordinateSystem WyomingWest = new ProjectedCoordinateSystem(
                32058, 9003,
                new TransverseMercator(
                    new Latitude(40.6666666666667), new Longitude(-110.083333333333),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999941177,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Wyoming West");


        /// <summary>
        /// -108.75 is -(108 + 45/60). This is the last projected field, so the projected fields are
        /// all built once initialization passes it.
        /// </summary>
        [EPSGNumber(32057)]
        public static readonly ProjectedCoordinateSystem WyomingWestCentral = new ProjectedCoordinateSystem(
                32057, 9003,
                new TransverseMercator(
                    new Latitude(40.6666666666667), new Longitude(-108.75),
                    new Distance(152400.30480061, DistanceUnit.Meters), new Distance(0.0, DistanceUnit.Meters), 0.999941177,
                    Ellipsoid.FromEPSGNumber(7008)),
                "NAD27 / Wyoming West Central");

        #endregion

        #region Datum transformations

        /// <summary>
        /// Each transformation passes its EPSG code, the system from
        /// GeographicCoordinateSystem.FromEPSGNumber(4267), a name and seven doubles. The
        /// List&lt;double&gt; only gathers the values; ToArray hands the constructor a new double[]
        /// of length 7. Here the first three are -2, 124.7 and 196.
        /// </summary>
        [EPSGNumber(15699)]
        public static readonly CoordinateSystemTransformation Variant87 =
            new CoordinateSystemTransformation(15699,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (87)",
                                               new List<double>() { -2, 124.7, 196, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Field names copy the number in parentheses from the name string, so "(83)" gives
        /// Variant83. The first three values are (-8, 125, 190), and the last four are zero here as
        /// in every entry.
        /// </summary>
        [EPSGNumber(15855)]
        public static readonly CoordinateSystemTransformation Variant83 =
            new CoordinateSystemTransformation(15855,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (83)",
                                               new List<double>() { -8, 125, 190, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// A one-digit number is padded to two digits in the field name, so "(3)" becomes
        /// Variant03. Values (-10, 158, 187).
        /// </summary>
        [EPSGNumber(1172)]
        public static readonly CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation(1172,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (3)",
                                               new List<double>() { -10, 158, 187, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Field order follows neither code nor name number: Variant21 (code 1249) comes after
        /// Variant03 (code 1172). Values (-2, 152, 149).
        /// </summary>
        [EPSGNumber(1249)]
        public static readonly CoordinateSystemTransformation Variant21 =
            new CoordinateSystemTransformation(1249,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (21)",
                                               new List<double>() { -2, 152, 149, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-8, 159, 175). The geographic system is looked up again here, once per field,
        /// during static initialization.
        /// </summary>
        [EPSGNumber(1175)]
        public static readonly CoordinateSystemTransformation Variant06 =
            new CoordinateSystemTransformation(1175,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (6)",
                                               new List<double>() { -8, 159, 175, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-7, 162, 188). Code 1179 carries name number 10.
        /// </summary>
        [EPSGNumber(1179)]
        public static readonly CoordinateSystemTransformation Variant10 =
            new CoordinateSystemTransformation(1179,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (10)",
                                               new List<double>() { -7, 162, 188, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-9, 157, 184). Codes 1170 to 1187 map to name numbers by subtracting 1169: 1180
        /// − 1169 = 11.
        /// </summary>
        [EPSGNumber(1180)]
        public static readonly CoordinateSystemTransformation Variant11 =
            new CoordinateSystemTransformation(1180,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (11)",
                                               new List<double>() { -9, 157, 184, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (2, 204, 105). The second value, 204, is the largest and the third, 105, the
        /// smallest in the set.
        /// </summary>
        [EPSGNumber(1250)]
        public static readonly CoordinateSystemTransformation Variant22 =
            new CoordinateSystemTransformation(1250,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (22)",
                                               new List<double>() { 2, 204, 105, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-9, 152, 178). Code 1185 − 1169 = 16 matches the name.
        /// </summary>
        [EPSGNumber(1185)]
        public static readonly CoordinateSystemTransformation Variant16 =
            new CoordinateSystemTransformation(1185,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (16)",
                                               new List<double>() { -9, 152, 178, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Codes 15852 to 15856 carry name numbers 80 to 84, while 15699 and 15913 carry 87 and 86,
        /// so no single offset covers these codes. Values (-3, 154, 177).
        /// </summary>
        [EPSGNumber(15852)]
        public static readonly CoordinateSystemTransformation Variant80 =
            new CoordinateSystemTransformation(15852,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (80)",
                                               new List<double>() { -3, 154, 177, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-7, 151, 175).
        /// </summary>
        [EPSGNumber(15853)]
        public static readonly CoordinateSystemTransformation Variant81 =
            new CoordinateSystemTransformation(15853,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (81)",
                                               new List<double>() { -7, 151, 175, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-7, 151, 178), which differ from Variant81 only in the third value.
        /// </summary>
        [EPSGNumber(15854)]
        public static readonly CoordinateSystemTransformation Variant82 =
            new CoordinateSystemTransformation(15854,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (82)",
                                               new List<double>() { -7, 151, 178, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (0, 125, 194). With a zero first value, only the second and third values are
        /// non-zero.
        /// </summary>
        [EPSGNumber(1171)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(1171,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (2)",
                                               new List<double>() { 0, 125, 194, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (11, 114, 195). 11 is the largest first value and 114 the smallest second value
        /// in the set.
        /// </summary>
        [EPSGNumber(1186)]
        public static readonly CoordinateSystemTransformation Variant17 =
            new CoordinateSystemTransformation(1186,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (17)",
                                               new List<double>() { 11, 114, 195, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (0, 125, 196), which differ from Variant02 only in the third value, 196 against
        /// 194.
        /// </summary>
        [EPSGNumber(15913)]
        public static readonly CoordinateSystemTransformation Variant86 =
            new CoordinateSystemTransformation(15913,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (86)",
                                               new List<double>() { 0, 125, 196, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-5, 135, 172). Code 1176 − 1169 = 7.
        /// </summary>
        [EPSGNumber(1176)]
        public static readonly CoordinateSystemTransformation Variant07 =
            new CoordinateSystemTransformation(1176,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (7)",
                                               new List<double>() { -5, 135, 172, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-7, 139, 181).
        /// </summary>
        [EPSGNumber(1183)]
        public static readonly CoordinateSystemTransformation Variant14 =
            new CoordinateSystemTransformation(1183,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (14)",
                                               new List<double>() { -7, 139, 181, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-7, 158, 172). Code 15856 carries name number 84.
        /// </summary>
        [EPSGNumber(15856)]
        public static readonly CoordinateSystemTransformation Variant84 =
            new CoordinateSystemTransformation(15856,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (84)",
                                               new List<double>() { -7, 158, 172, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// The only entry written one value per line and the only one with fractional values in all
        /// three first slots (-4.2, 135.4, 181.9). The labels name the seven slots that the other
        /// entries fill by position.
        /// </summary>
        [EPSGNumber(1530)]
        public static readonly CoordinateSystemTransformation Variant30 =
            new CoordinateSystemTransformation(1530,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (30)",
                                               new List<double>() { -4.2, // dx
                                                                    135.4, // dy
                                                                    181.9, // dz
                                                                    0,     // ex
                                                                    0,     // ey
                                                                    0,     // ez
                                                                    0      // ppm
                                                                  }.ToArray());


        /// <summary>
        /// Values (-8, 160, 176).
        /// </summary>
        [EPSGNumber(1173)]
        public static readonly CoordinateSystemTransformation Variant04 =
            new CoordinateSystemTransformation(1173,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (4)",
                                               new List<double>() { -8, 160, 176, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (4, 159, 188).
        /// </summary>
        [EPSGNumber(1182)]
        public static readonly CoordinateSystemTransformation Variant13 =
            new CoordinateSystemTransformation(1182,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (13)",
                                               new List<double>() { 4, 159, 188, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-3, 142, 183). Code 1170 starts the 1170–1187 run.
        /// </summary>
        [EPSGNumber(1170)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(1170,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (1)",
                                               new List<double>() { -3, 142, 183, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-12, 130, 190). Code 1187, name number 18, ends that run.
        /// </summary>
        [EPSGNumber(1187)]
        public static readonly CoordinateSystemTransformation Variant18 =
            new CoordinateSystemTransformation(1187,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (18)",
                                               new List<double>() { -12, 130, 190, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-4, 154, 178).
        /// </summary>
        [EPSGNumber(1177)]
        public static readonly CoordinateSystemTransformation Variant08 =
            new CoordinateSystemTransformation(1177,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (8)",
                                               new List<double>() { -4, 154, 178, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (1, 140, 165).
        /// </summary>
        [EPSGNumber(1178)]
        public static readonly CoordinateSystemTransformation Variant09 =
            new CoordinateSystemTransformation(1178,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (9)",
                                               new List<double>() { 1, 140, 165, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-9, 161, 179).
        /// </summary>
        [EPSGNumber(1174)]
        public static readonly CoordinateSystemTransformation Variant05 =
            new CoordinateSystemTransformation(1174,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (5)",
                                               new List<double>() { -9, 161, 179, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (0, 125, 201). 201 is the largest third value in the set.
        /// </summary>
        [EPSGNumber(1184)]
        public static readonly CoordinateSystemTransformation Variant15 =
            new CoordinateSystemTransformation(1184,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (15)",
                                               new List<double>() { 0, 125, 201, 0, 0, 0, 0 }.ToArray());


        /// <summary>
        /// Values (-22, 160, 190). -22 is the smallest first value, and this last field ends the
        /// static initialization.
        /// </summary>
        [EPSGNumber(1181)]
        public static readonly CoordinateSystemTransformation Variant12 =
            new CoordinateSystemTransformation(1181,
                                               GeographicCoordinateSystem.FromEPSGNumber(4267),
                                               "NAD27 to WGS 84 (12)",
                                               new List<double>() { -22, 160, 190, 0, 0, 0, 0 }.ToArray());

        #endregion

        #endregion
    }
}
