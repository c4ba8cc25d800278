/*
 * Publishes MGI-based projected systems and transformations to WGS 84 as static readonly fields.
 * Each field is tagged with the EPSG number that it also passes as its first constructor argument.
 * The static constructor builds them in one pass, projections first and transformations after. No
 * field reads another, so the assignments can be reordered freely, and LicenseRoot.Activate runs
 * once, after every field is set. If an ellipsoid or geographic lookup throws during this pass,
 * the runtime wraps the error in a TypeInitializationException, and every later access to the
 * class fails the same way.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe {
    [IsEpsgType(true)]
    public static class MGI {
        [EPSGNumber(1306)]
        public static readonly CoordinateSystemTransformation Variant01;
        [EPSGNumber(1618)]
        public static readonly CoordinateSystemTransformation Variant03;
        [EPSGNumber(1621)]
        public static readonly CoordinateSystemTransformation Variant04;
        [EPSGNumber(1786)]
        public static readonly CoordinateSystemTransformation Variant05;
        [EPSGNumber(1794)]
        public static readonly CoordinateSystemTransformation Variant06;
        [EPSGNumber(31254)]
        public static readonly ProjectedCoordinateSystem AustriaGKWest;
        [EPSGNumber(31255)]
        public static readonly ProjectedCoordinateSystem AustriaGKCentral;
        [EPSGNumber(31256)]
        public static readonly ProjectedCoordinateSystem AustriaGKEast;
        [EPSGNumber(31257)]
        public static readonly ProjectedCoordinateSystem AustriaGKM28;
        [EPSGNumber(31258)]
        public static readonly ProjectedCoordinateSystem AustriaGKM31;
        [EPSGNumber(31259)]
        public static readonly ProjectedCoordinateSystem AustriaGKM34;
        [EPSGNumber(31275)]
        public static readonly ProjectedCoordinateSystem BalkansZone5;
        [EPSGNumber(31276)]
        public static readonly ProjectedCoordinateSystem BalkansZone6;
        [EPSGNumber(31277)]
        public static readonly ProjectedCoordinateSystem BalkansZone7;
        [EPSGNumber(31279)]
        public static readonly ProjectedCoordinateSystem BalkansZone8;
        [EPSGNumber(31284)]
        public static readonly ProjectedCoordinateSystem AustriaM28;
        [EPSGNumber(31285)]
        public static readonly ProjectedCoordinateSystem AustriaM31;
        [EPSGNumber(31286)]
        public static readonly ProjectedCoordinateSystem AustriaM34;
        [EPSGNumber(31287)]
        public static readonly ProjectedCoordinateSystem AustriaLambert;
        [EPSGNumber(19967)]
        public static readonly ProjectedCoordinateSystem SloveniaGrid;

        static MGI() {
            // The GK zones West, Central and East differ only in central meridian:
            // 10.3611111111111, 13.3333333333333 and 16.3333333333333. All three use scale 1, a
            // first Distance of 0 and a second Distance of -5,000,000 m.
            AustriaGKWest = new ProjectedCoordinateSystem(31254, 9001, new TransverseMercator(Latitude.Empty, new Longitude(10.3611111111111), new Distance(0, DistanceUnit.Meters), new Distance(-5000000, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Austria GK West");
            AustriaGKCentral = new ProjectedCoordinateSystem(31255, 9001, new TransverseMercator(Latitude.Empty, new Longitude(13.3333333333333), new Distance(0, DistanceUnit.Meters), new Distance(-5000000, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Austria GK Central");
            AustriaGKEast = new ProjectedCoordinateSystem(31256, 9001, new TransverseMercator(Latitude.Empty, new Longitude(16.3333333333333), new Distance(0, DistanceUnit.Meters), new Distance(-5000000, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Austria GK East");
            // M28, M31 and M34 reuse the meridians of West, Central and East but set the first
            // Distance to 150,000, 450,000 and 750,000 m. The AustriaM28 to AustriaM34 fields
            // further down keep those values and change only the second Distance, from -5,000,000
            // to 0.
            AustriaGKM28 = new ProjectedCoordinateSystem(31257, 9001, new TransverseMercator(Latitude.Empty, new Longitude(10.3611111111111), new Distance(150000, DistanceUnit.Meters), new Distance(-5000000, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Austria GK M28");
            AustriaGKM31 = new ProjectedCoordinateSystem(31258, 9001, new TransverseMercator(Latitude.Empty, new Longitude(13.3333333333333), new Distance(450000, DistanceUnit.Meters), new Distance(-5000000, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Austria GK M31");
            AustriaGKM34 = new ProjectedCoordinateSystem(31259, 9001, new TransverseMercator(Latitude.Empty, new Longitude(16.3333333333333), new Distance(750000, DistanceUnit.Meters), new Distance(-5000000, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Austria GK M34");
            // The Balkans zones step the central meridian by 3 degrees (15, 18, 21, 24). Each sets
            // the first Distance to zone × 1,000,000 + 500,000, so zone 5 gives 5,500,000 and zone
            // 8 gives 8,500,000. All four use scale 0.9999.
            BalkansZone5 = new ProjectedCoordinateSystem(31275, 9001, new TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(5500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Balkans zone 5");
            BalkansZone6 = new ProjectedCoordinateSystem(31276, 9001, new TransverseMercator(Latitude.Empty, new Longitude(18), new Distance(6500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Balkans zone 6");
            BalkansZone7 = new ProjectedCoordinateSystem(31277, 9001, new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(7500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Balkans zone 7");
            // Zone 8 is numbered 31279, not 31278, and its EPSGNumber attribute carries the same
            // 31279.
            BalkansZone8 = new ProjectedCoordinateSystem(31279, 9001, new TransverseMercator(Latitude.Empty, new Longitude(24), new Distance(8500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Balkans zone 8");
            // As a worked case, AustriaGKM31 and AustriaM31 share meridian 13.3333333333333 and a
            // first Distance of 450,000 m. They differ only in the second Distance: -5,000,000 m
            // against 0.
            AustriaM28 = new ProjectedCoordinateSystem(31284, 9001, new TransverseMercator(Latitude.Empty, new Longitude(10.3611111111111), new Distance(150000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Austria M28");
            AustriaM31 = new ProjectedCoordinateSystem(31285, 9001, new TransverseMercator(Latitude.Empty, new Longitude(13.3333333333333), new Distance(450000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Austria M31");
            AustriaM34 = new ProjectedCoordinateSystem(31286, 9001, new TransverseMercator(Latitude.Empty, new Longitude(16.3333333333333), new Distance(750000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1.0000000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Austria M34");
            // This is the only Lambert conformal conic in the class. Its first latitude, 47.5,
            // lies between the other two, 49 and 46, and both Distances are 400,000 m.
            AustriaLambert = new ProjectedCoordinateSystem(31287, 9001, new LambertConformalConic(new Latitude(47.5000000000), new Longitude(13.3333333333333), new Latitude(49.0000000000), new Latitude(46.0000000000), new Distance(400000, DistanceUnit.Meters), new Distance(400000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7004)), "MGI / Austria Lambert");
            // It shares meridian 15 and scale 0.9999 with BalkansZone5 but uses a first Distance
            // of 500,000 m instead of 5,500,000.
            SloveniaGrid = new ProjectedCoordinateSystem(19967, 9001, new TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999000, Ellipsoid.FromEPSGNumber(7004)), "MGI / Slovenia Grid");
            // Each transformation references geographic system 4312 and carries seven numbers.
            // Variants 06 and 01 set only the first three and zero the last four. Variants 05, 04
            // and 03 fill all seven, with the seventh near 1.
            Variant06 = new CoordinateSystemTransformation(1794, GeographicCoordinateSystem.FromEPSGNumber(4312), "MGI to WGS 84 (6)", new double[]{695.5,-216.6,491.1,0,0,0,0});
            Variant05 = new CoordinateSystemTransformation(1786, GeographicCoordinateSystem.FromEPSGNumber(4312), "MGI to WGS 84 (5)", new double[]{426.9,142.6,460.1,0.00002380440,0.00002176810,-0.00006021390,1.00001710000});
            Variant04 = new CoordinateSystemTransformation(1621, GeographicCoordinateSystem.FromEPSGNumber(4312), "MGI to WGS 84 (4)", new double[]{551.7,162.9,467.9,0.00002928270,0.00000950235,-0.00005517180,0.99999518});
            Variant03 = new CoordinateSystemTransformation(1618, GeographicCoordinateSystem.FromEPSGNumber(4312), "MGI to WGS 84 (3)", new double[]{577.326,90.129,463.919,0.0000249049,0.00000714615,0.0000256806,1.000002423});
            Variant01 = new CoordinateSystemTransformation(1306, GeographicCoordinateSystem.FromEPSGNumber(4312), "MGI to WGS 84 (1)", new double[]{682,-203,480,0,0,0,0});
            LicenseRoot.Activate();
        }
    }
}
