/*
 * Builds a fixed catalogue of projected coordinate systems, plus one datum transformation. Each
 * entry is a static readonly field that combines a projection (transverse Mercator, Lambert
 * conformal conic or Lambert azimuthal equal-area), an ellipsoid fetched by code 7019, a display
 * name and its registry code. That code appears twice: in an EPSGNumber attribute and as the first
 * constructor argument, so the two copies must be kept equal when an entry is edited. Callers only
 * read the fields. The runtime builds them all, in textual order, the first time the class is
 * touched, and nothing here changes them afterward.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// The class is static, so it is never instantiated. If any field initializer throws, the class
    /// fails to initialize and every later access to it raises TypeInitializationException. One bad
    /// entry therefore makes the whole catalogue unusable, not just that field.
    /// </summary>
    [IsEpsgType(true)]
    public static class ETRS89 
    {
        /// <summary>
        /// Lambert conformal conic with its origin at 47.5°N, 13.3333333333333°E (13°20'), standard
        /// parallels 49° and 46°, and 400,000 m for both offsets. The value 9001 is passed
        /// unchanged to every projected entry in this class. Ellipsoid.FromEPSGNumber(7019) is
        /// called again for each field rather than shared through a local value.
        /// </summary>
        [EPSGNumber(19947)]
        public static readonly ProjectedCoordinateSystem AustriaLambert = 
            new ProjectedCoordinateSystem
                (19947, 9001, 
                new LambertConformalConic
                (new Latitude(47.5), new Longitude(13.3333333333333)
                , new Latitude(49)
                , new Latitude(46)
                , new Distance(400000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(400000, /*LinearUnit*/ DistanceUnit.Meters)
                , Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Austria Lambert");


        /// <summary>
        /// Origin 50.797815°N, 4.35921583333333°E, with standard parallels 49.8333333333333°
        /// (49°50') and 51.1666666666667° (51°10'). The parallels are given south-first here, while
        /// AustriaLambert gives them north-first. The offsets are 150,328 m and 166,262 m rather
        /// than round figures.
        /// </summary>
        [EPSGNumber(19862)]
        public static readonly ProjectedCoordinateSystem BelgianLambert2005 = 
            new ProjectedCoordinateSystem
                (19862, 9001, 
                new LambertConformalConic
                (new Latitude(50.797815), new Longitude(4.35921583333333)
                , new Latitude(49.8333333333333)
                , new Latitude(51.1666666666667)
                , new Distance(150328, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(166262, /*LinearUnit*/ DistanceUnit.Meters)
                , Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Belgian Lambert 2005");


        /// <summary>
        /// First of thirteen Finnish zones, GK19 to GK31, which differ only in code, meridian and
        /// name. The central meridian in degrees equals the zone number, so GK19 uses 19°E and GK31
        /// uses 31°E. Every zone uses scale 1, a 500,000 m easting offset and a zero northing
        /// offset. Latitude.Empty is passed as the origin latitude, as in the other zone grids.
        /// </summary>
        [EPSGNumber(18183)]
        public static readonly ProjectedCoordinateSystem ETRS_GK19FIN = 
            new ProjectedCoordinateSystem
                (18183, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(19)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK19FIN");


        /// <summary>
        /// Identical to ETRS_GK19FIN except for the 20°E meridian. Codes 18183 to 18190 cover zones
        /// 19 to 26, so for those eight the code is 18164 + zone; for zone 20 that gives 18164 + 20
        /// = 18184.
        /// </summary>
        [EPSGNumber(18184)]
        public static readonly ProjectedCoordinateSystem ETRS_GK20FIN = 
            new ProjectedCoordinateSystem
                (18184, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(20)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK20FIN");


        /// <summary>
        /// Zone 21, code 18164 + 21 = 18185.
        /// </summary>
        [EPSGNumber(18185)]
        public static readonly ProjectedCoordinateSystem ETRS_GK21FIN = 
            new ProjectedCoordinateSystem
                (18185, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(21)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK21FIN");


        [EPSGNumber(18186)]
        public static readonly ProjectedCoordinateSystem ETRS_GK22FIN = 
            new ProjectedCoordinateSystem
                (18186, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(22)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK22FIN");


        [EPSGNumber(18187)]
        public static readonly ProjectedCoordinateSystem ETRS_GK23FIN = 
            new ProjectedCoordinateSystem
                (18187, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(23)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK23FIN");


        /// <summary>
        /// Zone 24, meridian 24°E, code 18164 + 24 = 18188.
        /// </summary>
        [EPSGNumber(18188)]
        public static readonly ProjectedCoordinateSystem ETRS_GK24FIN = 
            new ProjectedCoordinateSystem
                (18188, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(24)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK24FIN");


        [EPSGNumber(18189)]
        public static readonly ProjectedCoordinateSystem ETRS_GK25FIN = 
            new ProjectedCoordinateSystem
                (18189, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(25)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK25FIN");


        /// <summary>
        /// Zone 26, the last code in the unbroken run: 18164 + 26 = 18190.
        /// </summary>
        [EPSGNumber(18190)]
        public static readonly ProjectedCoordinateSystem ETRS_GK26FIN = 
            new ProjectedCoordinateSystem
                (18190, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(26)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK26FIN");


        /// <summary>
        /// The codes jump from 18190 to 18195 here. Zones 27 to 31 use 18195 to 18199, so their
        /// offset is 18168 (18195 - 27). No single formula turns a zone number into a code across
        /// the whole Finnish set.
        /// </summary>
        [EPSGNumber(18195)]
        public static readonly ProjectedCoordinateSystem ETRS_GK27FIN = 
            new ProjectedCoordinateSystem
                (18195, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(27)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK27FIN");


        [EPSGNumber(18196)]
        public static readonly ProjectedCoordinateSystem ETRS_GK28FIN = 
            new ProjectedCoordinateSystem
                (18196, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(28)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK28FIN");


        /// <summary>
        /// Zone 29, code 18168 + 29 = 18197.
        /// </summary>
        [EPSGNumber(18197)]
        public static readonly ProjectedCoordinateSystem ETRS_GK29FIN = 
            new ProjectedCoordinateSystem
                (18197, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(29)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK29FIN");


        [EPSGNumber(18198)]
        public static readonly ProjectedCoordinateSystem ETRS_GK30FIN = 
            new ProjectedCoordinateSystem
                (18198, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(30)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK30FIN");


        /// <summary>
        /// Last Finnish zone: 31°E, code 18168 + 31 = 18199. Nothing generates these zones, so a
        /// new zone needs its own field, attribute, code, meridian and name.
        /// </summary>
        [EPSGNumber(18199)]
        public static readonly ProjectedCoordinateSystem ETRS_GK31FIN = 
            new ProjectedCoordinateSystem
                (18199, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(31)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-GK31FIN");


        /// <summary>
        /// Equal-area projection with a single origin at 52°N, 10°E, and no standard parallels or
        /// scale factor. The offsets are 4.321e+006 = 4,321,000 m and 3.21e+006 = 3,210,000 m. Its
        /// code, 19986, is one above ETRS_LCC's, even though it is declared first.
        /// </summary>
        [EPSGNumber(19986)]
        public static readonly ProjectedCoordinateSystem ETRS_LAEA = 
            new ProjectedCoordinateSystem
                (19986, 9001, 
                new LambertAzimuthalEqualArea
                (new Latitude(52), new Longitude(10)
                , new Distance(4.321e+006, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(3.21e+006, /*LinearUnit*/ DistanceUnit.Meters)
                , Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-LAEA");


        /// <summary>
        /// Shares ETRS_LAEA's origin of 52°N, 10°E, but is conformal, with standard parallels 35°
        /// and 65°. The offsets are 4e+006 = 4,000,000 m and 2.8e+006 = 2,800,000 m.
        /// </summary>
        [EPSGNumber(19985)]
        public static readonly ProjectedCoordinateSystem ETRS_LCC = 
            new ProjectedCoordinateSystem
                (19985, 9001, 
                new LambertConformalConic
                (new Latitude(52), new Longitude(10)
                , new Latitude(35)
                , new Latitude(65)
                , new Distance(4e+006, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(2.8e+006, /*LinearUnit*/ DistanceUnit.Meters)
                , Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-LCC");


        /// <summary>
        /// ETRS-TM26 to TM39 place the central meridian at 6 × zone − 183 degrees, so 6 × 26 − 183
        /// = −27. All use scale 0.9996 and a 500,000 m easting offset, and each code is 16000 +
        /// zone.
        /// </summary>
        [EPSGNumber(16026)]
        public static readonly ProjectedCoordinateSystem ETRS_TM26 = 
            new ProjectedCoordinateSystem
                (16026, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(-27)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM26");


        /// <summary>
        /// 6 × 27 − 183 = −21, so the meridian is −21°; code 16027.
        /// </summary>
        [EPSGNumber(16027)]
        public static readonly ProjectedCoordinateSystem ETRS_TM27 = 
            new ProjectedCoordinateSystem
                (16027, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(-21)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM27");


        /// <summary>
        /// 6 × 28 − 183 = −15; the same parameters as UTMZone28N under a different code.
        /// </summary>
        [EPSGNumber(16028)]
        public static readonly ProjectedCoordinateSystem ETRS_TM28 = 
            new ProjectedCoordinateSystem
                (16028, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(-15)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM28");


        [EPSGNumber(16029)]
        public static readonly ProjectedCoordinateSystem ETRS_TM29 = 
            new ProjectedCoordinateSystem
                (16029, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(-9)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM29");


        /// <summary>
        /// 6 × 30 − 183 = −3, matching UTMZone30N.
        /// </summary>
        [EPSGNumber(16030)]
        public static readonly ProjectedCoordinateSystem ETRS_TM30 = 
            new ProjectedCoordinateSystem
                (16030, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(-3)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM30");


        /// <summary>
        /// 6 × 31 − 183 = 3, the first of these zones east of Greenwich.
        /// </summary>
        [EPSGNumber(16031)]
        public static readonly ProjectedCoordinateSystem ETRS_TM31 = 
            new ProjectedCoordinateSystem
                (16031, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(3)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM31");


        [EPSGNumber(16032)]
        public static readonly ProjectedCoordinateSystem ETRS_TM32 = 
            new ProjectedCoordinateSystem
                (16032, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(9)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM32");


        [EPSGNumber(16033)]
        public static readonly ProjectedCoordinateSystem ETRS_TM33 = 
            new ProjectedCoordinateSystem
                (16033, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(15)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM33");


        /// <summary>
        /// 6 × 34 − 183 = 21°E. The parameters equal UTMZone34N (25834) and PolandCS2000Zone7's
        /// meridian, but that Polish grid uses a different scale and offset.
        /// </summary>
        [EPSGNumber(16034)]
        public static readonly ProjectedCoordinateSystem ETRS_TM34 = 
            new ProjectedCoordinateSystem
                (16034, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(21)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM34");


        /// <summary>
        /// 6 × 35 − 183 = 27°E; code 16035.
        /// </summary>
        [EPSGNumber(16035)]
        public static readonly ProjectedCoordinateSystem ETRS_TM35 = 
            new ProjectedCoordinateSystem
                (16035, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(27)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM35");


        /// <summary>
        /// Same projection parameters as ETRS_TM35 (27°E, scale 0.9996, 500,000 m), registered
        /// under its own code and name. Code 16065 falls outside the 16000 + zone rule. A change to
        /// one of these two entries is not carried over to the other.
        /// </summary>
        [EPSGNumber(16065)]
        public static readonly ProjectedCoordinateSystem ETRS_TM35FIN = 
            new ProjectedCoordinateSystem
                (16065, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(27)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM35FIN");


        /// <summary>
        /// 6 × 36 − 183 = 33°E, matching UTMZone36N.
        /// </summary>
        [EPSGNumber(16036)]
        public static readonly ProjectedCoordinateSystem ETRS_TM36 = 
            new ProjectedCoordinateSystem
                (16036, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(33)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM36");


        [EPSGNumber(16037)]
        public static readonly ProjectedCoordinateSystem ETRS_TM37 = 
            new ProjectedCoordinateSystem
                (16037, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(39)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM37");


        /// <summary>
        /// 6 × 38 − 183 = 45°E.
        /// </summary>
        [EPSGNumber(16038)]
        public static readonly ProjectedCoordinateSystem ETRS_TM38 = 
            new ProjectedCoordinateSystem
                (16038, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(45)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM38");


        /// <summary>
        /// Last of this series: 6 × 39 − 183 = 51°E, code 16039. There is no matching UTM entry for
        /// zone 39 here.
        /// </summary>
        [EPSGNumber(16039)]
        public static readonly ProjectedCoordinateSystem ETRS_TM39 = 
            new ProjectedCoordinateSystem
                (16039, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(51)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / ETRS-TM39");


        /// <summary>
        /// Unlike the other LambertConformalConic entries, this one passes no standard parallels.
        /// It uses the overload that takes an origin (62°N, −9°), two 500,000 m distances, a scale
        /// factor of 1 and the ellipsoid.
        /// </summary>
        [EPSGNumber(19870)]
        public static readonly ProjectedCoordinateSystem FaroeLambert = 
            new ProjectedCoordinateSystem
                (19870, 9001, 
                new LambertConformalConic
                (new Latitude(62), new Longitude(-9)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Faroe Lambert");


        /// <summary>
        /// Unlike the zone grids, this passes an explicit origin latitude of 49.5° and a central
        /// meridian of −2.41666666666667° (−2°25'). The offsets are small, 47,000 m and 50,000 m,
        /// and the scale is 0.999997 = 1 − 3e-6.
        /// </summary>
        [EPSGNumber(19998)]
        public static readonly ProjectedCoordinateSystem GuernseyGrid = 
            new ProjectedCoordinateSystem
                (19998, 9001, 
                new TransverseMercator
                (new Latitude(49.5), new Longitude(-2.41666666666667)
                , new Distance(47000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(50000, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.999997, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Guernsey Grid");


        /// <summary>
        /// Origin 49.225°N, −2.135°, with offsets of 40,000 m and 70,000 m. The scale is 0.9999999
        /// = 1 − 1e-7, even closer to 1 than GuernseyGrid's.
        /// </summary>
        [EPSGNumber(19999)]
        public static readonly ProjectedCoordinateSystem JerseyTransverseMercator = 
            new ProjectedCoordinateSystem
                (19999, 9001, 
                new TransverseMercator
                (new Latitude(49.225), new Longitude(-2.135)
                , new Distance(40000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(70000, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9999999, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Jersey Transverse Mercator");


        /// <summary>
        /// 15°E with scale 1 and a 900,000 m easting offset. The three Kp2000 fields are declared
        /// out of code order (18403 before 18401 and 18402); declaration order only decides the
        /// order in which they are initialized.
        /// </summary>
        [EPSGNumber(18403)]
        public static readonly ProjectedCoordinateSystem Kp2000Bornholm = 
            new ProjectedCoordinateSystem
                (18403, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(15)
                , new Distance(900000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 1, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Kp2000 Bornholm");


        /// <summary>
        /// 9.5°E, a 200,000 m easting offset and scale 0.99995 = 1 − 5e-5.
        /// </summary>
        [EPSGNumber(18401)]
        public static readonly ProjectedCoordinateSystem Kp2000Jutland = 
            new ProjectedCoordinateSystem
                (18401, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(9.5)
                , new Distance(200000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.99995, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Kp2000 Jutland");


        /// <summary>
        /// 12°E with a 500,000 m offset and the same scale, 0.99995, as Kp2000Jutland.
        /// </summary>
        [EPSGNumber(18402)]
        public static readonly ProjectedCoordinateSystem Kp2000Zealand = 
            new ProjectedCoordinateSystem
                (18402, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(12)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.99995, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Kp2000 Zealand");


        /// <summary>
        /// For the CS2000 zones, the central meridian is 3 × zone degrees and the easting offset is
        /// zone × 1,000,000 + 500,000 m. Zone 5 therefore gives 15°E and 5.5e+006 = 5,500,000 m, so
        /// eastings within 500 km of the meridian begin with the zone digit. All four zones use
        /// scale 0.999923.
        /// </summary>
        [EPSGNumber(18305)]
        public static readonly ProjectedCoordinateSystem PolandCS2000Zone5 = 
            new ProjectedCoordinateSystem
                (18305, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(15)
                , new Distance(5.5e+006, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.999923, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Poland CS2000 zone 5");


        /// <summary>
        /// Zone 6: 3 × 6 = 18°E and 6 × 1,000,000 + 500,000 = 6,500,000 m.
        /// </summary>
        [EPSGNumber(18306)]
        public static readonly ProjectedCoordinateSystem PolandCS2000Zone6 = 
            new ProjectedCoordinateSystem
                (18306, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(18)
                , new Distance(6.5e+006, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.999923, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Poland CS2000 zone 6");


        /// <summary>
        /// Zone 7: 3 × 7 = 21°E and 7,500,000 m.
        /// </summary>
        [EPSGNumber(18307)]
        public static readonly ProjectedCoordinateSystem PolandCS2000Zone7 = 
            new ProjectedCoordinateSystem
                (18307, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(21)
                , new Distance(7.5e+006, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.999923, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Poland CS2000 zone 7");


        /// <summary>
        /// Zone 8: 3 × 8 = 24°E and 8,500,000 m. This is the same meridian as TMBaltic93, with a
        /// different scale and offset.
        /// </summary>
        [EPSGNumber(18308)]
        public static readonly ProjectedCoordinateSystem PolandCS2000Zone8 = 
            new ProjectedCoordinateSystem
                (18308, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(24)
                , new Distance(8.5e+006, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.999923, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Poland CS2000 zone 8");


        /// <summary>
        /// A single zone at 19°E with scale 0.9993. The northing offset is negative, −5.3e+006 =
        /// −5,300,000 m, the only negative distance in this class. The easting offset is 500,000 m.
        /// </summary>
        [EPSGNumber(18300)]
        public static readonly ProjectedCoordinateSystem PolandCS92 = 
            new ProjectedCoordinateSystem
                (18300, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(19)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(-5.3e+006, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9993, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / Poland CS92");


        /// <summary>
        /// 30°E, scale 0.9996 and a 500,000 m easting offset; the same meridian as ETRS_GK30FIN,
        /// but that entry uses scale 1.
        /// </summary>
        [EPSGNumber(16430)]
        public static readonly ProjectedCoordinateSystem TM30NE = 
            new ProjectedCoordinateSystem
                (16430, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(30)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / TM 30 NE");


        /// <summary>
        /// 24°E with scale 0.9996. Code 25884 sits next to the UTM codes 25828 to 25838, but it is
        /// not a UTM zone: (24 + 183) / 6 = 34.5 is not a whole zone number.
        /// </summary>
        [EPSGNumber(25884)]
        public static readonly ProjectedCoordinateSystem TMBaltic93 = 
            new ProjectedCoordinateSystem
                (25884, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(24)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / TM Baltic93");


        /// <summary>
        /// The UTM entries repeat the ETRS-TM parameters zone for zone; 28N matches ETRS_TM28 at 6
        /// × 28 − 183 = −15. Each code is 25800 + zone.
        /// </summary>
        [EPSGNumber(25828)]
        public static readonly ProjectedCoordinateSystem UTMZone28N = 
            new ProjectedCoordinateSystem
                (25828, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(-15)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / UTM zone 28N");


        [EPSGNumber(25829)]
        public static readonly ProjectedCoordinateSystem UTMZone29N = 
            new ProjectedCoordinateSystem
                (25829, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(-9)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / UTM zone 29N");


        /// <summary>
        /// 6 × 30 − 183 = −3; code 25830.
        /// </summary>
        [EPSGNumber(25830)]
        public static readonly ProjectedCoordinateSystem UTMZone30N = 
            new ProjectedCoordinateSystem
                (25830, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(-3)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / UTM zone 30N");


        [EPSGNumber(25831)]
        public static readonly ProjectedCoordinateSystem UTMZone31N = 
            new ProjectedCoordinateSystem
                (25831, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(3)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / UTM zone 31N");


        /// <summary>
        /// 6 × 32 − 183 = 9°E; code 25832, the same parameters as ETRS_TM32.
        /// </summary>
        [EPSGNumber(25832)]
        public static readonly ProjectedCoordinateSystem UTMZone32N = 
            new ProjectedCoordinateSystem
                (25832, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(9)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / UTM zone 32N");


        [EPSGNumber(25833)]
        public static readonly ProjectedCoordinateSystem UTMZone33N = 
            new ProjectedCoordinateSystem
                (25833, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(15)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / UTM zone 33N");


        /// <summary>
        /// 6 × 34 − 183 = 21°E; code 25834.
        /// </summary>
        [EPSGNumber(25834)]
        public static readonly ProjectedCoordinateSystem UTMZone34N = 
            new ProjectedCoordinateSystem
                (25834, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(21)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / UTM zone 34N");


        [EPSGNumber(25835)]
        public static readonly ProjectedCoordinateSystem UTMZone35N = 
            new ProjectedCoordinateSystem
                (25835, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(27)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / UTM zone 35N");


        /// <summary>
        /// 6 × 36 − 183 = 33°E; code 25836.
        /// </summary>
        [EPSGNumber(25836)]
        public static readonly ProjectedCoordinateSystem UTMZone36N = 
            new ProjectedCoordinateSystem
                (25836, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(33)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / UTM zone 36N");


        [EPSGNumber(25837)]
        public static readonly ProjectedCoordinateSystem UTMZone37N = 
            new ProjectedCoordinateSystem
                (25837, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(39)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / UTM zone 37N");


        /// <summary>
        /// Last UTM zone here: 6 × 38 − 183 = 45°E, code 25838.
        /// </summary>
        [EPSGNumber(25838)]
        public static readonly ProjectedCoordinateSystem UTMZone38N = 
            new ProjectedCoordinateSystem
                (25838, 9001, 
                new TransverseMercator
                (Latitude.Empty, new Longitude(45)
                , new Distance(500000, /*LinearUnit*/ DistanceUnit.Meters)
                , new Distance(0, /*LinearUnit*/ DistanceUnit.Meters)
                , 0.9996, Ellipsoid.FromEPSGNumber(7019)), "ETRS89 / UTM zone 38N");


        /// <summary>
        /// A datum transformation, not a projection, so it takes no 9001 value, projection or
        /// ellipsoid. It receives code 1149, the geographic system fetched by code 4258, a name and
        /// a seven-element array. The target datum appears only in the name string. All seven
        /// values are zero; read as the usual three shifts, three rotations and a scale change,
        /// they leave coordinates unchanged.
        /// </summary>
        [EPSGNumber(1149)]
        public static readonly CoordinateSystemTransformation Variant01 = 
            new CoordinateSystemTransformation
                (1149, 
                GeographicCoordinateSystem.FromEPSGNumber(4258), "ETRS89 to WGS 84 (1)", new double[] { 0, 0, 0, 0, 0, 0, 0 });

    }
}
