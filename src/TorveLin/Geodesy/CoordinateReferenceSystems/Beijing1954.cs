/*
 * Builds a fixed set of read-only projected coordinate systems and datum transformations when the
 * class is first used, and exposes them as static fields. Each projected entry pairs an EPSG
 * number with a TransverseMercator on the ellipsoid looked up by EPSG number 7024. Each also has a
 * central meridian on a 3-degree or 6-degree step, zero false northing, scale factor 1 and a
 * display label. The same meridians appear in four groups: 3-degree by meridian, 3-degree by zone,
 * 6-degree by meridian and 6-degree by zone. The zone groups put the zone number in front of the
 * easting. The last four fields are seven-value transformations from the geographic system with
 * EPSG number 4214, and no field reads another.
 */
using System;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// Every field below has an EPSGNumber attribute whose value equals the first argument to its
    /// constructor, so renumbering an entry means changing both places. Each Ellipsoid or
    /// GeographicCoordinateSystem lookup runs inside the static initializer. If any lookup throws,
    /// first use of the class fails with a TypeInitializationException, and every field becomes
    /// unreachable, not just the one that failed.
    /// </summary>
    [IsEpsgType(true)]
    public static class Beijing1954 {
        /// <summary>
        /// This is a 3-degree system on meridian 102 with false easting 500000 m. A point on the
        /// meridian gets easting 500000 and a point 20 km east gets 520000, so eastings on either
        /// side stay positive. Its projection matches ThreeDegreeGauss_KrugerZone34 except for the
        /// 34000000 m zone prefix in that entry's false easting.
        /// </summary>
        [EPSGNumber(16394)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM102E =
            new ProjectedCoordinateSystem(
                16394, 9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(102),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    1, 
                    Ellipsoid.FromEPSGNumber(7024)),
                    "Beijing 1954 / 3-degree Gauss-Kruger CM 102E");

        /// <summary>
        /// Meridian 105 is shared with Gauss_KrugerCM105E, whose projection arguments are
        /// identical. Only the EPSG number (16318 here, 21458 there) and the label separate the
        /// 3-degree and 6-degree entries, so a search by projection parameters alone cannot pick
        /// between them.
        /// </summary>
        [EPSGNumber(16318)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM105E =
            new ProjectedCoordinateSystem(
            16318, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(105),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 105E");

        /// <summary>
        /// The 3-degree meridian entries take their EPSG numbers from three separate runs.
        /// Meridians 75, 81 … 135 use 16313 to 16323. Meridians 78 to 114 use 16386 to 16398 in
        /// steps of two, so 108 gets 16396. Meridians 120 to 132 use 16170 to 16174. The numbers
        /// cannot be derived from the meridian by one rule and are held here as literals.
        /// </summary>
        [EPSGNumber(16396)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM108E =
            new ProjectedCoordinateSystem(
            16396, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(108),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 108E");

        /// <summary>
        /// Meridian 111 equals 37 × 3. That is why ThreeDegreeGauss_KrugerZone37 uses this same
        /// meridian, with false easting 37500000 in place of 500000.
        /// </summary>
        [EPSGNumber(16319)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM111E =
            new ProjectedCoordinateSystem(
            16319, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(111),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 111E");

        /// <summary>
        /// This entry has no zone prefix, so the same ground point has an easting exactly 38000000
        /// m smaller here than in ThreeDegreeGauss_KrugerZone38. Northings match because both
        /// entries use zero false northing.
        /// </summary>
        [EPSGNumber(16398)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM114E =
            new ProjectedCoordinateSystem(
            16398, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(114),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 114E");

        /// <summary>
        /// Meridian 117 appears in four entries: this one, ThreeDegreeGauss_KrugerZone39,
        /// Gauss_KrugerCM117E and Gauss_KrugerZone20. This is because 117 is both 39 × 3 and 20 × 6
        /// − 3.
        /// </summary>
        [EPSGNumber(16320)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM117E =
            new ProjectedCoordinateSystem(
            16320, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(117),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 117E");

        /// <summary>
        /// The EPSG number drops to 16170 here, after 16398 for meridian 114. This starts the third
        /// run (16170, 16172 and 16174 for meridians 120, 126 and 132), so neighbouring meridians
        /// do not have neighbouring codes.
        /// </summary>
        [EPSGNumber(16170)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM120E =
            new ProjectedCoordinateSystem(
            16170, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(120),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 120E");

        /// <summary>
        /// The 1 passed just before the ellipsoid is the scale factor. Distances along meridian 123
        /// therefore keep their ellipsoidal length, with no reduction on the central line.
        /// </summary>
        [EPSGNumber(16321)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM123E =
            new ProjectedCoordinateSystem(
            16321, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(123),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 123E");

        /// <summary>
        /// Meridian 126 equals 42 × 3. ThreeDegreeGauss_KrugerZone42 holds the same projection with
        /// false easting 42500000.
        /// </summary>
        [EPSGNumber(16172)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM126E =
            new ProjectedCoordinateSystem(
            16172, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(126),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 126E");

        /// <summary>
        /// This entry continues the 16313 run: 16313 + (129 − 75) / 6 = 16313 + 9 = 16322. The rule
        /// holds only for meridians 75, 81 … 135 in this group; meridian 78, for example, is 16386.
        /// </summary>
        [EPSGNumber(16322)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM129E =
            new ProjectedCoordinateSystem(
            16322, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(129),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 129E");

        /// <summary>
        /// This is the last of the 16170 run: 120, 126 and 132 map to 16170, 16172 and 16174, two
        /// apart for every 6 degrees.
        /// </summary>
        [EPSGNumber(16174)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM132E =
            new ProjectedCoordinateSystem(
            16174, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(132),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 132E");

        /// <summary>
        /// This is the easternmost 3-degree meridian entry, with code 16313 + (135 − 75) / 6 =
        /// 16323. ThreeDegreeGauss_KrugerZone45 (45 × 3 = 135) is its zone-prefixed twin.
        /// </summary>
        [EPSGNumber(16323)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM135E =
            new ProjectedCoordinateSystem(
            16323, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(135),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 135E");

        /// <summary>
        /// This is the westernmost 3-degree meridian entry and the base of the 16313 run. The
        /// fields are not in meridian order (102 to 135 come first, then 75 to 99), so reading the
        /// class top to bottom does not give a sorted list.
        /// </summary>
        [EPSGNumber(16313)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM75E =
            new ProjectedCoordinateSystem(
            16313, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(75),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 75E");

        /// <summary>
        /// Meridian 78 (26 × 3) opens the 16386 run, which steps by two for each 6 degrees: 78 →
        /// 16386, 84 → 16388, up to 114 → 16398.
        /// </summary>
        [EPSGNumber(16386)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM78E =
            new ProjectedCoordinateSystem(
            16386, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(78),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 78E");

        /// <summary>
        /// Meridian 81 is both 27 × 3 and 14 × 6 − 3. ThreeDegreeGauss_KrugerZone27,
        /// Gauss_KrugerCM81E and Gauss_KrugerZone14 all share it, differing only in false easting,
        /// EPSG number and label.
        /// </summary>
        [EPSGNumber(16314)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM81E =
            new ProjectedCoordinateSystem(
            16314, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(81),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 81E");

        /// <summary>
        /// A point 50 km west of meridian 84 has easting 450000 here. The 500000 false easting
        /// keeps it positive; with a false easting of zero it would read −50000.
        /// </summary>
        [EPSGNumber(16388)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM84E =
            new ProjectedCoordinateSystem(
            16388, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(84),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 84E");

        /// <summary>
        /// Meridian 87 is 29 × 3 and also 15 × 6 − 3. Its code, 16315, follows 16314 for meridian
        /// 81, one step for each 6 degrees.
        /// </summary>
        [EPSGNumber(16315)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM87E =
            new ProjectedCoordinateSystem(
            16315, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(87),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 87E");

        /// <summary>
        /// Meridian 90 equals 30 × 3. Within the 16386 run the code is 16386 + (90 − 78) / 3 =
        /// 16386 + 4 = 16390.
        /// </summary>
        [EPSGNumber(16390)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM90E =
            new ProjectedCoordinateSystem(
            16390, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(90),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 90E");

        /// <summary>
        /// Meridian 93 is shared with the 6-degree Gauss_KrugerCM93E (code 21456), whose projection
        /// arguments are the same. The label and code are the only signs of which grid a coordinate
        /// belongs to.
        /// </summary>
        [EPSGNumber(16316)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM93E =
            new ProjectedCoordinateSystem(
            16316, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(93),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 93E");

        /// <summary>
        /// Meridian 96 equals 32 × 3. Its zone-prefixed twin is ThreeDegreeGauss_KrugerZone32, with
        /// false easting 32500000.
        /// </summary>
        [EPSGNumber(16392)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM96E =
            new ProjectedCoordinateSystem(
            16392, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(96),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 96E");

        /// <summary>
        /// Meridian 99 closes the western block of meridian entries. It is also 17 × 6 − 3, so
        /// Gauss_KrugerZone17 and Gauss_KrugerCM99E share it.
        /// </summary>
        [EPSGNumber(16317)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM99E =
            new ProjectedCoordinateSystem(
            16317, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(99),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger CM 99E");

        /// <summary>
        /// Zone entries put the zone number in front of the easting. False easting is zone ×
        /// 1000000 + 500000 (here 25500000), and the central meridian is zone × 3 (here 75). A
        /// point 10 km east of the meridian reads 25510000, and the zone comes back as the millions
        /// part, 25.
        /// </summary>
        [EPSGNumber(16285)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone25 =
            new ProjectedCoordinateSystem(
            16285, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(75),
                new Distance(25500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 25");

        /// <summary>
        /// Here 26 × 3 = 78 and 26 × 1000000 + 500000 = 26500000. Codes 16285 to 16299 follow the
        /// zone number, so this entry is 16285 + (26 − 25) = 16286.
        /// </summary>
        [EPSGNumber(16286)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone26 =
            new ProjectedCoordinateSystem(
            16286, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(78),
                new Distance(26500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 26");

        /// <summary>
        /// The projection is the same as ThreeDegreeGauss_KrugerCM81E except for false easting.
        /// Converting a coordinate between the two means subtracting 27000000 m from the easting
        /// and leaving the northing as it is.
        /// </summary>
        [EPSGNumber(16287)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone27 =
            new ProjectedCoordinateSystem(
            16287, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(81),
                new Distance(27500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 27");

        /// <summary>
        /// Here 28 × 3 = 84. The zone prefix sits inside the false easting, so reading a zone 28
        /// coordinate with zone 29's system puts it off by 1000000 m of easting and 3 degrees of
        /// meridian. The difference is more than a relabel.
        /// </summary>
        [EPSGNumber(16288)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone28 =
            new ProjectedCoordinateSystem(
            16288, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(84),
                new Distance(28500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 28");

        /// <summary>
        /// Meridian 29 × 3 = 87. A point 30 km west of it reads 29470000 m here and 470000 m in
        /// ThreeDegreeGauss_KrugerCM87E.
        /// </summary>
        [EPSGNumber(16289)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone29 =
            new ProjectedCoordinateSystem(
            16289, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(87),
                new Distance(29500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 29");

        /// <summary>
        /// Zone 30 pairs with ThreeDegreeGauss_KrugerCM90E. Within this run each zone's code is
        /// 16285 + (zone − 25), here 16285 + 5 = 16290.
        /// </summary>
        [EPSGNumber(16290)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone30 =
            new ProjectedCoordinateSystem(
            16290, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(90),
                new Distance(30500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 30");

        /// <summary>
        /// Meridian 31 × 3 = 93, and a point on it has easting 31500000. This entry is the
        /// zone-prefixed twin of ThreeDegreeGauss_KrugerCM93E.
        /// </summary>
        [EPSGNumber(16291)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone31 =
            new ProjectedCoordinateSystem(
            16291, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(93),
                new Distance(31500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 31");

        /// <summary>
        /// Meridian 32 × 3 = 96, with false easting 32 × 1000000 + 500000 = 32500000. The code is
        /// 16285 + 7 = 16292.
        /// </summary>
        [EPSGNumber(16292)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone32 =
            new ProjectedCoordinateSystem(
            16292, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(96),
                new Distance(32500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 32");

        /// <summary>
        /// Meridian 33 × 3 = 99. The same meridian is 6-degree zone 17, but that entry's false
        /// easting is 17500000, so the prefix tells the two grids apart.
        /// </summary>
        [EPSGNumber(16293)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone33 =
            new ProjectedCoordinateSystem(
            16293, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(99),
                new Distance(33500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 33");

        /// <summary>
        /// Meridian 34 × 3 = 102. This is the twin of ThreeDegreeGauss_KrugerCM102E, the first
        /// field in the class; eastings differ by exactly 34000000 m.
        /// </summary>
        [EPSGNumber(16294)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone34 =
            new ProjectedCoordinateSystem(
            16294, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(102),
                new Distance(34500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 34");

        /// <summary>
        /// Meridian 35 × 3 = 105. 6-degree zone 18 lies on the same meridian with false easting
        /// 18500000, so on this meridian the prefix alone separates 3-degree zone 35 from 6-degree
        /// zone 18 coordinates.
        /// </summary>
        [EPSGNumber(16295)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone35 =
            new ProjectedCoordinateSystem(
            16295, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(105),
                new Distance(35500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 35");

        /// <summary>
        /// Meridian 36 × 3 = 108, with false easting 36500000 and code 16285 + 11 = 16296.
        /// </summary>
        [EPSGNumber(16296)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone36 =
            new ProjectedCoordinateSystem(
            16296, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(108),
                new Distance(36500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 36");

        /// <summary>
        /// Meridian 37 × 3 = 111, which Gauss_KrugerZone19 also uses (19 × 6 − 3 = 111) with false
        /// easting 19500000.
        /// </summary>
        [EPSGNumber(16297)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone37 =
            new ProjectedCoordinateSystem(
            16297, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(111),
                new Distance(37500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 37");

        /// <summary>
        /// Meridian 38 × 3 = 114, with false easting 38500000. The twin is
        /// ThreeDegreeGauss_KrugerCM114E.
        /// </summary>
        [EPSGNumber(16298)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone38 =
            new ProjectedCoordinateSystem(
            16298, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(114),
                new Distance(38500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 38");

        /// <summary>
        /// This is the last zone in the 16285 run: 16285 + (39 − 25) = 16299. Meridian 39 × 3 =
        /// 117.
        /// </summary>
        [EPSGNumber(16299)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone39 =
            new ProjectedCoordinateSystem(
            16299, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(117),
                new Distance(39500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 39");

        /// <summary>
        /// The code drops to 16070 for zone 40, starting a second run from 16070 to 16075 for zones
        /// 40 to 45. From here on 16285 + (zone − 25) no longer holds. Meridian 40 × 3 = 120 and
        /// false easting is 40500000.
        /// </summary>
        [EPSGNumber(16070)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone40 =
            new ProjectedCoordinateSystem(
            16070, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(120),
                new Distance(40500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 40");

        /// <summary>
        /// Meridian 41 × 3 = 123, with code 16070 + (41 − 40) = 16071 and false easting 41500000.
        /// </summary>
        [EPSGNumber(16071)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone41 =
            new ProjectedCoordinateSystem(
            16071, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(123),
                new Distance(41500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 41");

        /// <summary>
        /// Meridian 42 × 3 = 126, with false easting 42500000. The twin is
        /// ThreeDegreeGauss_KrugerCM126E.
        /// </summary>
        [EPSGNumber(16072)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone42 =
            new ProjectedCoordinateSystem(
            16072, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(126),
                new Distance(42500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 42");

        /// <summary>
        /// Meridian 43 × 3 = 129, which 6-degree zone 22 also uses (22 × 6 − 3 = 129) with false
        /// easting 22500000.
        /// </summary>
        [EPSGNumber(16073)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone43 =
            new ProjectedCoordinateSystem(
            16073, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(129),
                new Distance(43500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 43");

        /// <summary>
        /// Meridian 44 × 3 = 132, with code 16070 + 4 = 16074 and false easting 44500000.
        /// </summary>
        [EPSGNumber(16074)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone44 =
            new ProjectedCoordinateSystem(
            16074, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(132),
                new Distance(44500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 44");

        /// <summary>
        /// This is the last 3-degree zone: 45 × 3 = 135, false easting 45500000, code 16070 + 5 =
        /// 16075.
        /// </summary>
        [EPSGNumber(16075)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone45 =
            new ProjectedCoordinateSystem(
            16075, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(135),
                new Distance(45500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / 3-degree Gauss-Kruger zone 45");

        /// <summary>
        /// 6-degree meridian entries use code 21453 + (meridian − 75) / 6, so (105 − 75) / 6 = 5
        /// gives 21458. The projection is identical to ThreeDegreeGauss_KrugerCM105E; zone width is
        /// not an argument and shows only in the label.
        /// </summary>
        [EPSGNumber(21458)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM105E =
            new ProjectedCoordinateSystem(
            21458, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(105),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 105E");

        /// <summary>
        /// Code 21453 + (111 − 75) / 6 = 21459. The meridian matches 6-degree zone 19 and 3-degree
        /// zone 37.
        /// </summary>
        [EPSGNumber(21459)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM111E =
            new ProjectedCoordinateSystem(
            21459, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(111),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 111E");

        /// <summary>
        /// Code 21453 + (117 − 75) / 6 = 21460. Meridian 117 is 20 × 6 − 3, so Gauss_KrugerZone20
        /// is the zone-prefixed form.
        /// </summary>
        [EPSGNumber(21460)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM117E =
            new ProjectedCoordinateSystem(
            21460, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(117),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 117E");

        /// <summary>
        /// Code 21453 + (123 − 75) / 6 = 21461. Gauss_KrugerZone21 holds the same projection with
        /// false easting 21500000.
        /// </summary>
        [EPSGNumber(21461)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM123E =
            new ProjectedCoordinateSystem(
            21461, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(123),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 123E");

        /// <summary>
        /// Code 21453 + (129 − 75) / 6 = 21462. The zone-prefixed form is Gauss_KrugerZone22.
        /// </summary>
        [EPSGNumber(21462)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM129E =
            new ProjectedCoordinateSystem(
            21462, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(129),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 129E");

        /// <summary>
        /// Code 21453 + (135 − 75) / 6 = 21463, the highest in this group. The zone-prefixed form
        /// is Gauss_KrugerZone23.
        /// </summary>
        [EPSGNumber(21463)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM135E =
            new ProjectedCoordinateSystem(
            21463, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(135),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 135E");

        /// <summary>
        /// This is the base of the 6-degree meridian run at 21453, though it sits after the 105 to
        /// 135 entries in the class. Its projection equals ThreeDegreeGauss_KrugerCM75E.
        /// </summary>
        [EPSGNumber(21453)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM75E =
            new ProjectedCoordinateSystem(
            21453, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(75),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 75E");

        /// <summary>
        /// Code 21453 + 1 = 21454 for meridian 81, which is 14 × 6 − 3.
        /// </summary>
        [EPSGNumber(21454)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM81E =
            new ProjectedCoordinateSystem(
            21454, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(81),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 81E");

        /// <summary>
        /// Code 21455 for meridian 87 (15 × 6 − 3). The zone-prefixed form is Gauss_KrugerZone15,
        /// with false easting 15500000.
        /// </summary>
        [EPSGNumber(21455)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM87E =
            new ProjectedCoordinateSystem(
            21455, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(87),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 87E");

        /// <summary>
        /// Code 21456 for meridian 93 (16 × 6 − 3). The zone-prefixed form is Gauss_KrugerZone16.
        /// </summary>
        [EPSGNumber(21456)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM93E =
            new ProjectedCoordinateSystem(
            21456, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(93),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 93E");

        /// <summary>
        /// Code 21457 for meridian 99 (17 × 6 − 3), which closes the 21453 run before it resumes at
        /// 105 above.
        /// </summary>
        [EPSGNumber(21457)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM99E =
            new ProjectedCoordinateSystem(
            21457, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(99),
                new Distance(500000.0, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger CM 99E");

        /// <summary>
        /// 6-degree zones use central meridian zone × 6 − 3 and false easting zone × 1000000 +
        /// 500000. Zone 13 gives 13 × 6 − 3 = 75 and 13500000. Codes run 21400 + zone, here 21413.
        /// </summary>
        [EPSGNumber(21413)]
        public static readonly ProjectedCoordinateSystem
            Gauss_KrugerZone13 =
            new ProjectedCoordinateSystem(
            21413, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(75),
                new Distance(13500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 13");

        /// <summary>
        /// Zone 14: meridian 14 × 6 − 3 = 81, false easting 14500000, code 21414.
        /// </summary>
        [EPSGNumber(21414)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone14 =
            new ProjectedCoordinateSystem(
            21414, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(81),
                new Distance(14500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 14");

        /// <summary>
        /// Zone 15: meridian 87 and false easting 15500000. A point 100 km east of the meridian
        /// reads 15600000.
        /// </summary>
        [EPSGNumber(21415)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone15 =
            new ProjectedCoordinateSystem(
            21415, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(87),
                new Distance(15500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 15");

        /// <summary>
        /// Zone 16: meridian 16 × 6 − 3 = 93, false easting 16500000, code 21400 + 16 = 21416.
        /// </summary>
        [EPSGNumber(21416)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone16 =
            new ProjectedCoordinateSystem(
            21416, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(93),
                new Distance(16500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 16");

        /// <summary>
        /// Zone 17: meridian 99 and false easting 17500000. This is the same meridian as 3-degree
        /// zone 33, which reads 33500000 on it.
        /// </summary>
        [EPSGNumber(21417)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone17 =
            new ProjectedCoordinateSystem(
            21417, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(99),
                new Distance(17500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 17");

        /// <summary>
        /// Zone 18: meridian 18 × 6 − 3 = 105 and false easting 18500000. The projection otherwise
        /// matches Gauss_KrugerCM105E.
        /// </summary>
        [EPSGNumber(21418)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone18 =
            new ProjectedCoordinateSystem(
            21418, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(105),
                new Distance(18500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 18");

        /// <summary>
        /// Zone 19: meridian 111, false easting 19500000, code 21419.
        /// </summary>
        [EPSGNumber(21419)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone19 =
            new ProjectedCoordinateSystem(
            21419, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(111),
                new Distance(19500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 19");

        /// <summary>
        /// Zone 20: meridian 20 × 6 − 3 = 117, false easting 20500000, code 21420.
        /// </summary>
        [EPSGNumber(21420)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone20 =
            new ProjectedCoordinateSystem(
            21420, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(117),
                new Distance(20500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 20");

        /// <summary>
        /// Zone 21: meridian 123, false easting 21500000. Subtracting 21000000 from an easting here
        /// gives the Gauss_KrugerCM123E easting.
        /// </summary>
        [EPSGNumber(21421)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone21 =
            new ProjectedCoordinateSystem(
            21421, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(123),
                new Distance(21500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 21");

        /// <summary>
        /// Zone 22: meridian 22 × 6 − 3 = 129, false easting 22500000, code 21422.
        /// </summary>
        [EPSGNumber(21422)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone22 =
            new ProjectedCoordinateSystem(
            21422, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(129),
                new Distance(22500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 22");

        /// <summary>
        /// Zone 23 is the last 6-degree zone: meridian 23 × 6 − 3 = 135, false easting 23500000,
        /// code 21423.
        /// </summary>
        [EPSGNumber(21423)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone23 =
            new ProjectedCoordinateSystem(
            21423, 9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(135),
                new Distance(23500000, DistanceUnit.Meters),
                new Distance(0.0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7024)),
                "Beijing 1954 / Gauss-Kruger zone 23");

        /// <summary>
        /// This is a seven-value transformation from the geographic system fetched by EPSG number
        /// 4214, labelled as variant 2. The array is read by position, so entry order matters.
        /// Variants 2 and 3 share their last four values and differ only in the first three.
        /// </summary>
        [EPSGNumber(15919)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
            15919, 
            GeographicCoordinateSystem.FromEPSGNumber(4214),
            "Beijing 1954 to WGS 84 (2)",
            new Double[] {
                15.53, -113.82, -41.38, 0.0, 0.0, 3.94638E-06, 0.999999620 });

        /// <summary>
        /// The first three values, 31.4, −144.3 and −74.8, are the only ones that differ from
        /// Variant02. The last four are copied exactly from it.
        /// </summary>
        [EPSGNumber(15920)]
        public static readonly CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation(
            15920,
            GeographicCoordinateSystem.FromEPSGNumber(4214),
            "Beijing 1954 to WGS 84 (3)",
            new Double[] {
                31.4, -144.3, -74.8, 0.0, 0.0, 3.94638E-06, 0.999999620 });

        /// <summary>
        /// Only the first three array entries are non-zero here, and the other four are 0.0. In
        /// Variant02 and Variant03 the sixth and seventh entries are not zero.
        /// </summary>
        [EPSGNumber(15918)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
            15918,
            GeographicCoordinateSystem.FromEPSGNumber(4214),
            "Beijing 1954 to WGS 84 (1)",
            new Double[] {
                12.646, -155.176, -80.863, 0.0, 0.0, 0.0, 0.0 });

        /// <summary>
        /// Like Variant01, only the first three values are non-zero. The fields appear in the order
        /// 02, 03, 01, 04, so look them up by name or by code (15917 + variant, from 15918 to
        /// 15921), not by position.
        /// </summary>
        [EPSGNumber(15921)]
        public static readonly CoordinateSystemTransformation Variant04 =
            new CoordinateSystemTransformation(
            15921,
            GeographicCoordinateSystem.FromEPSGNumber(4214),
            "Beijing 1954 to WGS 84 (4)",
            new Double[] {
                15.8, -154.4, -82.3, 0.0, 0.0, 0.0, 0.0 });
    }
}
