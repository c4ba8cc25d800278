
/*
 * Declares fixed LGD2006 coordinate reference definitions as static readonly fields: fourteen
 * projected systems on the transverse Mercator projection and one transformation to WGS 84. Each
 * projected field repeats its EPSGNumber attribute value as the constructor's first argument, then
 * passes a 9001 code, a projection object and a display name. Every projection here uses an empty
 * origin latitude, a 0 m second offset and ellipsoid code 7022. The entries therefore differ only
 * in central longitude, first offset and scale factor. The runtime creates the fields during the
 * class's static initialisation, and no field reads another.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class LGD2006 {

        /// <summary>
        /// Single Libya-wide grid. It shares longitude 17 with zone 9 below but uses a 1000000 m
        /// first offset and scale 0.9965, against 200000 m and 0.99995 for the zone grids. The two
        /// therefore give different coordinates for the same point and must not be swapped.
        /// </summary>
        [EPSGNumber(18319)]
        public static readonly ProjectedCoordinateSystem LibyaTM = new ProjectedCoordinateSystem(
            18319,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(17),
                                new Distance(1000000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.9965,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / Libya TM"
            );


        /// <summary>
        /// Zones 10 to 13 are declared before zones 5 to 9. Each zone's central longitude follows 2
        /// × zone − 1, so zone 10 gives 19 and zone 13 gives 25. Its code follows 18305 + zone, so
        /// 18305 + 10 = 18315.
        /// </summary>
        [EPSGNumber(18315)]
        public static readonly ProjectedCoordinateSystem LibyaTMZone10 = new ProjectedCoordinateSystem(
            18315,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(19),
                                new Distance(200000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / Libya TM zone 10"
            );


        [EPSGNumber(18316)]
        public static readonly ProjectedCoordinateSystem LibyaTMZone11 = new ProjectedCoordinateSystem(
            18316,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(21),
                                new Distance(200000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / Libya TM zone 11"
            );


        [EPSGNumber(18317)]
        public static readonly ProjectedCoordinateSystem LibyaTMZone12 = new ProjectedCoordinateSystem(
            18317,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(23),
                                new Distance(200000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / Libya TM zone 12"
            );


        [EPSGNumber(18318)]
        public static readonly ProjectedCoordinateSystem LibyaTMZone13 = new ProjectedCoordinateSystem(
            18318,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(25),
                                new Distance(200000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / Libya TM zone 13"
            );


        /// <summary>
        /// Zone 5 is the westernmost zone grid, with 2 × 5 − 1 = 9. UTM zone 32N below has the same
        /// central longitude and differs only by its 500000 m first offset and 0.9996 scale.
        /// </summary>
        [EPSGNumber(18310)]
        public static readonly ProjectedCoordinateSystem LibyaTMZone5 = new ProjectedCoordinateSystem(
            18310,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(9),
                                new Distance(200000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / Libya TM zone 5"
            );


        /// <summary>
        /// Zone 6: 2 × 6 − 1 = 11 and 18305 + 6 = 18311.
        /// </summary>
        [EPSGNumber(18311)]
        public static readonly ProjectedCoordinateSystem LibyaTMZone6 = new ProjectedCoordinateSystem(
            18311,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(11),
                                new Distance(200000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / Libya TM zone 6"
            );


        [EPSGNumber(18312)]
        public static readonly ProjectedCoordinateSystem LibyaTMZone7 = new ProjectedCoordinateSystem(
            18312,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(13),
                                new Distance(200000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / Libya TM zone 7"
            );


        [EPSGNumber(18313)]
        public static readonly ProjectedCoordinateSystem LibyaTMZone8 = new ProjectedCoordinateSystem(
            18313,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(15),
                                new Distance(200000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / Libya TM zone 8"
            );


        /// <summary>
        /// Zone 9 ends the series at 2 × 9 − 1 = 17, the same longitude as LibyaTM above; its code
        /// is 18305 + 9 = 18314.
        /// </summary>
        [EPSGNumber(18314)]
        public static readonly ProjectedCoordinateSystem LibyaTMZone9 = new ProjectedCoordinateSystem(
            18314,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(17),
                                new Distance(200000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99995,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / Libya TM zone 9"
            );


        /// <summary>
        /// The four UTM entries take their central longitude from 6 × zone − 183, so 6 × 32 − 183 =
        /// 9, and all use 500000 m, 0 m and scale 0.9996. Their codes are 16000 + zone.
        /// </summary>
        [EPSGNumber(16032)]
        public static readonly ProjectedCoordinateSystem UTMZone32N = new ProjectedCoordinateSystem(
            16032,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(9),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.9996,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / UTM zone 32N"
            );


        /// <summary>
        /// Zone 33: 6 × 33 − 183 = 15, the same central longitude as zone grid 8 above but with UTM
        /// offset and scale.
        /// </summary>
        [EPSGNumber(16033)]
        public static readonly ProjectedCoordinateSystem UTMZone33N = new ProjectedCoordinateSystem(
            16033,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(15),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.9996,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / UTM zone 33N"
            );


        [EPSGNumber(16034)]
        public static readonly ProjectedCoordinateSystem UTMZone34N = new ProjectedCoordinateSystem(
            16034,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(21),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.9996,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / UTM zone 34N"
            );


        /// <summary>
        /// Zone 35: 6 × 35 − 183 = 27, the easternmost central longitude in this class.
        /// </summary>
        [EPSGNumber(16035)]
        public static readonly ProjectedCoordinateSystem UTMZone35N = new ProjectedCoordinateSystem(
            16035,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(27),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.9996,
                                Ellipsoid.FromEPSGNumber(7022)),
            "LGD2006 / UTM zone 35N"
            );


        /// <summary>
        /// Transformation from the geographic system found by code 4754, named as going to WGS 84.
        /// Its seven-value array uses the same layout as the other transformations. Here only the
        /// first three values (-208.4058, -109.8777, -2.5764) are non-zero, while entries such as
        /// Lisbon Variant04 fill all seven.
        /// </summary>
        [EPSGNumber(15908)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15908,
            GeographicCoordinateSystem.FromEPSGNumber(4754),
            "LGD2006 to WGS 84 (1)",
            new double[] { -208.4058, -109.8777, -2.5764, 0, 0, 0, 0.0 }
            );
    }
}
