/*
 * Holds a set of European coordinate reference systems as static read-only fields, one static
 * class per datum, each class marked IsEpsgType. Each field carries an EPSGNumber attribute equal
 * to the code passed first to its constructor. A class's static constructor runs once, on first
 * use of that class. It builds every projected system and every transformation to WGS 84 that the
 * class declares, then calls LicenseRoot.Activate as its last step. Fields never read one another,
 * so the order of assignment inside a constructor does not matter.
 */
namespace TorveLin.CoordinateReferenceSystems.Europe {

    using TorveLin.Geodesy;
    using TorveLin.Projections;


    [IsEpsgType(true)]
    public static class ATF_Paris {

        /// <summary>
        /// The attribute value and the first constructor argument agree for every field in these
        /// classes, so a change to one needs the same change to the other.
        /// </summary>
        [EPSGNumber(27500)]
        public readonly static ProjectedCoordinateSystem NorddeGuerre;

        /// <summary>
        /// C# runs this once per process, before the first access to any static member. If a lookup
        /// such as Ellipsoid.FromEPSGNumber throws, the error surfaces as a
        /// TypeInitializationException, and the class stays unusable from then on.
        /// </summary>
        static ATF_Paris() {
            // The long literals such as 5.4000000000000004 and 0.99950908000000005 are the
            // written-out double values of 5.4 and 0.99950908, not extra precision.
            NorddeGuerre = new ProjectedCoordinateSystem(27500, 9001, new LambertConformalConic(new Latitude(49.5), new Longitude(5.4000000000000004), new Distance(500000, DistanceUnit.Meters), new Distance(300000, DistanceUnit.Meters), 0.99950908000000005, Ellipsoid.FromEPSGNumber(7027)), "ATF (Paris) / Nord de Guerre");
            // It runs after every field is assigned, so anything Activate reaches already sees the
            // fields of this class set.
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class AzoresCentral1948 {

        [EPSGNumber(16026)]
        public readonly static ProjectedCoordinateSystem UTMZone26N;

        /// <summary>
        /// The seven-value array passed below holds the transformation parameters, and the source
        /// system is looked up by code 4183.
        /// </summary>
        [EPSGNumber(1886)]
        public readonly static CoordinateSystemTransformation Variant01;

        static AzoresCentral1948() {
            // UTM zone 26 has its central meridian at 26 × 6 − 183 = −27 degrees. It uses the
            // standard 500000 m false easting, zero false northing and 0.9996 scale.
            // Latitude.Empty is passed where the Lambert projection above takes a latitude of
            // origin.
            UTMZone26N = new ProjectedCoordinateSystem(16026, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Azores Central 1948 / UTM zone 26N");
            // Only the first three of the seven values are nonzero here. The other four are left
            // at zero, as in several other variants in this document.
            Variant01 = new CoordinateSystemTransformation(1886, GeographicCoordinateSystem.FromEPSGNumber(4183), "Azores Central 1948 to WGS 84 (1)", new double[] { -104, 167, -38, 0, 0, 0, 0 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class AzoresCentral1995 {

        /// <summary>
        /// This is built with the same code and parameters as in AzoresCentral1948, and only the
        /// name string differs. Each class creates its own instance rather than sharing one.
        /// </summary>
        [EPSGNumber(16026)]
        public readonly static ProjectedCoordinateSystem UTMZone26N;

        /// <summary>
        /// Field declaration order does not follow the variant numbering. Each Variant suffix
        /// matches the number in parentheses in its name string, and the static constructor below
        /// assigns the fields in declaration order.
        /// </summary>
        [EPSGNumber(1972)]
        public readonly static CoordinateSystemTransformation Variant02;

        [EPSGNumber(1978)]
        public readonly static CoordinateSystemTransformation Variant08;

        [EPSGNumber(1979)]
        public readonly static CoordinateSystemTransformation Variant09;

        [EPSGNumber(1980)]
        public readonly static CoordinateSystemTransformation Variant10;

        [EPSGNumber(1973)]
        public readonly static CoordinateSystemTransformation Variant03;

        [EPSGNumber(1977)]
        public readonly static CoordinateSystemTransformation Variant07;

        [EPSGNumber(1974)]
        public readonly static CoordinateSystemTransformation Variant04;

        [EPSGNumber(1981)]
        public readonly static CoordinateSystemTransformation Variant11;

        [EPSGNumber(1976)]
        public readonly static CoordinateSystemTransformation Variant06;

        [EPSGNumber(1975)]
        public readonly static CoordinateSystemTransformation Variant05;

        static AzoresCentral1995() {
            UTMZone26N = new ProjectedCoordinateSystem(16026, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Azores Central 1995 / UTM zone 26N");
            // All ten transformations in this class take the geographic system with code 4665 as
            // their source.
            Variant02 = new CoordinateSystemTransformation(1972, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (2)", new double[] { -106.30099999999999, 166.27000000000001, -37.915999999999997, 0, 0, 0, 0 });
            Variant08 = new CoordinateSystemTransformation(1978, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (8)", new double[] { -106.253, 166.239, -37.853999999999999, 0, 0, 0, 0 });
            // Unlike Variant02, all seven values are nonzero here. The last one is close to 1,
            // while zero-padded variants end in 0.
            Variant09 = new CoordinateSystemTransformation(1979, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (9)", new double[] { -100.306, 161.24600000000001, -48.761000000000003, -9.3084200000000007E-07, -1.8665300000000001E-06, 3.6845799999999999E-07, 1.000000131 });
            Variant10 = new CoordinateSystemTransformation(1980, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (10)", new double[] { -106.226, 166.36600000000001, -37.893000000000001, 0, 0, 0, 0 });
            Variant03 = new CoordinateSystemTransformation(1973, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (3)", new double[] { -105.854, 165.589, -38.311999999999998, -1.4544399999999999E-08, -1.26052E-07, 1.1635500000000001E-07, 0.999999952 });
            Variant07 = new CoordinateSystemTransformation(1977, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (7)", new double[] { -95.322999999999993, 166.09800000000001, -69.941999999999993, -1.0423499999999999E-06, -4.99843E-06, 2.2786199999999999E-07, 1.000001922 });
            Variant04 = new CoordinateSystemTransformation(1974, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (4)", new double[] { -106.248, 166.244, -37.845, 0, 0, 0, 0 });
            Variant11 = new CoordinateSystemTransformation(1981, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (11)", new double[] { -103.08799999999999, 162.48099999999999, -28.276, 8.0963900000000001E-07, 3.97547E-07, 8.14487E-07, 0.999998496 });
            Variant06 = new CoordinateSystemTransformation(1976, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (6)", new double[] { -106.044, 166.655, -37.875999999999998, 0, 0, 0, 0 });
            Variant05 = new CoordinateSystemTransformation(1975, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (5)", new double[] { -104, 162.92400000000001, -38.881999999999998, -3.6360999999999998E-07, -3.44218E-07, 2.47255E-07, 0.999999662 });
            // It is called once per class, here again as the final step after all eleven fields.
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class AzoresOccidental1939 {

        [EPSGNumber(16025)]
        public readonly static ProjectedCoordinateSystem UTMZone25N;

        [EPSGNumber(1982)]
        public readonly static CoordinateSystemTransformation Variant02;

        [EPSGNumber(1887)]
        public readonly static CoordinateSystemTransformation Variant01;

        static AzoresOccidental1939() {
            // Zone 25 lies one zone west of zone 26, so its central meridian is 25 × 6 − 183 = −33
            // degrees. The other projection parameters are the same as in the zone 26N fields.
            UTMZone25N = new ProjectedCoordinateSystem(16025, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-33), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Azores Occidental 1939 / UTM zone 25N");
            Variant02 = new CoordinateSystemTransformation(1982, GeographicCoordinateSystem.FromEPSGNumber(4182), "Azores Occidental 1939 to WGS 84 (2)", new double[] { -422.65100000000001, -172.995, 84.019999999999996, 0, 0, 0, 0 });
            // This is assigned after Variant02, and that order has no effect because neither field
            // reads the other.
            Variant01 = new CoordinateSystemTransformation(1887, GeographicCoordinateSystem.FromEPSGNumber(4182), "Azores Occidental 1939 to WGS 84 (1)", new double[] { -425, -169, 81, 0, 0, 0, 0 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class AzoresOriental1940 {

        [EPSGNumber(16026)]
        public readonly static ProjectedCoordinateSystem UTMZone26N;

        [EPSGNumber(1885)]
        public readonly static CoordinateSystemTransformation Variant01;

        static AzoresOriental1940() {
            // It has the same projection and code as the other zone 26N fields, with its own name
            // string.
            UTMZone26N = new ProjectedCoordinateSystem(16026, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Azores Oriental 1940 / UTM zone 26N");
            Variant01 = new CoordinateSystemTransformation(1885, GeographicCoordinateSystem.FromEPSGNumber(4184), "Azores Oriental 1940 to WGS 84 (1)", new double[] { -203, 141, 53, 0, 0, 0, 0 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class AzoresOriental1995 {

        [EPSGNumber(16026)]
        public readonly static ProjectedCoordinateSystem UTMZone26N;

        [EPSGNumber(1970)]
        public readonly static CoordinateSystemTransformation Variant04;

        [EPSGNumber(1969)]
        public readonly static CoordinateSystemTransformation Variant03;

        [EPSGNumber(1971)]
        public readonly static CoordinateSystemTransformation Variant05;

        [EPSGNumber(1968)]
        public readonly static CoordinateSystemTransformation Variant02;

        static AzoresOriental1995() {
            UTMZone26N = new ProjectedCoordinateSystem(16026, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Azores Oriental 1995 / UTM zone 26N");
            // The four transformations here share source code 4664. Two have all seven values set,
            // and two have only the first three.
            Variant04 = new CoordinateSystemTransformation(1970, GeographicCoordinateSystem.FromEPSGNumber(4664), "Azores Oriental 1995 to WGS 84 (4)", new double[] { -204.619, 140.17599999999999, 55.225999999999999, 0, 0, 0, 0 });
            Variant03 = new CoordinateSystemTransformation(1969, GeographicCoordinateSystem.FromEPSGNumber(4664), "Azores Oriental 1995 to WGS 84 (3)", new double[] { -211.93899999999999, 137.626, 58.299999999999997, -4.31484E-07, 1.2168800000000001E-06, 3.8300299999999998E-07, 1.000000384 });
            Variant05 = new CoordinateSystemTransformation(1971, GeographicCoordinateSystem.FromEPSGNumber(4664), "Azores Oriental 1995 to WGS 84 (5)", new double[] { -208.71899999999999, 129.685, 52.091999999999999, -9.4538700000000002E-07, -6.7873899999999996E-08, 1.58534E-06, 1.000000198 });
            Variant02 = new CoordinateSystemTransformation(1968, GeographicCoordinateSystem.FromEPSGNumber(4664), "Azores Oriental 1995 to WGS 84 (2)", new double[] { -204.63300000000001, 140.21600000000001, 55.198999999999998, 0, 0, 0, 0 });
            // This last step matches the other classes, so the four transformations and the
            // projection are all set before it runs.
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }
}
