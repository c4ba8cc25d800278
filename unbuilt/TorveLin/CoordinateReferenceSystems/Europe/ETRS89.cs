/*
 * Holds ETRS89 projected systems as shared read-only instances. These cover Austria, Belgium, the
 * Finnish GK zones, Faroe, Guernsey, Jersey, the Kp2000 zones, Poland, TM 30 NE, TM Baltic93, the
 * ETRS-LAEA, ETRS-LCC and ETRS-TM grids, and UTM zones 28N to 38N, plus one transformation named
 * for WGS 84. Every projection is a TransverseMercator, LambertConformalConic or
 * LambertAzimuthalEqualArea on the ellipsoid fetched by EPSG number 7019, with Distance values in
 * DistanceUnit.Metre. Each EPSGNumber attribute repeats the first constructor argument. On first
 * access all fields are built in declaration order, and then the static constructor calls
 * LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
    /// <summary>
    /// The class is static with no instance state. Fields are ordered alphabetically by name, not
    /// by EPSG number, so a new entry's position has no effect beyond when its initializer runs.
    /// </summary>
    [IsEpsgType(true)]
    public static class ETRS89
    {
        /// <summary>
        /// This is a Lambert conformal conic with origin latitude 47.5 and central longitude
        /// 13.3333333333333, which is 13 degrees 20 minutes. The two further latitudes are 49 and
        /// 46, given higher first. Both Distance arguments are 400000 metres.
        /// </summary>
        [EPSGNumber(19947)]
        public static readonly ProjectedCoordinateSystem AustriaLambert = new ProjectedCoordinateSystem(
            19947,
            9001,
            new LambertConformalConic(
                new Latitude(47.5),
                new Longitude(13.3333333333333),
                new Latitude(49),
                new Latitude(46),
                new Distance(400000, DistanceUnit.Metre),
                new Distance(400000, DistanceUnit.Metre),
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Austria Lambert"
            );

        /// <summary>
        /// The origin is 50.797815, 4.35921583333333 in decimal degrees. The longitude is 4 degrees
        /// 21 minutes 33.177 seconds (0.35921583… × 60 = 21.5529…, and 0.5529… × 60 ≈ 33.177). The
        /// further latitudes 49.8333333333333 and 51.1666666666667 are 49 degrees 50 minutes and 51
        /// degrees 10 minutes, given lower first, unlike Austria. The Distance arguments are 150328
        /// and 166262 metres.
        /// </summary>
        [EPSGNumber(19862)]
        public static readonly ProjectedCoordinateSystem BelgianLambert2005 = new ProjectedCoordinateSystem(
            19862,
            9001,
            new LambertConformalConic(
                new Latitude(50.797815),
                new Longitude(4.35921583333333),
                new Latitude(49.8333333333333),
                new Latitude(51.1666666666667),
                new Distance(150328, DistanceUnit.Metre),
                new Distance(166262, DistanceUnit.Metre),
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Belgian Lambert 2005"
            );

        /// <summary>
        /// The Finnish GK zones share origin Latitude.Empty, a first Distance of 500000 metres, a
        /// zero second Distance and scale 1. Each central longitude equals the zone number in the
        /// name, 19 here. EPSG numbers run 18183 to 18190 for GK19FIN to GK26FIN and then 18195 to
        /// 18199 for GK27FIN to GK31FIN, so no single offset maps zone to number.
        /// </summary>
        [EPSGNumber(18183)]
        public static readonly ProjectedCoordinateSystem ETRS_GK19FIN = new ProjectedCoordinateSystem(
            18183,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(19),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK19FIN"
            );

        [EPSGNumber(18184)]
        public static readonly ProjectedCoordinateSystem ETRS_GK20FIN = new ProjectedCoordinateSystem(
            18184,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(20),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK20FIN"
            );

        [EPSGNumber(18185)]
        public static readonly ProjectedCoordinateSystem ETRS_GK21FIN = new ProjectedCoordinateSystem(
            18185,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(21),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK21FIN"
            );

        [EPSGNumber(18186)]
        public static readonly ProjectedCoordinateSystem ETRS_GK22FIN = new ProjectedCoordinateSystem(
            18186,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(22),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK22FIN"
            );

        [EPSGNumber(18187)]
        public static readonly ProjectedCoordinateSystem ETRS_GK23FIN = new ProjectedCoordinateSystem(
            18187,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(23),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK23FIN"
            );

        [EPSGNumber(18188)]
        public static readonly ProjectedCoordinateSystem ETRS_GK24FIN = new ProjectedCoordinateSystem(
            18188,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(24),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK24FIN"
            );

        [EPSGNumber(18189)]
        public static readonly ProjectedCoordinateSystem ETRS_GK25FIN = new ProjectedCoordinateSystem(
            18189,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(25),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK25FIN"
            );

        [EPSGNumber(18190)]
        public static readonly ProjectedCoordinateSystem ETRS_GK26FIN = new ProjectedCoordinateSystem(
            18190,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(26),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK26FIN"
            );

        /// <summary>
        /// This is the first zone numbered from 18195. Here 18195 − 27 = 18168, whereas the zones
        /// above give 18183 − 19 = 18164.
        /// </summary>
        [EPSGNumber(18195)]
        public static readonly ProjectedCoordinateSystem ETRS_GK27FIN = new ProjectedCoordinateSystem(
            18195,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(27),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK27FIN"
            );

        [EPSGNumber(18196)]
        public static readonly ProjectedCoordinateSystem ETRS_GK28FIN = new ProjectedCoordinateSystem(
            18196,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(28),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK28FIN"
            );

        [EPSGNumber(18197)]
        public static readonly ProjectedCoordinateSystem ETRS_GK29FIN = new ProjectedCoordinateSystem(
            18197,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(29),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK29FIN"
            );

        [EPSGNumber(18198)]
        public static readonly ProjectedCoordinateSystem ETRS_GK30FIN = new ProjectedCoordinateSystem(
            18198,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(30),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK30FIN"
            );

        /// <summary>
        /// This is the last Finnish GK zone, with central longitude 31 and EPSG number 18199.
        /// </summary>
        [EPSGNumber(18199)]
        public static readonly ProjectedCoordinateSystem ETRS_GK31FIN = new ProjectedCoordinateSystem(
            18199,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(31),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-GK31FIN"
            );

        /// <summary>
        /// This is a Lambert azimuthal equal-area projection with origin latitude 52 and longitude
        /// 10, and Distance arguments of 4321000 and 3210000 metres. This constructor takes neither
        /// a scale nor further latitudes.
        /// </summary>
        [EPSGNumber(19986)]
        public static readonly ProjectedCoordinateSystem ETRS_LAEA = new ProjectedCoordinateSystem(
            19986,
            9001,
            new LambertAzimuthalEqualArea(
                new Latitude(52),
                new Longitude(10),
                new Distance(4321000, DistanceUnit.Metre),
                new Distance(3210000, DistanceUnit.Metre),
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-LAEA"
            );

        /// <summary>
        /// This Lambert conformal conic shares ETRS-LAEA's origin, latitude 52 and longitude 10.
        /// Its further latitudes are 35 and 65, and its Distance arguments are 4000000 and 2800000
        /// metres.
        /// </summary>
        [EPSGNumber(19985)]
        public static readonly ProjectedCoordinateSystem ETRS_LCC = new ProjectedCoordinateSystem(
            19985,
            9001,
            new LambertConformalConic(
                new Latitude(52),
                new Longitude(10),
                new Latitude(35),
                new Latitude(65),
                new Distance(4000000, DistanceUnit.Metre),
                new Distance(2800000, DistanceUnit.Metre),
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-LCC"
            );

        /// <summary>
        /// ETRS-TM zones take central longitude 6 × zone − 183, so TM26 gives 156 − 183 = −27 and
        /// TM39 gives 234 − 183 = 51. They use origin Latitude.Empty, a first Distance of 500000
        /// metres and scale 0.9996. EPSG numbers are 16000 plus the zone, 16026 to 16039.
        /// </summary>
        [EPSGNumber(16026)]
        public static readonly ProjectedCoordinateSystem ETRS_TM26 = new ProjectedCoordinateSystem(
            16026,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-27),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM26"
            );

        [EPSGNumber(16027)]
        public static readonly ProjectedCoordinateSystem ETRS_TM27 = new ProjectedCoordinateSystem(
            16027,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-21),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM27"
            );

        [EPSGNumber(16028)]
        public static readonly ProjectedCoordinateSystem ETRS_TM28 = new ProjectedCoordinateSystem(
            16028,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-15),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM28"
            );

        [EPSGNumber(16029)]
        public static readonly ProjectedCoordinateSystem ETRS_TM29 = new ProjectedCoordinateSystem(
            16029,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-9),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM29"
            );

        [EPSGNumber(16030)]
        public static readonly ProjectedCoordinateSystem ETRS_TM30 = new ProjectedCoordinateSystem(
            16030,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-3),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM30"
            );

        /// <summary>
        /// TM31 is the first ETRS-TM zone with a positive central longitude, 6 × 31 − 183 = 3.
        /// </summary>
        [EPSGNumber(16031)]
        public static readonly ProjectedCoordinateSystem ETRS_TM31 = new ProjectedCoordinateSystem(
            16031,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(3),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM31"
            );

        [EPSGNumber(16032)]
        public static readonly ProjectedCoordinateSystem ETRS_TM32 = new ProjectedCoordinateSystem(
            16032,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(9),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM32"
            );

        [EPSGNumber(16033)]
        public static readonly ProjectedCoordinateSystem ETRS_TM33 = new ProjectedCoordinateSystem(
            16033,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(15),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM33"
            );

        [EPSGNumber(16034)]
        public static readonly ProjectedCoordinateSystem ETRS_TM34 = new ProjectedCoordinateSystem(
            16034,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(21),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM34"
            );

        /// <summary>
        /// ETRS_TM35 and ETRS_TM35FIN below pass identical projection arguments, central longitude
        /// 27 and scale 0.9996. They differ only in EPSG number (16035 and 16065) and in name.
        /// </summary>
        [EPSGNumber(16035)]
        public static readonly ProjectedCoordinateSystem ETRS_TM35 = new ProjectedCoordinateSystem(
            16035,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(27),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM35"
            );

        [EPSGNumber(16065)]
        public static readonly ProjectedCoordinateSystem ETRS_TM35FIN = new ProjectedCoordinateSystem(
            16065,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(27),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM35FIN"
            );

        [EPSGNumber(16036)]
        public static readonly ProjectedCoordinateSystem ETRS_TM36 = new ProjectedCoordinateSystem(
            16036,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(33),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM36"
            );

        [EPSGNumber(16037)]
        public static readonly ProjectedCoordinateSystem ETRS_TM37 = new ProjectedCoordinateSystem(
            16037,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(39),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM37"
            );

        [EPSGNumber(16038)]
        public static readonly ProjectedCoordinateSystem ETRS_TM38 = new ProjectedCoordinateSystem(
            16038,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(45),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM38"
            );

        [EPSGNumber(16039)]
        public static readonly ProjectedCoordinateSystem ETRS_TM39 = new ProjectedCoordinateSystem(
            16039,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(51),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / ETRS-TM39"
            );

        /// <summary>
        /// This uses the six-argument LambertConformalConic form: origin latitude 62 and longitude
        /// -9, two Distance arguments of 500000 metres, and a numeric 1 where Austria, Belgium and
        /// ETRS-LCC pass two further latitudes.
        /// </summary>
        [EPSGNumber(19870)]
        public static readonly ProjectedCoordinateSystem FaroeLambert = new ProjectedCoordinateSystem(
            19870,
            9001,
            new LambertConformalConic(
                new Latitude(62),
                new Longitude(-9),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(500000, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Faroe Lambert"
            );

        /// <summary>
        /// The origin latitude is 49.5, and the longitude -2.41666666666667 is 2 degrees 25 minutes
        /// west (25/60 = 0.41666…). The Distance arguments are 47000 and 50000 metres, and the
        /// scale is 0.999997.
        /// </summary>
        [EPSGNumber(19998)]
        public static readonly ProjectedCoordinateSystem GuernseyGrid = new ProjectedCoordinateSystem(
            19998,
            9001,
            new TransverseMercator(
                new Latitude(49.5),
                new Longitude(-2.41666666666667),
                new Distance(47000, DistanceUnit.Metre),
                new Distance(50000, DistanceUnit.Metre),
                0.999997,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Guernsey Grid"
            );

        /// <summary>
        /// The origin is 49.225, -2.135, with Distance arguments of 40000 and 70000 metres. The
        /// scale 0.9999999 differs from 1 by 0.0000001, while Guernsey's differs by 0.000003.
        /// </summary>
        [EPSGNumber(19999)]
        public static readonly ProjectedCoordinateSystem JerseyTransverseMercator = new ProjectedCoordinateSystem(
            19999,
            9001,
            new TransverseMercator(
                new Latitude(49.225),
                new Longitude(-2.135),
                new Distance(40000, DistanceUnit.Metre),
                new Distance(70000, DistanceUnit.Metre),
                0.9999999,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Jersey Transverse Mercator"
            );

        /// <summary>
        /// The three Kp2000 zones use Latitude.Empty as origin and differ in central longitude,
        /// first Distance and scale. Bornholm uses 15, 900000 metres and 1; Jutland uses 9.5,
        /// 200000 metres and 0.99995; Zealand uses 12, 500000 metres and 0.99995. The declaration
        /// is alphabetical, so 18403 precedes 18401.
        /// </summary>
        [EPSGNumber(18403)]
        public static readonly ProjectedCoordinateSystem Kp2000Bornholm = new ProjectedCoordinateSystem(
            18403,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(15),
                new Distance(900000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                1,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Kp2000 Bornholm"
            );

        [EPSGNumber(18401)]
        public static readonly ProjectedCoordinateSystem Kp2000Jutland = new ProjectedCoordinateSystem(
            18401,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(9.5),
                new Distance(200000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.99995,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Kp2000 Jutland"
            );

        [EPSGNumber(18402)]
        public static readonly ProjectedCoordinateSystem Kp2000Zealand = new ProjectedCoordinateSystem(
            18402,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(12),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.99995,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Kp2000 Zealand"
            );

        /// <summary>
        /// The Poland CS2000 zones 5 to 8 follow two rules: central longitude is 3 × zone, and the
        /// first Distance is zone × 1000000 + 500000. For example, zone 5 gives 15 and 5500000, and
        /// zone 8 gives 24 and 8500000. All four use scale 0.999923 and EPSG number 18300 plus the
        /// zone.
        /// </summary>
        [EPSGNumber(18305)]
        public static readonly ProjectedCoordinateSystem PolandCS2000Zone5 = new ProjectedCoordinateSystem(
            18305,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(15),
                new Distance(5500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.999923,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Poland CS2000 zone 5"
            );

        [EPSGNumber(18306)]
        public static readonly ProjectedCoordinateSystem PolandCS2000Zone6 = new ProjectedCoordinateSystem(
            18306,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(18),
                new Distance(6500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.999923,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Poland CS2000 zone 6"
            );

        [EPSGNumber(18307)]
        public static readonly ProjectedCoordinateSystem PolandCS2000Zone7 = new ProjectedCoordinateSystem(
            18307,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(21),
                new Distance(7500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.999923,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Poland CS2000 zone 7"
            );

        [EPSGNumber(18308)]
        public static readonly ProjectedCoordinateSystem PolandCS2000Zone8 = new ProjectedCoordinateSystem(
            18308,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(24),
                new Distance(8500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.999923,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Poland CS2000 zone 8"
            );

        /// <summary>
        /// Poland CS92 is the only field here with a negative second Distance, -5300000 metres. It
        /// uses central longitude 19 and scale 0.9993, and its EPSG number 18300 sits just below
        /// the CS2000 zones.
        /// </summary>
        [EPSGNumber(18300)]
        public static readonly ProjectedCoordinateSystem PolandCS92 = new ProjectedCoordinateSystem(
            18300,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(19),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(-5300000, DistanceUnit.Metre),
                0.9993,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / Poland CS92"
            );

        /// <summary>
        /// This uses central longitude 30 with scale 0.9996, the same scale as the ETRS-TM and UTM
        /// fields, whereas ETRS_GK30FIN uses the same longitude with scale 1.
        /// </summary>
        [EPSGNumber(16430)]
        public static readonly ProjectedCoordinateSystem TM30NE = new ProjectedCoordinateSystem(
            16430,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(30),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / TM 30 NE"
            );

        /// <summary>
        /// This uses central longitude 24 with scale 0.9996. Since 24 is not of the form 6 × zone −
        /// 183, it matches none of the UTM or ETRS-TM fields. Its EPSG number 25884 lies next to
        /// the UTM range 25828 to 25838.
        /// </summary>
        [EPSGNumber(25884)]
        public static readonly ProjectedCoordinateSystem TMBaltic93 = new ProjectedCoordinateSystem(
            25884,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(24),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / TM Baltic93"
            );

        /// <summary>
        /// UTM zones 28N to 38N carry EPSG number 25800 plus the zone. They pass the same
        /// projection arguments as ETRS_TM28 to ETRS_TM38: Latitude.Empty, central longitude 6 ×
        /// zone − 183 (zone 28 gives 168 − 183 = −15), a first Distance of 500000 metres and scale
        /// 0.9996. Editing one set without the other makes these pairs differ.
        /// </summary>
        [EPSGNumber(25828)]
        public static readonly ProjectedCoordinateSystem UTMZone28N = new ProjectedCoordinateSystem(
            25828,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-15),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / UTM zone 28N"
            );

        [EPSGNumber(25829)]
        public static readonly ProjectedCoordinateSystem UTMZone29N = new ProjectedCoordinateSystem(
            25829,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-9),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / UTM zone 29N"
            );

        [EPSGNumber(25830)]
        public static readonly ProjectedCoordinateSystem UTMZone30N = new ProjectedCoordinateSystem(
            25830,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-3),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / UTM zone 30N"
            );

        [EPSGNumber(25831)]
        public static readonly ProjectedCoordinateSystem UTMZone31N = new ProjectedCoordinateSystem(
            25831,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(3),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / UTM zone 31N"
            );

        [EPSGNumber(25832)]
        public static readonly ProjectedCoordinateSystem UTMZone32N = new ProjectedCoordinateSystem(
            25832,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(9),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / UTM zone 32N"
            );

        /// <summary>
        /// For zone 33, 6 × 33 − 183 = 15, the same central longitude as Kp2000 Bornholm and Poland
        /// CS2000 zone 5, which use other Distance and scale values.
        /// </summary>
        [EPSGNumber(25833)]
        public static readonly ProjectedCoordinateSystem UTMZone33N = new ProjectedCoordinateSystem(
            25833,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(15),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / UTM zone 33N"
            );

        [EPSGNumber(25834)]
        public static readonly ProjectedCoordinateSystem UTMZone34N = new ProjectedCoordinateSystem(
            25834,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(21),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / UTM zone 34N"
            );

        [EPSGNumber(25835)]
        public static readonly ProjectedCoordinateSystem UTMZone35N = new ProjectedCoordinateSystem(
            25835,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(27),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / UTM zone 35N"
            );

        [EPSGNumber(25836)]
        public static readonly ProjectedCoordinateSystem UTMZone36N = new ProjectedCoordinateSystem(
            25836,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(33),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / UTM zone 36N"
            );

        [EPSGNumber(25837)]
        public static readonly ProjectedCoordinateSystem UTMZone37N = new ProjectedCoordinateSystem(
            25837,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(39),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / UTM zone 37N"
            );

        /// <summary>
        /// Zone 38 passes the same projection arguments as NGN's UTMZone38N except for the
        /// ellipsoid, 7019 here and 7030 there. The EPSG numbers also differ, 25838 and 31838.
        /// </summary>
        [EPSGNumber(25838)]
        public static readonly ProjectedCoordinateSystem UTMZone38N = new ProjectedCoordinateSystem(
            25838,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(45),
                new Distance(500000, DistanceUnit.Metre),
                new Distance(0, DistanceUnit.Metre),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),

            "ETRS89 / UTM zone 38N"
            );

        /// <summary>
        /// The source of this transformation is the geographic system fetched by EPSG number 4258,
        /// with its seven values written out as zeros. The JGD2000 variant passes new double[7],
        /// which yields the same seven zeros.
        /// </summary>
        [EPSGNumber(1149)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1149,
            GeographicCoordinateSystem.FromEPSGNumber(4258),
            "ETRS89 to WGS 84 (1)",
            new double[]
            {
                0,
                0,
                0,
                0,
                0,
                0,
                0,
            });

        /// <summary>
        /// Declaring this constructor fixes the timing of type initialization: every initializer
        /// above, then this body, runs exactly once, at the first access to any member.
        /// LicenseRoot.Activate thus never runs before a field is built.
        /// </summary>
        static ETRS89()
        {
            LicenseRoot.Activate();
        }
    }
}
