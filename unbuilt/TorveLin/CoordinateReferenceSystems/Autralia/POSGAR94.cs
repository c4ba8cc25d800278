/*
 * Exposes seven POSGAR 94 Transverse Mercator zones and one transformation to WGS 84 as static
 * read-only fields, all assigned once by the static constructor. The zones share origin latitude
 * −90, a second offset of 0 m, scale 1 and the ellipsoid with EPSG code 7019. They step in a fixed
 * pattern: zone n has longitude −75 + 3n degrees and first offset n × 1000000 + 500000 m. The
 * transformation is built from the geographic system with EPSG code 4190.
 */
namespace TorveLin.CoordinateReferenceSystems.Autralia
{
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Each field's EPSGNumberAttribute equals the code passed first to its constructor call below,
    /// and all eight pairs in this class match.
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class POSGAR94
    {
        [EPSGNumberAttribute(22181)]
        public static readonly ProjectedCoordinateSystem Argentina1;

        [EPSGNumberAttribute(22182)]
        public static readonly ProjectedCoordinateSystem Argentina2;

        [EPSGNumberAttribute(22183)]
        public static readonly ProjectedCoordinateSystem Argentina3;

        [EPSGNumberAttribute(22184)]
        public static readonly ProjectedCoordinateSystem Argentina4;

        [EPSGNumberAttribute(22185)]
        public static readonly ProjectedCoordinateSystem Argentina5;

        [EPSGNumberAttribute(22186)]
        public static readonly ProjectedCoordinateSystem Argentina6;

        [EPSGNumberAttribute(22187)]
        public static readonly ProjectedCoordinateSystem Argentina7;

        /// <summary>
        /// This transformation's parameter array is created as new double[7], so by C# default it
        /// holds seven zeros. It still has the same seven-slot length as the arrays in the NZGD49
        /// class.
        /// </summary>
        [EPSGNumberAttribute(15780)]
        public static readonly CoordinateSystemTransformation Variant01;

        /// <summary>
        /// Each block uses only its own local and lookups by EPSG code, so the blocks are
        /// independent of one another. If any lookup throws, the class fails with a
        /// TypeInitializationException, and every field becomes unreachable.
        /// </summary>
        static POSGAR94()
        {
            //
            // 22181 - POSGAR 94 / Argentina 1
            //

            TransverseMercator argentina1 =
                new TransverseMercator(
                new Latitude(-90d),
                new Longitude(-72d),
                new Distance(1500000d, DistanceUnit.Meter),
                new Distance(0d, DistanceUnit.Meter),
                1,
                Ellipsoid.FromEPSGNumber(7019));

            // Zone 1 traced through the pattern: longitude −75 + 3 = −72 degrees and first offset
            // 1 × 1000000 + 500000 = 1500000 m.
            Argentina1 = new ProjectedCoordinateSystem(
                22181,
                9001,
                argentina1,
                "POSGAR 94 / Argentina 1");

            //
            // 22182 - POSGAR 94 / Argentina 2
            //

            TransverseMercator argentina2 =
                new TransverseMercator(
                new Latitude(-90d),
                new Longitude(-69d),
                new Distance(2500000d, DistanceUnit.Meter),
                new Distance(0d, DistanceUnit.Meter),
                1,
                Ellipsoid.FromEPSGNumber(7019));

            Argentina2 = new ProjectedCoordinateSystem(
                22182,
                9001,
                argentina2,
                "POSGAR 94 / Argentina 2");

            //
            // 22183 - POSGAR 94 / Argentina 3
            //

            TransverseMercator argentina3 =
                new TransverseMercator(
                new Latitude(-90d),
                new Longitude(-66d),
                new Distance(3500000d, DistanceUnit.Meter),
                new Distance(0d, DistanceUnit.Meter),
                1,
                Ellipsoid.FromEPSGNumber(7019));

            // Zone 3 gives −75 + 9 = −66 degrees and 3500000 m; the millions digit of the first
            // offset equals the zone number.
            Argentina3 = new ProjectedCoordinateSystem(
                22183,
                9001,
                argentina3,
                "POSGAR 94 / Argentina 3");

            //
            // 22184	POSGAR 94 / Argentina 4
            //

            TransverseMercator argentina4 =
                new TransverseMercator(
                new Latitude(-90d),
                new Longitude(-63d),
                new Distance(4500000d, DistanceUnit.Meter),
                new Distance(0d, DistanceUnit.Meter),
                1,
                Ellipsoid.FromEPSGNumber(7019));

            Argentina4 = new ProjectedCoordinateSystem(
                22184,
                9001,
                argentina4,
                "POSGAR 94 / Argentina 4");

            //
            // 22185	POSGAR 94 / Argentina 5
            //

            TransverseMercator argentina5 =
                new TransverseMercator(
                new Latitude(-90d),
                new Longitude(-60d),
                new Distance(5500000d, DistanceUnit.Meter),
                new Distance(0d, DistanceUnit.Meter),
                1,
                Ellipsoid.FromEPSGNumber(7019));

            Argentina5 = new ProjectedCoordinateSystem(
                22185,
                9001,
                argentina5,
                "POSGAR 94 / Argentina 5");

            //
            // 22186	POSGAR 94 / Argentina 6
            //

            TransverseMercator argentina6 =
                new TransverseMercator(
                new Latitude(-90d),
                new Longitude(-57d),
                new Distance(6500000d, DistanceUnit.Meter),
                new Distance(0d, DistanceUnit.Meter),
                1,
                Ellipsoid.FromEPSGNumber(7019));

            Argentina6 = new ProjectedCoordinateSystem(
                22186,
                9001,
                argentina6,
                "POSGAR 94 / Argentina 6");

            //
            // 22187 - POSGAR 94 / Argentina 7
            //

            TransverseMercator argentina7 =
                new TransverseMercator(
                new Latitude(-90d),
                new Longitude(-54d),
                new Distance(7500000d, DistanceUnit.Meter),
                new Distance(0d, DistanceUnit.Meter),
                1,
                Ellipsoid.FromEPSGNumber(7019));

            // Zone 7 closes the series at −75 + 21 = −54 degrees and 7500000 m.
            Argentina7 = new ProjectedCoordinateSystem(
                22187,
                9001,
                argentina7,
                "POSGAR 94 / Argentina 7");

            //
            // 15780 - POSGAR 94 to WGS 84 (1)
            //

            Variant01 = new CoordinateSystemTransformation(
                15780,
                GeographicCoordinateSystem.FromEPSGNumber(4190),
                "POSGAR 94 to WGS 84 (1)", new double[7]);

            // This is called last, after every field has been assigned, as part of the one-time
            // static initialization.
            LicenseRoot.Activate();
        }
    }
}
