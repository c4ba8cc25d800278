/*
 * Builds a fixed set of Beijing 1954 map grids and datum shifts as static readonly fields, and
 * tags each one with the registry number it was created with. Every grid is a transverse Mercator
 * projection on the one ellipsoid fetched by Ellipsoid.FromEPSGNumber(7024), with unit scale and a
 * zero northing offset. The grids differ only in their central meridian and easting offset. The
 * four transformations take their source system from
 * GeographicCoordinateSystem.FromEPSGNumber(4214). All field initializers run in textual order the
 * first time any member is accessed, and only afterwards does the static constructor call
 * LicenseRoot.Activate.
 */
namespace TorveLin.CoordinateReferenceSystems.Asia
{
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// EPSG data set version 6.13
    /// </summary>
    /// <version>1.0, 2007/08/05</version>
    /// <since>0.1</since>
    [IsEpsgType(true)]
    public static class Beijing1954
    {
        #region Public Static Readonly Fields

        /// <summary>
        /// A 3-degree grid on 102°E with a plain 500,000 m easting offset, so the meridian itself
        /// reads 500,000 and a point 30 km east reads 530,000. Zone34 below uses the same meridian
        /// with 34,500,000 instead. The attribute repeats the first constructor argument, so change
        /// both together.
        /// </summary>
        [EPSGNumber(16394)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM102E =
            new ProjectedCoordinateSystem(
                16394,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(102),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 102E");

        /// <summary>
        /// The 105°E grid, paired with Zone35 (35 × 3 = 105). Its projection arguments equal those
        /// of Gauss_KrugerCM105E in the 6-degree set, and only the registry number and name tell
        /// the two apart.
        /// </summary>
        [EPSGNumber(16318)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM105E =
            new ProjectedCoordinateSystem(
                16318,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(105),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 105E");

        /// <summary>
        /// The 108°E grid, matching Zone36 (108 / 3 = 36). No 6-degree grid in this class shares
        /// this meridian: the 6-degree meridians run 75, 81, …, 135, and 108 − 75 = 33 is not a
        /// multiple of 6.
        /// </summary>
        [EPSGNumber(16396)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM108E =
            new ProjectedCoordinateSystem(
                16396,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(108),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 108E");

        /// <summary>
        /// The 111°E grid. It is zone 37 in the 3-degree numbering (111 / 3) and also the meridian
        /// of 6-degree zone 19 ((111 + 3) / 6), so Gauss_KrugerCM111E carries the same projection
        /// arguments.
        /// </summary>
        [EPSGNumber(16319)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM111E =
            new ProjectedCoordinateSystem(
                16319,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(111),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 111E");

        /// <summary>
        /// The 114°E grid, paired with Zone38. A coordinate of 480,000 here (20 km west of the
        /// meridian) becomes 38,480,000 in the zone grid. Northings are identical because both
        /// grids pass a zero northing offset.
        /// </summary>
        [EPSGNumber(16398)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM114E =
            new ProjectedCoordinateSystem(
                16398,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(114),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 114E");

        /// <summary>
        /// The 117°E grid, whose meridian is shared by 3-degree zone 39 and 6-degree zone 20 ((117
        /// + 3) / 6 = 20). Registry numbers in this block are not sequential (16320 here, 16398 and
        /// 16318 nearby), so don't derive one from a neighbour.
        /// </summary>
        [EPSGNumber(16320)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM117E =
            new ProjectedCoordinateSystem(
                16320,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(117),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 117E");

        /// <summary>
        /// The 120°E grid, matching Zone40. That zone's registry number is 16070, which comes from
        /// a different run than zones 25 to 39, so the zone number cannot be read off the registry
        /// number.
        /// </summary>
        [EPSGNumber(16170)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM120E =
            new ProjectedCoordinateSystem(
                16170,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(120),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 120E");

        /// <summary>
        /// The 123°E grid, shared with 3-degree zone 41 and 6-degree zone 21. A scale factor of
        /// 1.00000 means distances along this meridian are not reduced, and scale grows with
        /// distance east or west of it.
        /// </summary>
        [EPSGNumber(16321)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM123E =
            new ProjectedCoordinateSystem(
                16321,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(123),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 123E");

        /// <summary>
        /// The 126°E grid, 3-degree zone 42 (126 / 3). As for every grid here, the ellipsoid is
        /// fetched during type initialization. If that lookup throws, the whole class fails to
        /// initialize and no field can be read.
        /// </summary>
        [EPSGNumber(16172)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM126E =
            new ProjectedCoordinateSystem(
                16172,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(126),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 126E");

        /// <summary>
        /// The 129°E grid, on the meridian of both 3-degree zone 43 and 6-degree zone 22 ((129 + 3)
        /// / 6 = 22).
        /// </summary>
        [EPSGNumber(16322)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM129E =
            new ProjectedCoordinateSystem(
                16322,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(129),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 129E");

        /// <summary>
        /// The 132°E grid, matching Zone44 with its 44,500,000 m easting offset. 132 is not on the
        /// 6-degree sequence (132 − 75 = 57), so there is no Gauss_Kruger counterpart.
        /// </summary>
        [EPSGNumber(16174)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM132E =
            new ProjectedCoordinateSystem(
                16174,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(132),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 132E");

        /// <summary>
        /// The 135°E grid, the easternmost meridian in the class, shared by 3-degree zone 45 and
        /// 6-degree zone 23. With the 500,000 m offset, eastings stay positive for points less than
        /// 500 km west of the meridian.
        /// </summary>
        [EPSGNumber(16323)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM135E =
            new ProjectedCoordinateSystem(
                16323,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(135),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 135E");

        /// <summary>
        /// The 75°E grid, the westernmost meridian here. The 3-degree CM fields are declared from
        /// 102 to 135 and then from 75 to 99; that order matters only for the sequence in which
        /// initializers run. 3-degree zone 25 and 6-degree zone 13 share this meridian.
        /// </summary>
        [EPSGNumber(16313)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM75E =
            new ProjectedCoordinateSystem(
                16313,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(75),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 75E");

        /// <summary>
        /// The 78°E grid, zone 26 (26 × 3 = 78). A point at easting 512,345.6 in this grid is
        /// 26,512,345.6 in Zone26, and the fractional metres carry over unchanged.
        /// </summary>
        [EPSGNumber(16386)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM78E =
            new ProjectedCoordinateSystem(
                16386,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(78),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 78E");

        /// <summary>
        /// The 81°E grid, on the meridian of 3-degree zone 27 and 6-degree zone 14 ((81 + 3) / 6 =
        /// 14).
        /// </summary>
        [EPSGNumber(16314)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM81E =
            new ProjectedCoordinateSystem(
                16314,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(81),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 81E");

        /// <summary>
        /// The 84°E grid, matching Zone28 with its 28,500,000 m offset. No 6-degree zone is centred
        /// here, since 84 − 75 = 9.
        /// </summary>
        [EPSGNumber(16388)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM84E =
            new ProjectedCoordinateSystem(
                16388,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(84),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 84E");

        /// <summary>
        /// The 87°E grid. 3-degree zone 29 and 6-degree zone 15 share this meridian, which gives
        /// three fields with the same meridian, and this one and Gauss_KrugerCM87E have identical
        /// projection arguments.
        /// </summary>
        [EPSGNumber(16315)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM87E =
            new ProjectedCoordinateSystem(
                16315,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(87),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 87E");

        /// <summary>
        /// The 90°E grid, zone 30 (30 × 3). It is not a 6-degree meridian, because 90 − 75 = 15 is
        /// not a multiple of 6.
        /// </summary>
        [EPSGNumber(16390)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM90E =
            new ProjectedCoordinateSystem(
                16390,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(90),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 90E");

        /// <summary>
        /// The 93°E grid, on the meridian of both 3-degree zone 31 and 6-degree zone 16 ((93 + 3) /
        /// 6 = 16).
        /// </summary>
        [EPSGNumber(16316)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM93E =
            new ProjectedCoordinateSystem(
                16316,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(93),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 93E");

        /// <summary>
        /// The 96°E grid, matching Zone32. 96 − 75 = 21 is not a multiple of 6, so there is no
        /// 6-degree counterpart.
        /// </summary>
        [EPSGNumber(16392)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM96E =
            new ProjectedCoordinateSystem(
                16392,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(96),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 96E");

        /// <summary>
        /// The 99°E grid, last of the 3-degree CM grids; 3-degree zone 33 and 6-degree zone 17 use
        /// the same meridian. Together the 21 CM grids cover 75 to 135 in 3-degree steps.
        /// </summary>
        [EPSGNumber(16317)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM99E =
            new ProjectedCoordinateSystem(
                16317,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(99),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 99E");

        /// <summary>
        /// 3-degree zone 25 has central meridian 25 × 3 = 75 and easting offset 25 × 1,000,000 +
        /// 500,000 = 25,500,000 m, so the leading digits of an easting name the zone. A point on
        /// the meridian reads 25,500,000 here and 500,000 in ThreeDegreeGauss_KrugerCM75E.
        /// </summary>
        [EPSGNumber(16285)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone25 =
            new ProjectedCoordinateSystem(
                16285,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(75),
                    new Distance(25500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 25");

        /// <summary>
        /// Zone 26 uses 78°E and 26,500,000 m. Changing either number without the other breaks the
        /// zone-times-3 and zone-prefix pattern that every other zone in this block keeps.
        /// </summary>
        [EPSGNumber(16286)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone26 =
            new ProjectedCoordinateSystem(
                16286,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(78),
                    new Distance(26500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 26");

        /// <summary>
        /// Zone 27 uses 27 × 3 = 81°E with an offset of 27,500,000 m. A point 50 km west of the
        /// meridian has easting 27,450,000.
        /// </summary>
        [EPSGNumber(16287)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone27 =
            new ProjectedCoordinateSystem(
                16287,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(81),
                    new Distance(27500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 27");

        /// <summary>
        /// Zone 28 uses 84°E and 28,500,000 m. Dropping the 28,000,000 prefix from an easting gives
        /// the ThreeDegreeGauss_KrugerCM84E coordinate.
        /// </summary>
        [EPSGNumber(16288)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone28 =
            new ProjectedCoordinateSystem(
                16288,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(84),
                    new Distance(28500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 28");

        /// <summary>
        /// Zone 29 uses 87°E and 29,500,000 m. 6-degree zone 15 has the same meridian with a
        /// 15,500,000 m offset. The zone numbers in this class (25 to 45 and 13 to 23) don't
        /// overlap, so the leading digits tell which scheme a coordinate belongs to.
        /// </summary>
        [EPSGNumber(16289)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone29 =
            new ProjectedCoordinateSystem(
                16289,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(87),
                    new Distance(29500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 29");

        /// <summary>
        /// Zone 30 uses 90°E and 30,500,000 m, so eastings in this zone fall in the 30-million
        /// range; for example, a point 112 km east of the meridian reads 30,612,000.
        /// </summary>
        [EPSGNumber(16290)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone30 =
            new ProjectedCoordinateSystem(
                16290,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(90),
                    new Distance(30500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 30");

        /// <summary>
        /// Zone 31 uses 93°E and 31,500,000 m. Registry number 16291 is one above zone 30's 16290,
        /// part of a run that holds from zone 25 to zone 39.
        /// </summary>
        [EPSGNumber(16291)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone31 =
            new ProjectedCoordinateSystem(
                16291,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(93),
                    new Distance(31500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 31");

        /// <summary>
        /// Zone 32 uses 32 × 3 = 96°E with an offset of 32,500,000 m. The northing offset is zero
        /// for every zone, so northings need no conversion between zone and CM grids.
        /// </summary>
        [EPSGNumber(16292)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone32 =
            new ProjectedCoordinateSystem(
                16292,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(96),
                    new Distance(32500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 32");

        /// <summary>
        /// Zone 33 uses 99°E and 33,500,000 m, and is paired with ThreeDegreeGauss_KrugerCM99E.
        /// </summary>
        [EPSGNumber(16293)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone33 =
            new ProjectedCoordinateSystem(
                16293,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(99),
                    new Distance(33500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 33");

        /// <summary>
        /// Zone 34 uses 102°E and 34,500,000 m. Converting 34,523,400 to the CM 102E grid subtracts
        /// 34,000,000, giving 523,400.
        /// </summary>
        [EPSGNumber(16294)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone34 =
            new ProjectedCoordinateSystem(
                16294,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(102),
                    new Distance(34500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 34");

        /// <summary>
        /// Zone 35 uses 105°E and 35,500,000 m. 6-degree zone 18 has the same meridian, but its
        /// offset begins with 18 instead.
        /// </summary>
        [EPSGNumber(16295)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone35 =
            new ProjectedCoordinateSystem(
                16295,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(105),
                    new Distance(35500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 35");

        /// <summary>
        /// Zone 36 uses 108°E and 36,500,000 m. A point 1,500 m west of the meridian reads
        /// 36,498,500.
        /// </summary>
        [EPSGNumber(16296)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone36 =
            new ProjectedCoordinateSystem(
                16296,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(108),
                    new Distance(36500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 36");

        /// <summary>
        /// Zone 37 uses 111°E and 37,500,000 m, matching ThreeDegreeGauss_KrugerCM111E apart from
        /// the 37,000,000 prefix.
        /// </summary>
        [EPSGNumber(16297)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone37 =
            new ProjectedCoordinateSystem(
                16297,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(111),
                    new Distance(37500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 37");

        /// <summary>
        /// Zone 38 uses 114°E and 38,500,000 m, matching ThreeDegreeGauss_KrugerCM114E apart from
        /// the 38,000,000 prefix.
        /// </summary>
        [EPSGNumber(16298)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone38 =
            new ProjectedCoordinateSystem(
                16298,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(114),
                    new Distance(38500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 38");

        /// <summary>
        /// Zone 39 uses 117°E and 39,500,000 m. Its registry number 16299 ends the consecutive run
        /// that began at 16285 for zone 25.
        /// </summary>
        [EPSGNumber(16299)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone39 =
            new ProjectedCoordinateSystem(
                16299,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(117),
                    new Distance(39500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 39");

        /// <summary>
        /// Zone 40 uses 120°E and 40,500,000 m. Its registry number 16070 starts a separate run,
        /// 16070 to 16075 for zones 40 to 45.
        /// </summary>
        [EPSGNumber(16070)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone40 =
            new ProjectedCoordinateSystem(
                16070,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(120),
                    new Distance(40500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 40");

        /// <summary>
        /// Zone 41 uses 41 × 3 = 123°E with an offset of 41,500,000 m, and its registry number is
        /// 16071.
        /// </summary>
        [EPSGNumber(16071)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone41 =
            new ProjectedCoordinateSystem(
                16071,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(123),
                    new Distance(41500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 41");

        /// <summary>
        /// Zone 42 uses 126°E and 42,500,000 m, and its registry number is 16072.
        /// </summary>
        [EPSGNumber(16072)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone42 =
            new ProjectedCoordinateSystem(
                16072,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(126),
                    new Distance(42500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 42");

        /// <summary>
        /// Zone 43 uses 129°E and 43,500,000 m, the same meridian as 6-degree zone 22.
        /// </summary>
        [EPSGNumber(16073)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone43 =
            new ProjectedCoordinateSystem(
                16073,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(129),
                    new Distance(43500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 43");

        /// <summary>
        /// Zone 44 uses 132°E and 44,500,000 m, and is paired with ThreeDegreeGauss_KrugerCM132E.
        /// </summary>
        [EPSGNumber(16074)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone44 =
            new ProjectedCoordinateSystem(
                16074,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(132),
                    new Distance(44500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 44");

        /// <summary>
        /// Zone 45 uses 135°E and 45,500,000 m and is the highest zone here. Zones 25 to 45 cover
        /// exactly the same 21 meridians as the 3-degree CM grids.
        /// </summary>
        [EPSGNumber(16075)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone45 =
            new ProjectedCoordinateSystem(
                16075,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(135),
                    new Distance(45500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 45");

        /// <summary>
        /// The 6-degree grid on 105°E with a plain 500,000 m offset. Registry numbers 21453 to
        /// 21463 run in meridian order (75°E is 21453), but the fields are declared starting at
        /// 105. Its projection arguments match ThreeDegreeGauss_KrugerCM105E exactly.
        /// </summary>
        [EPSGNumber(21458)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM105E =
            new ProjectedCoordinateSystem(
                21458,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(105),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 105E");

        /// <summary>
        /// The 111°E grid, paired with Zone19 ((111 + 3) / 6 = 19); its registry number is 21453 +
        /// (111 − 75) / 6 = 21459.
        /// </summary>
        [EPSGNumber(21459)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM111E =
            new ProjectedCoordinateSystem(
                21459,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(111),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 111E");

        /// <summary>
        /// The 117°E grid, paired with Zone20 and its 20,500,000 m offset; registry 21453 + 7 =
        /// 21460.
        /// </summary>
        [EPSGNumber(21460)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM117E =
            new ProjectedCoordinateSystem(
                21460,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(117),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 117E");

        /// <summary>
        /// The 123°E grid, paired with Zone21; registry 21461 is 21453 + (123 − 75) / 6 = 21453 +
        /// 8.
        /// </summary>
        [EPSGNumber(21461)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM123E =
            new ProjectedCoordinateSystem(
                21461,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(123),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 123E");

        /// <summary>
        /// The 129°E grid, paired with Zone22; registry 21453 + (129 − 75) / 6 = 21462.
        /// </summary>
        [EPSGNumber(21462)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM129E =
            new ProjectedCoordinateSystem(
                21462,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(129),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 129E");

        /// <summary>
        /// The 135°E grid, the last 6-degree meridian, paired with Zone23; registry 21453 + 10 =
        /// 21463.
        /// </summary>
        [EPSGNumber(21463)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM135E =
            new ProjectedCoordinateSystem(
                21463,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(135),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 135E");

        /// <summary>
        /// The 75°E grid, the first of the registry run at 21453, paired with Zone13 ((75 + 3) / 6
        /// = 13).
        /// </summary>
        [EPSGNumber(21453)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM75E =
            new ProjectedCoordinateSystem(
                21453,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(75),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 75E");

        /// <summary>
        /// The 81°E grid, registry 21454, paired with Zone14.
        /// </summary>
        [EPSGNumber(21454)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM81E =
            new ProjectedCoordinateSystem(
                21454,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(81),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 81E");

        /// <summary>
        /// The 87°E grid, registry 21455, paired with Zone15, whose eastings carry a 15,000,000
        /// prefix.
        /// </summary>
        [EPSGNumber(21455)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM87E =
            new ProjectedCoordinateSystem(
                21455,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(87),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 87E");

        /// <summary>
        /// The 93°E grid, registry 21456, paired with Zone16.
        /// </summary>
        [EPSGNumber(21456)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM93E =
            new ProjectedCoordinateSystem(
                21456,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(93),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 93E");

        /// <summary>
        /// The 99°E grid, registry 21457, paired with Zone17. The 11 grids in this block step 6
        /// degrees from 75 to 135.
        /// </summary>
        [EPSGNumber(21457)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM99E =
            new ProjectedCoordinateSystem(
                21457,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(99),
                    new Distance(500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 99E");

        /// <summary>
        /// 6-degree zone 13 has central meridian 13 × 6 − 3 = 75°E and easting offset 13,500,000 m.
        /// In this block the registry number is 21400 plus the zone, here 21413.
        /// </summary>
        [EPSGNumber(21413)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone13 =
            new ProjectedCoordinateSystem(
                21413,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(75),
                    new Distance(13500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 13");

        /// <summary>
        /// Zone 14 uses 14 × 6 − 3 = 81°E with an offset of 14,500,000 m; registry 21414.
        /// </summary>
        [EPSGNumber(21414)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone14 =
            new ProjectedCoordinateSystem(
                21414,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(81),
                    new Distance(14500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 14");

        /// <summary>
        /// Zone 15 uses 87°E and 15,500,000 m. A point 200 km east of 87°E reads 15,700,000 here,
        /// while in 3-degree zone 29 it reads 29,700,000.
        /// </summary>
        [EPSGNumber(21415)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone15 =
            new ProjectedCoordinateSystem(
                21415,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(87),
                    new Distance(15500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 15");

        /// <summary>
        /// Zone 16 uses 16 × 6 − 3 = 93°E with an offset of 16,500,000 m.
        /// </summary>
        [EPSGNumber(21416)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone16 =
            new ProjectedCoordinateSystem(
                21416,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(93),
                    new Distance(16500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 16");

        /// <summary>
        /// Zone 17 uses 99°E and 17,500,000 m. Stripping 17,000,000 from an easting gives the
        /// Gauss_KrugerCM99E value.
        /// </summary>
        [EPSGNumber(21417)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone17 =
            new ProjectedCoordinateSystem(
                21417,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(99),
                    new Distance(17500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 17");

        /// <summary>
        /// Zone 18 uses 18 × 6 − 3 = 105°E with an offset of 18,500,000 m.
        /// </summary>
        [EPSGNumber(21418)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone18 =
            new ProjectedCoordinateSystem(
                21418,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(105),
                    new Distance(18500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 18");

        /// <summary>
        /// Zone 19 uses 111°E and 19,500,000 m; registry 21419.
        /// </summary>
        [EPSGNumber(21419)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone19 =
            new ProjectedCoordinateSystem(
                21419,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(111),
                    new Distance(19500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 19");

        /// <summary>
        /// Zone 20 uses 117°E and 20,500,000 m, the same meridian as 3-degree zone 39, whose offset
        /// is 39,500,000.
        /// </summary>
        [EPSGNumber(21420)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone20 =
            new ProjectedCoordinateSystem(
                21420,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(117),
                    new Distance(20500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 20");

        /// <summary>
        /// Zone 21 uses 123°E and 21,500,000 m; registry 21421.
        /// </summary>
        [EPSGNumber(21421)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone21 =
            new ProjectedCoordinateSystem(
                21421,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(123),
                    new Distance(21500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 21");

        /// <summary>
        /// Zone 22 uses 129°E and 22,500,000 m; registry 21422.
        /// </summary>
        [EPSGNumber(21422)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone22 =
            new ProjectedCoordinateSystem(
                21422,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(129),
                    new Distance(22500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 22");

        /// <summary>
        /// Zone 23 uses 23 × 6 − 3 = 135°E and 23,500,000 m and is the last of the 6-degree zones;
        /// registry 21423.
        /// </summary>
        [EPSGNumber(21423)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone23 =
            new ProjectedCoordinateSystem(
                21423,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(135),
                    new Distance(23500000.000, DistanceUnit.Meter),
                    new Distance(0.000, DistanceUnit.Meter),
                    1.00000,
                    Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 23");

        /// <summary>
        /// A shift to WGS 84 from the geographic system returned by
        /// GeographicCoordinateSystem.FromEPSGNumber(4214), which is resolved during type
        /// initialization like the ellipsoid lookups. The array holds seven numbers. This variant
        /// and Variant03 share the last four and differ only in the first three.
        /// </summary>
        [EPSGNumber(15919)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                15919,
                GeographicCoordinateSystem.FromEPSGNumber(4214),
                "Beijing 1954 to WGS 84 (2)",
                new double[]
                {
                    15.53, -113.82, -41.38,
                    0, 0, 0.00000394638, 0.99999962,
                });

        /// <summary>
        /// Variant 3 keeps Variant02's last four values but has different first three (31.4,
        /// -144.3, -74.8 against 15.53, -113.82, -41.38). The fields are declared in the order 02,
        /// 03, 01, 04, and their source-system lookups run in that same textual order.
        /// </summary>
        [EPSGNumber(15920)]
        public static readonly CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation(
                15920,
                GeographicCoordinateSystem.FromEPSGNumber(4214),
                "Beijing 1954 to WGS 84 (3)",
                new double[]
                {
                    31.4, -144.3, -74.8,
                    0, 0, 0.00000394638, 0.99999962,
                });

        /// <summary>
        /// Variant 1 has zeros in the last four array positions, as does Variant04. Its registry
        /// number 15918 is the lowest of the four, one below Variant02's 15919.
        /// </summary>
        [EPSGNumber(15918)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                15918,
                GeographicCoordinateSystem.FromEPSGNumber(4214),
                "Beijing 1954 to WGS 84 (1)",
                new double[]
                {
                    12.646, -155.176, -80.863,
                    0, 0, 0, 0,
                });

        /// <summary>
        /// Variant 4 also ends in four zeros; it and Variant01 differ only in their first three
        /// numbers. Each transformation has its own registry number, name and source lookup, and
        /// nothing in this class picks one of the four over the others.
        /// </summary>
        [EPSGNumber(15921)]
        public static readonly CoordinateSystemTransformation Variant04 =
            new CoordinateSystemTransformation(
                15921,
                GeographicCoordinateSystem.FromEPSGNumber(4214),
                "Beijing 1954 to WGS 84 (4)",
                new double[]
                {
                    15.8, -154.4, -82.3,
                    0, 0, 0, 0,
                });

        #endregion

        /// <summary>
        /// Because the class declares a static constructor, all field initializers above run in
        /// textual order the first time any member is accessed, and this body runs after them. A
        /// caller's first read of any single grid therefore builds every grid and transformation
        /// and triggers the activation below.
        /// </summary>
        static Beijing1954()
        {
            // This runs only after every field above has been constructed, so all those
            // constructors are called before activation. If it throws, the type fails to
            // initialize and every later access to the class throws TypeInitializationException.
            LicenseRoot.Activate();
        }
    }
}
