namespace TorveLin.CoordinateReferenceSystems.Europe {

    using TorveLin.Geodesy;
    using TorveLin.Projections;


    [IsEpsgType(true)]
    public static class Albanian1987 {

        [EPSGNumber(16204)]
        public readonly static ProjectedCoordinateSystem Gauss_KrugerZone4;

        static Albanian1987() {
            Gauss_KrugerZone4 = new ProjectedCoordinateSystem(16204, 9001, new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(4500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7024)), "Albanian 1987 / Gauss-Kruger zone 4");
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class Amersfoort {

        [EPSGNumber(28992)]
        public readonly static ProjectedCoordinateSystem RDNew;

        [EPSGNumber(28991)]
        public readonly static ProjectedCoordinateSystem RDOld;

        [EPSGNumber(1672)]
        public readonly static CoordinateSystemTransformation Variant02;

        [EPSGNumber(1112)]
        public readonly static CoordinateSystemTransformation Variant01;

        static Amersfoort() {
            RDNew = new ProjectedCoordinateSystem(28992, 9001, new ObliqueStereographicAlternative(new Latitude(52.156160555555556), new Longitude(5.3876388888888893), new Distance(155000, DistanceUnit.Meter), new Distance(463000, DistanceUnit.Meter), 0.9999079, Ellipsoid.FromEPSGNumber(7004)), "Amersfoort / RD New");
            RDOld = new ProjectedCoordinateSystem(28991, 9001, new ObliqueStereographicAlternative(new Latitude(52.156160555555556), new Longitude(5.3876388888888893), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9999079, Ellipsoid.FromEPSGNumber(7004)), "Amersfoort / RD Old");
            Variant02 = new CoordinateSystemTransformation(1672, GeographicCoordinateSystem.FromEPSGNumber(4289), "Amersfoort to WGS 84 (2)", new double[] { 565.04, 49.91, 465.84, -1.9848000000000001E-06, 1.7438999999999999E-06, -9.0586999999999996E-06, 1.000004077 });
            Variant01 = new CoordinateSystemTransformation(1112, GeographicCoordinateSystem.FromEPSGNumber(4289), "Amersfoort to WGS 84 (1)", new double[] { 593.16, 26.149999999999999, 478.53999999999997, -6.3239000000000003E-06, -5.008E-07, -5.5487E-06, 1.000004078 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class ATF_Paris {

        [EPSGNumber(27500)]
        public readonly static ProjectedCoordinateSystem NorddeGuerre;

        static ATF_Paris() {
            NorddeGuerre = new ProjectedCoordinateSystem(27500, 9001, new LambertConformalConic(new Latitude(49.5), new Longitude(5.4000000000000004), new Distance(500000, DistanceUnit.Meter), new Distance(300000, DistanceUnit.Meter), 0.99950908000000005, Ellipsoid.FromEPSGNumber(7027)), "ATF (Paris) / Nord de Guerre");
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class AzoresCentral1948 {

        [EPSGNumber(16026)]
        public readonly static ProjectedCoordinateSystem UTMZone26N;

        [EPSGNumber(1886)]
        public readonly static CoordinateSystemTransformation Variant01;

        static AzoresCentral1948() {
            UTMZone26N = new ProjectedCoordinateSystem(16026, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-27), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Azores Central 1948 / UTM zone 26N");
            Variant01 = new CoordinateSystemTransformation(1886, GeographicCoordinateSystem.FromEPSGNumber(4183), "Azores Central 1948 to WGS 84 (1)", new double[] { -104, 167, -38, 0, 0, 0, 0 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class AzoresCentral1995 {

        [EPSGNumber(16026)]
        public readonly static ProjectedCoordinateSystem UTMZone26N;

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
            UTMZone26N = new ProjectedCoordinateSystem(16026, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-27), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Azores Central 1995 / UTM zone 26N");
            Variant02 = new CoordinateSystemTransformation(1972, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (2)", new double[] { -106.30099999999999, 166.27000000000001, -37.915999999999997, 0, 0, 0, 0 });
            Variant08 = new CoordinateSystemTransformation(1978, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (8)", new double[] { -106.253, 166.239, -37.853999999999999, 0, 0, 0, 0 });
            Variant09 = new CoordinateSystemTransformation(1979, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (9)", new double[] { -100.306, 161.24600000000001, -48.761000000000003, -9.3084200000000007E-07, -1.8665300000000001E-06, 3.6845799999999999E-07, 1.000000131 });
            Variant10 = new CoordinateSystemTransformation(1980, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (10)", new double[] { -106.226, 166.36600000000001, -37.893000000000001, 0, 0, 0, 0 });
            Variant03 = new CoordinateSystemTransformation(1973, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (3)", new double[] { -105.854, 165.589, -38.311999999999998, -1.4544399999999999E-08, -1.26052E-07, 1.1635500000000001E-07, 0.999999952 });
            Variant07 = new CoordinateSystemTransformation(1977, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (7)", new double[] { -95.322999999999993, 166.09800000000001, -69.941999999999993, -1.0423499999999999E-06, -4.99843E-06, 2.2786199999999999E-07, 1.000001922 });
            Variant04 = new CoordinateSystemTransformation(1974, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (4)", new double[] { -106.248, 166.244, -37.845, 0, 0, 0, 0 });
            Variant11 = new CoordinateSystemTransformation(1981, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (11)", new double[] { -103.08799999999999, 162.48099999999999, -28.276, 8.0963900000000001E-07, 3.97547E-07, 8.14487E-07, 0.999998496 });
            Variant06 = new CoordinateSystemTransformation(1976, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (6)", new double[] { -106.044, 166.655, -37.875999999999998, 0, 0, 0, 0 });
            Variant05 = new CoordinateSystemTransformation(1975, GeographicCoordinateSystem.FromEPSGNumber(4665), "Azores Central 1995 to WGS 84 (5)", new double[] { -104, 162.92400000000001, -38.881999999999998, -3.6360999999999998E-07, -3.44218E-07, 2.47255E-07, 0.999999662 });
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
            UTMZone25N = new ProjectedCoordinateSystem(16025, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-33), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Azores Occidental 1939 / UTM zone 25N");
            Variant02 = new CoordinateSystemTransformation(1982, GeographicCoordinateSystem.FromEPSGNumber(4182), "Azores Occidental 1939 to WGS 84 (2)", new double[] { -422.65100000000001, -172.995, 84.019999999999996, 0, 0, 0, 0 });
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
            UTMZone26N = new ProjectedCoordinateSystem(16026, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-27), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Azores Oriental 1940 / UTM zone 26N");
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
            UTMZone26N = new ProjectedCoordinateSystem(16026, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-27), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Azores Oriental 1995 / UTM zone 26N");
            Variant04 = new CoordinateSystemTransformation(1970, GeographicCoordinateSystem.FromEPSGNumber(4664), "Azores Oriental 1995 to WGS 84 (4)", new double[] { -204.619, 140.17599999999999, 55.225999999999999, 0, 0, 0, 0 });
            Variant03 = new CoordinateSystemTransformation(1969, GeographicCoordinateSystem.FromEPSGNumber(4664), "Azores Oriental 1995 to WGS 84 (3)", new double[] { -211.93899999999999, 137.626, 58.299999999999997, -4.31484E-07, 1.2168800000000001E-06, 3.8300299999999998E-07, 1.000000384 });
            Variant05 = new CoordinateSystemTransformation(1971, GeographicCoordinateSystem.FromEPSGNumber(4664), "Azores Oriental 1995 to WGS 84 (5)", new double[] { -208.71899999999999, 129.685, 52.091999999999999, -9.4538700000000002E-07, -6.7873899999999996E-08, 1.58534E-06, 1.000000198 });
            Variant02 = new CoordinateSystemTransformation(1968, GeographicCoordinateSystem.FromEPSGNumber(4664), "Azores Oriental 1995 to WGS 84 (2)", new double[] { -204.63300000000001, 140.21600000000001, 55.198999999999998, 0, 0, 0, 0 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class Belge1950_Brussels {

        [EPSGNumber(21500)]
        public readonly static ProjectedCoordinateSystem BelgeLambert50;

        static Belge1950_Brussels() {
            BelgeLambert50 = new ProjectedCoordinateSystem(21500, 9001, new LambertConformalConic(new Latitude(90), Longitude.Empty, new Latitude(49.833333333333336), new Latitude(51.166666666666664), new Distance(150000, DistanceUnit.Meter), new Distance(5400000, DistanceUnit.Meter), Ellipsoid.FromEPSGNumber(7022)), "Belge 1950 (Brussels) / Belge Lambert 50");
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class Belge1972 {

        [EPSGNumber(31300)]
        public readonly static ProjectedCoordinateSystem BelgeLambert72;

        [EPSGNumber(31370)]
        public readonly static ProjectedCoordinateSystem BelgianLambert72;

        [EPSGNumber(15749)]
        public readonly static CoordinateSystemTransformation D72toWGS84Variant03;

        [EPSGNumber(1610)]
        public readonly static CoordinateSystemTransformation D72toWGS84Variant02;

        [EPSGNumber(1609)]
        public readonly static CoordinateSystemTransformation D72toWGS84Variant01;

        static Belge1972() {
            BelgeLambert72 = new ProjectedCoordinateSystem(31300, 9001, new LambertConformalConic(new Latitude(90), new Longitude(4.35693972222222), new Latitude(49.833333333333336), new Latitude(51.166666666666664), new Distance(150000.0126, DistanceUnit.Meter), new Distance(5400088.438, DistanceUnit.Meter), Ellipsoid.FromEPSGNumber(7022)), "Belge 1972 / Belge Lambert 72");
            BelgianLambert72 = new ProjectedCoordinateSystem(31370, 9001, new LambertConformalConic(new Latitude(90), new Longitude(4.3674866666666665), new Latitude(51.16666722222222), new Latitude(49.83333388888889), new Distance(150000.013, DistanceUnit.Meter), new Distance(5400088.438, DistanceUnit.Meter), Ellipsoid.FromEPSGNumber(7022)), "Belge 1972 / Belgian Lambert 72");
            D72toWGS84Variant03 = new CoordinateSystemTransformation(15749, GeographicCoordinateSystem.FromEPSGNumber(4313), "BD72 to WGS 84 (3)", new double[] { -106.8686, 52.2978, -103.7239, 1.63188E-06, -2.2155999999999999E-06, 8.9312399999999999E-06, 1.000001275 });
            D72toWGS84Variant02 = new CoordinateSystemTransformation(1610, GeographicCoordinateSystem.FromEPSGNumber(4313), "BD72 to WGS 84 (2)", new double[] { -125.8, 79.900000000000006, -100.5, 0, 0, 0, 0 });
            D72toWGS84Variant01 = new CoordinateSystemTransformation(1609, GeographicCoordinateSystem.FromEPSGNumber(4313), "BD72 to WGS 84 (1)", new double[] { -99.058999999999997, 53.322000000000003, -112.486, 2.0313700000000002E-06, -4.0239500000000002E-06, 9.1387399999999999E-06, 0.999999 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class Bern1898_Bern {

        [EPSGNumber(21780)]
        public readonly static ProjectedCoordinateSystem LV03C;

        static Bern1898_Bern() {
            LV03C = new ProjectedCoordinateSystem(21780, 9001, new ObliqueMercator(new Latitude(46.9524055555556), Longitude.Empty, new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, 90, Ellipsoid.FromEPSGNumber(7004)), "Bern 1898 (Bern) / LV03C");
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class CH1903 {

        [EPSGNumber(21781)]
        public readonly static ProjectedCoordinateSystem LV03;

        [EPSGNumber(1753)]
        public readonly static CoordinateSystemTransformation Variant01;

        [EPSGNumber(1766)]
        public readonly static CoordinateSystemTransformation Variant02;

        static CH1903() {
            LV03 = new ProjectedCoordinateSystem(21781, 9001, new ObliqueMercator(new Latitude(46.9524055555556), new Longitude(7.4395833333333329), new Distance(600000, DistanceUnit.Meter), new Distance(200000, DistanceUnit.Meter), 1, 90, Ellipsoid.FromEPSGNumber(7004)), "CH1903 / LV03");
            Variant01 = new CoordinateSystemTransformation(1753, GeographicCoordinateSystem.FromEPSGNumber(4149), "CH1903 to WGS 84 (1)", new double[] { 660.077, 13.551, 369.34399999999999, -3.9018600000000001E-06, -2.8007299999999998E-06, -4.6165699999999998E-06, 1.00000566 });
            Variant02 = new CoordinateSystemTransformation(1766, GeographicCoordinateSystem.FromEPSGNumber(4149), "CH1903 to WGS 84 (2)", new double[] { 674.4, 15.1, 405.30000000000001, 0, 0, 0, 0 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class CH1903plus {

        [EPSGNumber(19950)]
        public readonly static ProjectedCoordinateSystem LV95;

        [EPSGNumber(1676)]
        public readonly static CoordinateSystemTransformation Variant01;

        static CH1903plus() {
            LV95 = new ProjectedCoordinateSystem(19950, 9001, new ObliqueMercator(new Latitude(46.9524055555556), new Longitude(7.4395833333333329), new Distance(2600000, DistanceUnit.Meter), new Distance(1200000, DistanceUnit.Meter), 1, 90, Ellipsoid.FromEPSGNumber(7004)), "CH1903+ / LV95");
            Variant01 = new CoordinateSystemTransformation(1676, GeographicCoordinateSystem.FromEPSGNumber(4150), "CH1903+ to WGS 84 (1)", new double[] { 674.37400000000002, 15.055999999999999, 405.346, 0, 0, 0, 0 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class CHTRF95 {

        [EPSGNumber(1511)]
        public readonly static CoordinateSystemTransformation Variant01;

        static CHTRF95() {
            Variant01 = new CoordinateSystemTransformation(1511, GeographicCoordinateSystem.FromEPSGNumber(4151), "CHTRF95 to WGS 84 (1)", new double[] { 0, 0, 0, 0, 0, 0, 0 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class Datum73 {

        [EPSGNumber(27492)]
        public readonly static ProjectedCoordinateSystem ModifiedPortugueseGrid;

        [EPSGNumber(27429)]
        public readonly static ProjectedCoordinateSystem UTMZone29N;

        [EPSGNumber(1987)]
        public readonly static CoordinateSystemTransformation Variant04;

        [EPSGNumber(1983)]
        public readonly static CoordinateSystemTransformation Variant03;

        static Datum73() {
            ModifiedPortugueseGrid = new ProjectedCoordinateSystem(27492, 9001, new TransverseMercator(new Latitude(39.666666666666664), new Longitude(-8.118093888888889), new Distance(180.598, DistanceUnit.Meter), new Distance(-86.99, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7022)), "Datum 73 / Modified Portuguese Grid");
            UTMZone29N = new ProjectedCoordinateSystem(27429, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-9), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Datum 73 / UTM zone 29N");
            Variant04 = new CoordinateSystemTransformation(1987, GeographicCoordinateSystem.FromEPSGNumber(4274), "Datum 73 to WGS 84 (4)", new double[] { -239.749, 88.181, 30.488, 1.2750599999999999E-06, 3.9754699999999998E-07, 5.8710899999999999E-06, 1.000002229 });
            Variant03 = new CoordinateSystemTransformation(1983, GeographicCoordinateSystem.FromEPSGNumber(4274), "Datum 73 to WGS 84 (3)", new double[] { -223.23699999999999, 110.193, 36.649, 0, 0, 0, 0 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }

    [IsEpsgType(true)]
    public static class DealulPiscului1933 {

        [EPSGNumber(31600)]
        public readonly static ProjectedCoordinateSystem Stereo33;

        [EPSGNumber(1995)]
        public readonly static CoordinateSystemTransformation Variant01;

        static DealulPiscului1933() {
            Stereo33 = new ProjectedCoordinateSystem(31600, 9001, new Stereographic(new Latitude(45.899999999999999), new Longitude(25.392465888888887), new Distance(5.0000000000000E+05, DistanceUnit.Meter), new Distance(5.0000000000000E+05, DistanceUnit.Meter), 0.99966670000000001, Ellipsoid.FromEPSGNumber(7022)), "Dealul Piscului 1933/ Stereo 33");
            Variant01 = new CoordinateSystemTransformation(1995, GeographicCoordinateSystem.FromEPSGNumber(4316), "Dealul Piscului 1933 to WGS 84 (1)", new double[] { 103.25, -100.40000000000001, -307.19, 0, 0, 0, 0 });
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }
}
