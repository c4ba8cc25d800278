/*
 * Builds fixed projected coordinate systems and datum transformations as readonly static fields,
 * grouped in five static classes marked IsEpsgType(true). Each field carries an EPSGNumber
 * attribute equal to the first constructor argument, so the attribute and the object agree on the
 * code. Each class has a static constructor that calls LicenseRoot.Activate. The first access to
 * any field of a class therefore builds every object in that class and then runs the licence
 * check. Ellipsoids and geographic systems are resolved through FromEPSGNumber during that same
 * initialization.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
    /// <summary>
    /// CoordinateSystems used in south_africa
    /// </summary>
    [IsEpsgType(true)]
    public static class SouthAfricanCoordinateSystem
    {
        /// <summary>
        /// Because the class declares an explicit static constructor, it runs exactly once, on the
        /// first access to any zone field, and only after all ten field initializers above it have
        /// built their objects. If Activate or any initializer throws, the runtime wraps the error
        /// in TypeInitializationException, and every later access to this class fails the same way.
        /// In each field the zone number equals the central meridian, and the code is 22260 plus
        /// the zone: zone21 gives Longitude(21) and 22281. All ten zones share ellipsoid 7013,
        /// second argument 9001, scale factor 1, zero offsets and Latitude.Empty.
        /// </summary>
        static SouthAfricanCoordinateSystem() { LicenseRoot.Activate(); }
        
        /// <summary>
        /// South_African_Coordinate_System_zone_15 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(22275)]
        public readonly static ProjectedCoordinateSystem zone15 = 
            new ProjectedCoordinateSystem(22275, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(15),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7013)),
                                   "South African Coordinate System zone 15");
        
        /// <summary>
        /// South_African_Coordinate_System_zone_17 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(22277)]
        public readonly static ProjectedCoordinateSystem zone17 = 
            new ProjectedCoordinateSystem(22277, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(17),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7013)),
                                   "South African Coordinate System zone 17");
        
        /// <summary>
        /// South_African_Coordinate_System_zone_19 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(22279)]
        public readonly static ProjectedCoordinateSystem zone19 = 
            new ProjectedCoordinateSystem(22279, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(19),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7013)),
                                   "South African Coordinate System zone 19");
        
        /// <summary>
        /// South_African_Coordinate_System_zone_21 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(22281)]
        public readonly static ProjectedCoordinateSystem zone21 = 
            new ProjectedCoordinateSystem(22281, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(21),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7013)),
                                   "South African Coordinate System zone 21");
        
        /// <summary>
        /// South_African_Coordinate_System_zone_23 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(22283)]
        public readonly static ProjectedCoordinateSystem zone23 = 
            new ProjectedCoordinateSystem(22283, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(23),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7013)),
                                   "South African Coordinate System zone 23");
        
        /// <summary>
        /// South_African_Coordinate_System_zone_25 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(22285)]
        public readonly static ProjectedCoordinateSystem zone25 = 
            new ProjectedCoordinateSystem(22285, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(25),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7013)),
                                   "South African Coordinate System zone 25");
        
        /// <summary>
        /// South_African_Coordinate_System_zone_27 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(22287)]
        public readonly static ProjectedCoordinateSystem zone27 = 
            new ProjectedCoordinateSystem(22287, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(27),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7013)),
                                   "South African Coordinate System zone 27");
        
        /// <summary>
        /// South_African_Coordinate_System_zone_29 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(22289)]
        public readonly static ProjectedCoordinateSystem zone29 = 
            new ProjectedCoordinateSystem(22289, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(29),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7013)),
                                   "South African Coordinate System zone 29");
        
        /// <summary>
        /// South_African_Coordinate_System_zone_31 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(22291)]
        public readonly static ProjectedCoordinateSystem zone31 = 
            new ProjectedCoordinateSystem(22291, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(31),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7013)),
                                   "South African Coordinate System zone 31");
        
        /// <summary>
        /// South_African_Coordinate_System_zone_33 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(22293)]
        public readonly static ProjectedCoordinateSystem zone33 = 
            new ProjectedCoordinateSystem(22293, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(33),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7013)),
                                   "South African Coordinate System zone 33");
        
    }
    /// <summary>
    /// CoordinateSystems used in south_west_africa
    /// </summary>
    [IsEpsgType(true)]
    public static class SouthWestAfricanCoordinateSystem
    {
        /// <summary>
        /// The eight zones here follow the rule code = 29360 + zone, with the zone number used as
        /// the central meridian: zone17 gives 29377 and Longitude(17). They differ from the
        /// SouthAfricanCoordinateSystem zones in three ways. They pass origin latitude -22 instead
        /// of Latitude.Empty, use ellipsoid 7046 instead of 7013, and use second argument 9031
        /// instead of 9001. The field names zone15 through zone25 also exist in that class, so
        /// callers must qualify them by class. Initialization works as in that class: all eight
        /// objects are built first, then Activate runs once, and any exception leaves the class
        /// permanently unusable.
        /// </summary>
        static SouthWestAfricanCoordinateSystem() { LicenseRoot.Activate(); }
        
        /// <summary>
        /// South_West_African_Coord._System_zone_11 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29371)]
        public readonly static ProjectedCoordinateSystem zone11 = 
            new ProjectedCoordinateSystem(29371, 9031, new TransverseMercator(
                                       new Latitude(-22),
                                       new Longitude(11),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7046)),
                                   "South West African Coord. System zone 11");
        
        /// <summary>
        /// South_West_African_Coord._System_zone_13 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29373)]
        public readonly static ProjectedCoordinateSystem zone13 = 
            new ProjectedCoordinateSystem(29373, 9031, new TransverseMercator(
                                       new Latitude(-22),
                                       new Longitude(13),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7046)),
                                   "South West African Coord. System zone 13");
        
        /// <summary>
        /// South_West_African_Coord._System_zone_15 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29375)]
        public readonly static ProjectedCoordinateSystem zone15 = 
            new ProjectedCoordinateSystem(29375, 9031, new TransverseMercator(
                                       new Latitude(-22),
                                       new Longitude(15),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7046)),
                                   "South West African Coord. System zone 15");
        
        /// <summary>
        /// South_West_African_Coord._System_zone_17 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29377)]
        public readonly static ProjectedCoordinateSystem zone17 = 
            new ProjectedCoordinateSystem(29377, 9031, new TransverseMercator(
                                       new Latitude(-22),
                                       new Longitude(17),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7046)),
                                   "South West African Coord. System zone 17");
        
        /// <summary>
        /// South_West_African_Coord._System_zone_19 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29379)]
        public readonly static ProjectedCoordinateSystem zone19 = 
            new ProjectedCoordinateSystem(29379, 9031, new TransverseMercator(
                                       new Latitude(-22),
                                       new Longitude(19),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7046)),
                                   "South West African Coord. System zone 19");
        
        /// <summary>
        /// South_West_African_Coord._System_zone_21 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29381)]
        public readonly static ProjectedCoordinateSystem zone21 = 
            new ProjectedCoordinateSystem(29381, 9031, new TransverseMercator(
                                       new Latitude(-22),
                                       new Longitude(21),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7046)),
                                   "South West African Coord. System zone 21");
        
        /// <summary>
        /// South_West_African_Coord._System_zone_23 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29383)]
        public readonly static ProjectedCoordinateSystem zone23 = 
            new ProjectedCoordinateSystem(29383, 9031, new TransverseMercator(
                                       new Latitude(-22),
                                       new Longitude(23),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7046)),
                                   "South West African Coord. System zone 23");
        
        /// <summary>
        /// South_West_African_Coord._System_zone_25 (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29385)]
        public readonly static ProjectedCoordinateSystem zone25 = 
            new ProjectedCoordinateSystem(29385, 9031, new TransverseMercator(
                                       new Latitude(-22),
                                       new Longitude(25),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7046)),
                                   "South West African Coord. System zone 25");
        
    }
    /// <summary>
    /// CoordinateSystems used in tananarive
    /// </summary>
    [IsEpsgType(true)]
    public static class Tananarive
    {
        /// <summary>
        /// The UTM central meridians follow 6 × zone − 183, so zone 38 gives 45 and zone 39 gives
        /// 51. Both zones use the usual southern-hemisphere UTM values: false easting 500000 m,
        /// false northing 10000000 m and scale 0.9996, with ellipsoid 7022. Variant01 resolves its
        /// source system through GeographicCoordinateSystem.FromEPSGNumber(4297) while the class
        /// initializes, so a failure there fails the whole class. Only the first three of its seven
        /// numeric arguments are nonzero. Activate runs after all three fields are built.
        /// </summary>
        static Tananarive() { LicenseRoot.Activate(); }
        
        /// <summary>
        /// Tananarive_UTM_zone_38S (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29738)]
        public readonly static ProjectedCoordinateSystem UTMZone38S = 
            new ProjectedCoordinateSystem(29738, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(45),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(10000000, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7022)),
                                   "Tananarive / UTM zone 38S");
        
        /// <summary>
        /// Tananarive_UTM_zone_39S (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29739)]
        public readonly static ProjectedCoordinateSystem UTMZone39S = 
            new ProjectedCoordinateSystem(29739, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(51),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(10000000, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7022)),
                                   "Tananarive / UTM zone 39S");
        
        
        /// <summary>
        /// Tananarive_to_WGS_84_1 (Transformation)
        /// </summary>
        [EPSGNumber(1227)]
        public readonly static CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation( 1227,
                   GeographicCoordinateSystem.FromEPSGNumber(4297), 
                   "Tananarive to WGS 84 (1)",
                   -189,-242,-91,0,0,0,0);
    }
    /// <summary>
    /// CoordinateSystems used in tananarive__paris
    /// </summary>
    [IsEpsgType(true)]
    public static class Tananarive_Paris
    {
        /// <summary>
        /// Both grids are built from identical arguments: one passes them to Laborde and the other
        /// to ObliqueMercator. Those arguments are origin latitude -18.9, longitude 44.1, distances
        /// of 400000 m and 800000 m, scale 0.9995, the extra value 18.9 and ellipsoid 7022. The
        /// value 18.9 appears twice, negated as the latitude and positive as a separate argument.
        /// The two fields share no object, so editing one grid's parameters leaves the other
        /// unchanged. Unlike Tananarive, this class declares no transformation.
        /// </summary>
        static Tananarive_Paris() { LicenseRoot.Activate(); }
        
        /// <summary>
        /// Tananarive_(Paris)_/_Laborde_Grid (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29701)]
        public readonly static ProjectedCoordinateSystem LabordeGrid = 
            new ProjectedCoordinateSystem(29701, 9001, new Laborde(
                                       new Latitude(-18.9),
                                       new Longitude(44.1),
                                       new Distance(400000, DistanceUnit.Meters),
                                       new Distance(800000, DistanceUnit.Meters),
                                       0.9995,
                                       18.9,
                                       Ellipsoid.FromEPSGNumber(7022)),
                                   "Tananarive (Paris) / Laborde Grid");
        
        /// <summary>
        /// Tananarive_1925_Laborde_Grid_(approximation) (CoordinateSystem)
        /// </summary>
        [EPSGNumber(29702)]
        public readonly static ProjectedCoordinateSystem LabordeGridapproximation = 
            new ProjectedCoordinateSystem(29702, 9001, new ObliqueMercator(
                                       new Latitude(-18.9),
                                       new Longitude(44.1),
                                       new Distance(400000, DistanceUnit.Meters),
                                       new Distance(800000, DistanceUnit.Meters),
                                       0.9995,
                                       18.9,
                                       Ellipsoid.FromEPSGNumber(7022)),
                                   "Tananarive (Paris) / Laborde Grid approximation");

    }
    /// <summary>
    /// CoordinateSystems used in tete
    /// </summary>
    [IsEpsgType(true)]
    public static class Tete
    {
        /// <summary>
        /// The UTM zones follow 6 × zone − 183, so 36S gives 33 and 37S gives 39, on ellipsoid
        /// 7008. All five transformations take their source from
        /// GeographicCoordinateSystem.FromEPSGNumber(4127), and each has code 1682 plus its variant
        /// number: Variant05 gives 1687. They are declared in the order 2, 5, 1, 3, 4. Every
        /// initializer runs during the same type initialization, before Activate, so this order
        /// changes nothing about what each field holds. Each passes seven numbers: three values in
        /// the tens or hundreds, three very small values, and a seventh close to 1, such as
        /// 0.999942896.
        /// </summary>
        static Tete() { LicenseRoot.Activate(); }
        
        /// <summary>
        /// Tete_UTM_zone_36S (CoordinateSystem)
        /// </summary>
        [EPSGNumber(16136)]
        public readonly static ProjectedCoordinateSystem UTMZone36S = 
            new ProjectedCoordinateSystem(16136, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(33),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(10000000, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7008)),
                                   "Tete / UTM zone 36S");
        
        /// <summary>
        /// Tete_UTM_zone_37S (CoordinateSystem)
        /// </summary>
        [EPSGNumber(16137)]
        public readonly static ProjectedCoordinateSystem UTMZone37S = 
            new ProjectedCoordinateSystem(16137, 9001, new TransverseMercator(
                                       Latitude.Empty,
                                       new Longitude(39),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(10000000, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7008)),
                                   "Tete / UTM zone 37S");
        
        
        /// <summary>
        /// Tete_to_WGS_84_2 (Transformation)
        /// </summary>
        [EPSGNumber(1684)]
        public readonly static CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation( 1684,
                   GeographicCoordinateSystem.FromEPSGNumber(4127), 
                   "Tete to WGS 84 (2)",
                   -82.875,-57.097,-156.768,-0.0000104623,0.00000738856,-0.00000476087,0.999999641);
        
        /// <summary>
        /// Tete_to_WGS_84_5 (Transformation)
        /// </summary>
        [EPSGNumber(1687)]
        public readonly static CoordinateSystemTransformation Variant05 =
            new CoordinateSystemTransformation( 1687,
                   GeographicCoordinateSystem.FromEPSGNumber(4127), 
                   "Tete to WGS 84 (5)",
                   219.315,168.975,-166.145,0.000000959931,0.0000287301,-0.0000114222,0.999942896);
        
        /// <summary>
        /// Tete_to_WGS_84_1 (Transformation)
        /// </summary>
        [EPSGNumber(1683)]
        public readonly static CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation( 1683,
                   GeographicCoordinateSystem.FromEPSGNumber(4127), 
                   "Tete to WGS 84 (1)",
                   -115.064,-87.39,-101.716,-0.000000281192,0.0000193974,-0.00000999686,1.000009366);
        
        /// <summary>
        /// Tete_to_WGS_84_3 (Transformation)
        /// </summary>
        [EPSGNumber(1685)]
        public readonly static CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation( 1685,
                   GeographicCoordinateSystem.FromEPSGNumber(4127), 
                   "Tete to WGS 84 (3)",
                   -138.527,-91.999,-114.591,-0.000000678739,0.0000163043,-0.0000107483,1.000011748);
        
        /// <summary>
        /// Tete_to_WGS_84_4 (Transformation)
        /// </summary>
        [EPSGNumber(1686)]
        public readonly static CoordinateSystemTransformation Variant04 =
            new CoordinateSystemTransformation( 1686,
                   GeographicCoordinateSystem.FromEPSGNumber(4127), 
                   "Tete to WGS 84 (4)",
                   -73.472,-51.66,-112.482,0.00000462027,0.0000223014,-0.0000114804,1.000000586);
    
    }
}
