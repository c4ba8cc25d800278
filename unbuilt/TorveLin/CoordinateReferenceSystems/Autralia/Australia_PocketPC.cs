/*
 * Defines two static catalogs, POSGAR98 and PRS92, each exposing projected coordinate systems as
 * readonly fields plus one transformation named as going to WGS 84, built from a seven-element
 * double array. In both catalogs every zone shares an ellipsoid, a scale factor and a second
 * distance of zero, and the zones differ only in central meridian and, for POSGAR98, in the first
 * distance. Each field's EPSGNumber attribute repeats the first constructor argument. Fields are
 * created when a class is first touched, and its static constructor then calls
 * LicenseRoot.Activate, so a refused license blocks the whole class.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Autralia
{

    /// <summary>
    /// Provides POSGAR 1998 coordinate systems.
    /// </summary>
    /// <LU>
    /// <LI>POSGAR 98 / Argentina 1 (EPSG:22171)</LI>
    /// <LI>POSGAR 98 / Argentina 2 (EPSG:22172)</LI>
    /// <LI>POSGAR 98 / Argentina 3 (EPSG:22173)</LI>
    /// <LI>POSGAR 98 / Argentina 4 (EPSG:22174)</LI>
    /// <LI>POSGAR 98 / Argentina 5 (EPSG:22175)</LI>
    /// <LI>POSGAR 98 / Argentina 6 (EPSG:22176)</LI>
    /// <LI>POSGAR 98 / Argentina 7 (EPSG:22177)</LI>
    /// <LI>POSGAR 98 to WGS 84 (1) (EPSG:1773)</LI>
    /// </LU>
    [IsEpsgType(true)]
    public static class POSGAR98
    {
        /// <summary>
        /// Argentina zones follow a fixed rule: zone n has central meridian -75 + 3n degrees and
        /// first distance n × 1,000,000 + 500,000 m, so zone 1 gives -72 and 1,500,000. Every zone
        /// passes -90 as the latitude and 1.0 as the scale.
        /// </summary>
        [ EPSGNumber(22171) ]
        public static readonly ProjectedCoordinateSystem 
            Argentina1 = new ProjectedCoordinateSystem(
                22171, 
                9001, 
                new Projections.TransverseMercator(
                    new Latitude(-90), 
                    new Longitude(-72), 
                    new Distance(1500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    1.0, 
                    Ellipsoid.FromEPSGNumber(7019)
                ), 
                "POSGAR 98 / Argentina 1"
            );

        /// <summary>
        /// Zone 2 by the same rule: -75 + 6 = -69 degrees and 2,500,000 m; nothing else changes
        /// from zone 1.
        /// </summary>
        [ EPSGNumber(22172) ]
        public static readonly ProjectedCoordinateSystem 
            Argentina2 = new ProjectedCoordinateSystem(
                22172, 
                9001, 
                new Projections.TransverseMercator(
                    new Latitude(-90), 
                    new Longitude(-69), 
                    new Distance(2500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    1.0, 
                    Ellipsoid.FromEPSGNumber(7019)
                ), 
                "POSGAR 98 / Argentina 2"
            );

        /// <summary>
        /// Zone 3: -75 + 9 = -66 degrees and 3,500,000 m.
        /// </summary>
        [ EPSGNumber(22173) ]
        public static readonly ProjectedCoordinateSystem 
            Argentina3 = new ProjectedCoordinateSystem(
                22173, 
                9001, 
                new Projections.TransverseMercator(
                    new Latitude(-90), 
                    new Longitude(-66), 
                    new Distance(3500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    1.0, 
                    Ellipsoid.FromEPSGNumber(7019)
                ), 
                "POSGAR 98 / Argentina 3"
            );

        /// <summary>
        /// Zone 4: -75 + 12 = -63 degrees and 4,500,000 m.
        /// </summary>
        [ EPSGNumber(22174) ]
        public static readonly ProjectedCoordinateSystem 
            Argentina4 = new ProjectedCoordinateSystem(
                22174, 
                9001, 
                new Projections.TransverseMercator(
                    new Latitude(-90), 
                    new Longitude(-63), 
                    new Distance(4500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    1.0, 
                    Ellipsoid.FromEPSGNumber(7019)
                ), 
                "POSGAR 98 / Argentina 4"
            );

        /// <summary>
        /// Zone 5: -75 + 15 = -60 degrees and 5,500,000 m.
        /// </summary>
        [ EPSGNumber(22175) ]
        public static readonly ProjectedCoordinateSystem 
            Argentina5 = new ProjectedCoordinateSystem(
                22175, 
                9001, 
                new Projections.TransverseMercator(
                    new Latitude(-90), 
                    new Longitude(-60), 
                    new Distance(5500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    1.0, 
                    Ellipsoid.FromEPSGNumber(7019)
                ), 
                "POSGAR 98 / Argentina 5"
            );

        /// <summary>
        /// Zone 6: -75 + 18 = -57 degrees and 6,500,000 m.
        /// </summary>
        [ EPSGNumber(22176) ]
        public static readonly ProjectedCoordinateSystem 
            Argentina6 = new ProjectedCoordinateSystem(
                22176, 
                9001, 
                new Projections.TransverseMercator(
                    new Latitude(-90), 
                    new Longitude(-57), 
                    new Distance(6500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    1.0, 
                    Ellipsoid.FromEPSGNumber(7019)
                ), 
                "POSGAR 98 / Argentina 6"
            );

        /// <summary>
        /// Zone 7, the last: -75 + 21 = -54 degrees and 7,500,000 m; a new zone would need its own
        /// field, attribute and name string.
        /// </summary>
        [ EPSGNumber(22177) ]
        public static readonly ProjectedCoordinateSystem 
            Argentina7 = new ProjectedCoordinateSystem(
                22177, 
                9001, 
                new Projections.TransverseMercator(
                    new Latitude(-90), 
                    new Longitude(-54), 
                    new Distance(7500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    1.0, 
                    Ellipsoid.FromEPSGNumber(7019)
                ), 
                "POSGAR 98 / Argentina 7"
            );
        
        /// <summary>
        /// The parameter array is new double[7], so all seven elements are zero, whereas the other
        /// transformations in these files list seven explicit values in the same slot. The source
        /// system is fetched with FromEPSGNumber(4190) during type initialization.
        /// </summary>
        [ EPSGNumber(1773) ]
        public static readonly CoordinateSystemTransformation 
            Variant01 = new CoordinateSystemTransformation(
                1773, 
                GeographicCoordinateSystem.FromEPSGNumber(4190), 
                "POSGAR 98 to WGS 84 (1)", 
                new double[7]
        );
        
        /// <summary>
        /// C# runs every field initializer above, in textual order, before this body. Because the
        /// class has an explicit static constructor, initialization happens on first access to any
        /// member, and an exception thrown by Activate leaves POSGAR98 unusable for the rest of the
        /// application domain.
        /// </summary>
        static POSGAR98()
        {
            LicenseRoot.Activate();
        }

    }
    
    /// <summary>
    /// Provides PRS92 coordinate systems.
    /// </summary>
    /// <LU>
    /// <LI>PRS92 / Philippines zone 1 (EPSG:18171)</LI>
    /// <LI>PRS92 / Philippines zone 2 (EPSG:18172)</LI>
    /// <LI>PRS92 / Philippines zone 3 (EPSG:18173)</LI>
    /// <LI>PRS92 / Philippines zone 4 (EPSG:18174)</LI>
    /// <LI>PRS92 / Philippines zone 5 (EPSG:18175)</LI>
    /// <LI>PRS92 to WGS 84 (1) (EPSG:15708)</LI>
    /// </LU>
    [IsEpsgType(true)]
    public static class PRS92
    {
        /// <summary>
        /// Philippine zones sit on central meridian 115 + 2n degrees for zone n, so zone 1 is 117
        /// and zone 5 is 125. All of them pass Latitude.Empty where POSGAR98 passes -90, and they
        /// share the scale 0.99995 and a first distance of 500,000 m.
        /// </summary>
        [ EPSGNumber(18171) ]
        public static readonly ProjectedCoordinateSystem 
            PhilippinesZone1 = new ProjectedCoordinateSystem(
                18171, 
                9001, 
                new Projections.TransverseMercator(
                    Latitude.Empty, 
                    new Longitude(117), 
                    new Distance(500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    0.99995 , 
                    Ellipsoid.FromEPSGNumber(7008)
                ), 
                "PRS92 / Philippines zone 1"
            ) ;
            
        /// <summary>
        /// Zone 2: 115 + 4 = 119 degrees; the other arguments match zone 1.
        /// </summary>
        [ EPSGNumber(18172) ]
        public static readonly ProjectedCoordinateSystem 
            PhilippinesZone2 = new ProjectedCoordinateSystem(
                18172, 
                9001, 
                new Projections.TransverseMercator(
                    Latitude.Empty, 
                    new Longitude(119), 
                    new Distance(500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    0.99995 , 
                    Ellipsoid.FromEPSGNumber(7008)
                ), 
                "PRS92 / Philippines zone 2"
            ) ;
            
        /// <summary>
        /// Zone 3: 115 + 6 = 121 degrees.
        /// </summary>
        [ EPSGNumber(18173) ]
        public static readonly ProjectedCoordinateSystem 
            PhilippinesZone3 = new ProjectedCoordinateSystem(
                18173, 
                9001, 
                new Projections.TransverseMercator(
                    Latitude.Empty, 
                    new Longitude(121), 
                    new Distance(500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    0.99995 , 
                    Ellipsoid.FromEPSGNumber(7008)
                ), 
                "PRS92 / Philippines zone 3"
            ) ;
            
        /// <summary>
        /// Zone 4: 115 + 8 = 123 degrees.
        /// </summary>
        [ EPSGNumber(18174) ]
        public static readonly ProjectedCoordinateSystem 
            PhilippinesZone4 = new ProjectedCoordinateSystem(
                18174, 
                9001, 
                new Projections.TransverseMercator(
                    Latitude.Empty, 
                    new Longitude(123), 
                    new Distance(500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    0.99995 , 
                    Ellipsoid.FromEPSGNumber(7008)
                ), 
                "PRS92 / Philippines zone 4"
            ) ;
            
        /// <summary>
        /// Zone 5: 115 + 10 = 125 degrees, the last zone defined here.
        /// </summary>
        [ EPSGNumber(18175) ]
        public static readonly ProjectedCoordinateSystem 
            PhilippinesZone5 = new ProjectedCoordinateSystem(
                18175, 
                9001, 
                new Projections.TransverseMercator(
                    Latitude.Empty, 
                    new Longitude(125), 
                    new Distance(500000, DistanceUnit.Meters), 
                    new Distance(0, DistanceUnit.Meters),
                    0.99995 , 
                    Ellipsoid.FromEPSGNumber(7008)
                ), 
                "PRS92 / Philippines zone 5"
            ) ;
            
        /// <summary>
        /// Unlike POSGAR98's zero array, this transformation carries seven explicit values in a
        /// fixed order, and the source system comes from FromEPSGNumber(4683). Both are evaluated
        /// during type initialization, before the static constructor body runs.
        /// </summary>
        [EPSGNumber(15708)]
        public static readonly CoordinateSystemTransformation 
            Variant01 = new CoordinateSystemTransformation(
                15708, 
                GeographicCoordinateSystem.FromEPSGNumber(4683), 
                "PRS92 to WGS 84 (1)", 
                new double[] { -127.62, -67.24, -47.04, -1.48741e-05, 2.37704e-05, 7.65036e-06, 0.99999894 }
            );

        /// <summary>
        /// As in POSGAR98, all fields, including the FromEPSGNumber lookups, are built first, and
        /// only then does the license check run.
        /// </summary>
        static PRS92()
        {
            LicenseRoot.Activate();
        }

    }
}
