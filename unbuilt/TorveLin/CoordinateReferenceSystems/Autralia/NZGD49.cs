/*
 * Exposes ready-made NZGD49 projected coordinate systems and two datum transformations as static
 * read-only fields, all assigned once by the static constructor. For each system the constructor
 * builds a projection object, then wraps it in a ProjectedCoordinateSystem with its EPSG code and
 * display name. Most systems use TransverseMercator, with an origin in degrees, two offsets in
 * metres, a scale factor and the ellipsoid looked up by EPSG code 7022. The map grid uses the
 * NewZealandMapGrid projection instead. Both transformations start from the geographic system with
 * EPSG code 4272. Nothing is computed on request: callers only read the fields.
 */
namespace TorveLin.CoordinateReferenceSystems.Autralia
{
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Each field's EPSGNumberAttribute repeats the code passed first to that field's constructor
    /// call below, and every pair in this class matches. Any field added or edited must keep the
    /// two equal, because the code is then held in two places that cannot check each other.
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class NZGD49
    {
        /// <summary>
        /// Static readonly fields can be assigned only in the static constructor. C# runs that
        /// constructor before the first access to any static member, so a reader never sees a field
        /// unassigned unless the constructor threw.
        /// </summary>
        [EPSGNumberAttribute(27219)]
        public static readonly ProjectedCoordinateSystem AmuriCircuit;

        [EPSGNumberAttribute(27206)]
        public static readonly ProjectedCoordinateSystem BayofPlentyCircuit;

        [EPSGNumberAttribute(27232)]
        public static readonly ProjectedCoordinateSystem BluffCircuit;

        [EPSGNumberAttribute(27217)]
        public static readonly ProjectedCoordinateSystem BullerCircuit;

        [EPSGNumberAttribute(27214)]
        public static readonly ProjectedCoordinateSystem CollingwoodCircuit;

        [EPSGNumberAttribute(27225)]
        public static readonly ProjectedCoordinateSystem GawlerCircuit;

        [EPSGNumberAttribute(27218)]
        public static readonly ProjectedCoordinateSystem GreyCircuit;

        [EPSGNumberAttribute(27208)]
        public static readonly ProjectedCoordinateSystem HawkesBayCircuit;

        [EPSGNumberAttribute(27221)]
        public static readonly ProjectedCoordinateSystem HokitikaCircuit;

        [EPSGNumberAttribute(27223)]
        public static readonly ProjectedCoordinateSystem JacksonsBayCircuit;

        [EPSGNumberAttribute(27216)]
        public static readonly ProjectedCoordinateSystem KarameaCircuit;

        [EPSGNumberAttribute(27227)]
        public static readonly ProjectedCoordinateSystem LindisPeakCircuit;

        [EPSGNumberAttribute(27220)]
        public static readonly ProjectedCoordinateSystem MarlboroughCircuit;

        /// <summary>
        /// Mount Eden is one of only two circuits whose scale factor is not 1; it uses 0.9999, and
        /// North Taieri, the other, uses 0.99996.
        /// </summary>
        [EPSGNumberAttribute(27205)]
        public static readonly ProjectedCoordinateSystem MountEdenCircuit;

        [EPSGNumberAttribute(27228)]
        public static readonly ProjectedCoordinateSystem MountNicholasCircuit;

        [EPSGNumberAttribute(27224)]
        public static readonly ProjectedCoordinateSystem MountPleasantCircuit;

        [EPSGNumberAttribute(27229)]
        public static readonly ProjectedCoordinateSystem MountYorkCircuit;

        [EPSGNumberAttribute(27215)]
        public static readonly ProjectedCoordinateSystem NelsonCircuit;

        /// <summary>
        /// This field has the same name as the projection type
        /// TorveLin.Projections.NewZealandMapGrid. Inside this class the bare name resolves to the
        /// field, which is why the constructor spells out the type with its full namespace. That
        /// projection also takes no scale-factor argument, unlike every TransverseMercator here.
        /// </summary>
        [EPSGNumberAttribute(27200)]
        public static readonly ProjectedCoordinateSystem NewZealandMapGrid;

        /// <summary>
        /// The North and South Island grids are the only systems in this class given 9040 rather
        /// than 9001 as the second ProjectedCoordinateSystem argument, so that value has to be
        /// copied per system and not assumed to be the same for all.
        /// </summary>
        [EPSGNumberAttribute(27291)]
        public static readonly ProjectedCoordinateSystem NorthIslandGrid;

        [EPSGNumberAttribute(27231)]
        public static readonly ProjectedCoordinateSystem NorthTaieriCircuit;

        [EPSGNumberAttribute(27230)]
        public static readonly ProjectedCoordinateSystem ObservationPointCircuit;

        [EPSGNumberAttribute(27222)]
        public static readonly ProjectedCoordinateSystem OkaritoCircuit;

        [EPSGNumberAttribute(27207)]
        public static readonly ProjectedCoordinateSystem PovertyBayCircuit;

        [EPSGNumberAttribute(27292)]
        public static readonly ProjectedCoordinateSystem SouthIslandGrid;

        [EPSGNumberAttribute(27209)]
        public static readonly ProjectedCoordinateSystem TaranakiCircuit;

        [EPSGNumberAttribute(27226)]
        public static readonly ProjectedCoordinateSystem TimaruCircuit;

        [EPSGNumberAttribute(27210)]
        public static readonly ProjectedCoordinateSystem TuhirangiCircuit;

        /// <summary>
        /// The three UTM zones differ only in their longitude. Zone n uses 6n − 183 degrees, so
        /// zone 58 gives 348 − 183 = 165, zone 59 gives 171 and zone 60 gives 177, each 6 degrees
        /// apart.
        /// </summary>
        [EPSGNumberAttribute(27258)]
        public static readonly ProjectedCoordinateSystem UTMZone58S;

        [EPSGNumberAttribute(27259)]
        public static readonly ProjectedCoordinateSystem UTMZone59S;

        [EPSGNumberAttribute(27260)]
        public static readonly ProjectedCoordinateSystem UTMZone60S;

        [EPSGNumberAttribute(27212)]
        public static readonly ProjectedCoordinateSystem WairarapaCircuit;

        [EPSGNumberAttribute(27211)]
        public static readonly ProjectedCoordinateSystem WanganuiCircuit;

        [EPSGNumberAttribute(27213)]
        public static readonly ProjectedCoordinateSystem WellingtonCircuit;

        /// <summary>
        /// Both transformations take the geographic system looked up by code 4272 and a
        /// seven-element double array. Variant01 sets only the first three slots (84, −22, 209) and
        /// leaves the other four at 0, while Variant02 sets all seven. The slot order must be kept
        /// as written.
        /// </summary>
        [EPSGNumberAttribute(1151)]
        public static readonly CoordinateSystemTransformation Variant01;

        [EPSGNumberAttribute(1564)]
        public static readonly CoordinateSystemTransformation Variant02;

        /// <summary>
        /// Each block works only with its own local and with lookups by EPSG code, so no block
        /// depends on another. If any call here throws, for example an EPSG lookup, the runtime
        /// wraps the error in a TypeInitializationException. Every later access to this class then
        /// throws as well, so one bad entry makes all the fields unavailable.
        /// </summary>
        static NZGD49()
        {
            //
            // 27219 - NZGD49 / Amuri Circuit
            //
            TransverseMercator amuriCircuit = new TransverseMercator(
                new Latitude(-42.6775500833333),
                new Longitude(173.010133333333),
                new Distance(300000, DistanceUnit.Meter),
                new Distance(700000, DistanceUnit.Meter),
                1,
                Ellipsoid.FromEPSGNumber(7022));

            // The ProjectedCoordinateSystem arguments are, in order: the EPSG code, 9001 for most
            // systems, the projection built just above, and the display name, which matches the
            // block's heading comment. The TransverseMercator takes latitude and longitude in
            // decimal degrees; for example, −42.6775500833333 is 42° 40' 39.18" south.
            AmuriCircuit =
                new ProjectedCoordinateSystem(
                    27219,
                    9001,
                    amuriCircuit,
                    "NZGD49 / Amuri Circuit");

            //
            // 27206 - NZGD49 / Bay of Plenty Circuit
            //
            TransverseMercator bOPCircuit =
                new TransverseMercator(
                    new Latitude(-37.7387501944445),
                    new Longitude(176.482863888889),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // The circuits below repeat the Amuri pattern: their own latitude and longitude,
            // offsets of 300000 m and 700000 m, scale 1 and ellipsoid 7022. Only the blocks that
            // depart from this pattern are noted.
            BayofPlentyCircuit =
                new ProjectedCoordinateSystem(
                    27206,
                    9001,
                    bOPCircuit,
                    "NZGD49 / Bay of Plenty Circuit");

            //
            // 27232 - NZGD49 / Bluff Circuit
            //
            TransverseMercator bluff =
                new TransverseMercator(
                    new Latitude(-46.5999903888889),
                    new Longitude(168.342871944444),
                    new Distance(300002.66, DistanceUnit.Meter),
                    new Distance(699999.58, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // Bluff is the only circuit whose offsets are not whole numbers: 300002.66 m and
            // 699999.58 m. Replacing them with 300000 m and 700000 m would shift every Bluff
            // coordinate by 2.66 m in the first axis and 0.42 m in the second.
            BluffCircuit =
                new ProjectedCoordinateSystem(
                    27232,
                    9001,
                    bluff,
                    "NZGD49 / Bluff Circuit");

            //
            // 27217 - NZGD49 / Buller Circuit
            //
            TransverseMercator buller =
                new TransverseMercator(
                    new Latitude(-41.7891971388889),
                    new Longitude(171.597926666667),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // Each local, such as buller, is passed only to the call that follows it, so every
            // ProjectedCoordinateSystem gets its own projection object and no two fields share
            // one.
            BullerCircuit =
                new ProjectedCoordinateSystem(
                    27217,
                    9001,
                    buller,
                    "NZGD49 / Buller Circuit");

            //
            // 27214 - NZGD49 / Collingwood Circuit
            //
            TransverseMercator collingwood =
                new TransverseMercator(
                    new Latitude(-40.7019076111111),
                    new Longitude(172.672046388889),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // The ellipsoid is looked up separately in each block by the same code 7022, including
            // the map grid block. Changing the ellipsoid for one system therefore means editing
            // only that system's block.
            CollingwoodCircuit =
                new ProjectedCoordinateSystem(
                    27214,
                    9001,
                    collingwood,
                    "NZGD49 / Collingwood Circuit");

            //
            // 27225 - NZGD49 / Gawler Circuit
            //

            TransverseMercator gawler =
                new TransverseMercator(
                    new Latitude(-43.7346217777778),
                    new Longitude(171.360748611111),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // Gawler's longitude 171.360748611111 converts as 0.360748611111 × 60 = 21.6449
            // minutes, and 0.6449 × 60 = 38.70 seconds, giving 171° 21' 38.70" east.
            GawlerCircuit =
                new ProjectedCoordinateSystem(
                    27225,
                    9001,
                    gawler,
                    "NZGD49 / Gawler Circuit");

            //
            // 27218 - NZGD49 / Grey Circuit
            //
            TransverseMercator grey =
                new TransverseMercator(
                    new Latitude(-42.3329723888889),
                    new Longitude(171.566438055556),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // A point exactly at a circuit's origin latitude and longitude projects to the two
            // offsets themselves, for example 300000 m and 700000 m for Grey.
            GreyCircuit =
                new ProjectedCoordinateSystem(
                    27218,
                    9001,
                    grey,
                    "NZGD49 / Grey Circuit");

            //
            // 27208 - NZGD49 / Hawkes Bay Circuit
            //
            TransverseMercator hawkesBay =
                new TransverseMercator(
                    new Latitude(-39.6490706944444),
                    new Longitude(176.673680555556),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // Hawkes Bay's longitude 176.673680555556 works out as 176° 40' 25.25", since
            // 0.673680555556 × 60 = 40.4208 minutes and 0.4208 × 60 = 25.25 seconds.
            HawkesBayCircuit =
                new ProjectedCoordinateSystem(
                    27208,
                    9001,
                    hawkesBay,
                    "NZGD49 / Hawkes Bay Circuit");

            //
            // 27221 - NZGD49 / Hokitika Circuit
            //
            TransverseMercator hokitika =
                new TransverseMercator(
                    new Latitude(-42.8803443055556),
                    new Longitude(170.979993611111),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            HokitikaCircuit =
                new ProjectedCoordinateSystem(
                    27221,
                    9001,
                    hokitika,
                    "NZGD49 / Hokitika Circuit");

            //
            // 27223 - NZGD49 / Jacksons Bay Circuit
            //
            TransverseMercator jacksonsBay =
                new TransverseMercator(
                    new Latitude(-43.9555304444444),
                    new Longitude(168.606266944444),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            JacksonsBayCircuit =
                new ProjectedCoordinateSystem(
                    27223,
                    9001,
                    jacksonsBay,
                    "NZGD49 / Jacksons Bay Circuit");

            //
            // 27216 - NZGD49 / Karamea Circuit
            //
            TransverseMercator karamea =
                new TransverseMercator(
                    new Latitude(-41.2767551388889),
                    new Longitude(172.109028333333),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // Karamea's latitude −41.2767551388889 is 41° 16' 36.32" south, since 0.2767551388889
            // × 60 = 16.6053 minutes and 0.6053 × 60 = 36.32 seconds.
            KarameaCircuit =
                new ProjectedCoordinateSystem(
                    27216,
                    9001,
                    karamea,
                    "NZGD49 / Karamea Circuit");

            //
            // 27227 - NZGD49 / Lindis Peak Circuit
            //
            TransverseMercator lindisPeak =
                new TransverseMercator(
                    new Latitude(-44.7313986944444),
                    new Longitude(169.467755),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            LindisPeakCircuit =
                new ProjectedCoordinateSystem(
                    27227,
                    9001,
                    lindisPeak,
                    "NZGD49 / Lindis Peak Circuit");

            //
            // 27220 - NZGD49 / Marlborough Circuit
            //
            TransverseMercator marlborough =
                new TransverseMercator(
                    new Latitude(-41.52218),
                    new Longitude(173.802074166667),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // Marlborough's latitude −41.52218, like Lindis Peak's longitude 169.467755, is
            // written with fewer decimals than the other origins, and it is used exactly as
            // written.
            MarlboroughCircuit =
                new ProjectedCoordinateSystem(
                    27220,
                    9001,
                    marlborough,
                    "NZGD49 / Marlborough Circuit");

            //
            // 27205 - NZGD49 / Mount Eden Circuit
            //
            TransverseMercator eden =
                new TransverseMercator(
                    new Latitude(-36.8534680555556),
                    new Longitude(174.781006111111),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    0.9999,
                    Ellipsoid.FromEPSGNumber(7022));

            // With scale 0.9999, a 1000 m ground distance along the central longitude comes out as
            // 999.9 m on the grid.
            MountEdenCircuit =
                new ProjectedCoordinateSystem(
                    27205,
                    9001,
                    eden,
                    "NZGD49 / Mount Eden Circuit");

            //
            // 27228 - NZGD49 / Mount Nicholas Circuit
            //

            TransverseMercator mountNicholas =
                new TransverseMercator(
                    new Latitude(-45.1170974166667),
                    new Longitude(168.415307777778),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            MountNicholasCircuit =
                new ProjectedCoordinateSystem(
                    27228,
                    9001,
                    mountNicholas,
                    "NZGD49 / Mount Nicholas Circuit");

            //
            // 27224 - NZGD49 / Mount Pleasant Circuit
            //
            TransverseMercator mountPleasant =
                new TransverseMercator(
                    new Latitude(-43.5760290833333),
                    new Longitude(172.727193611111),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            MountPleasantCircuit =
                new ProjectedCoordinateSystem(
                    27224,
                    9001,
                    mountPleasant,
                    "NZGD49 / Mount Pleasant Circuit");

            //
            // 27229 - NZGD49 / Mount York Circuit
            //
            TransverseMercator mountYork =
                new TransverseMercator(
                    new Latitude(-45.5362738333333),
                    new Longitude(167.738861666667),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            MountYorkCircuit =
                new ProjectedCoordinateSystem(
                    27229,
                    9001,
                    mountYork,
                    "NZGD49 / Mount York Circuit");

            //
            // 27215 - NZGD49 / Nelson Circuit
            //
            TransverseMercator nelson =
                new TransverseMercator(
                    new Latitude(-41.2587886111111),
                    new Longitude(173.315983611111),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // Nelson is the last block before the map grid. The map grid builds its projection
            // inline, inside the ProjectedCoordinateSystem call, rather than in a local.
            NelsonCircuit =
                new ProjectedCoordinateSystem(
                    27215,
                    9001,
                    nelson,
                    "NZGD49 / Nelson Circuit");

            //
            // 27200 - NZGD49 / New Zealand Map Grid
            //
            NewZealandMapGrid =
                new ProjectedCoordinateSystem(
                    27200,
                    9001,
                    new TorveLin.Projections.NewZealandMapGrid
                        (new Latitude(-41), new Longitude(173),
                        new Distance(2510000, DistanceUnit.Meter), new Distance(6023150, DistanceUnit.Meter),
                        Ellipsoid.FromEPSGNumber(7022)),
                    "NZGD49 / New Zealand Map Grid");

            //
            // 27291 - NZGD49 / North Island Grid 
            //
            TransverseMercator northIsland =
                new TransverseMercator(
                    new Latitude(-39),
                    new Longitude(175.5),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(400000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // The North Island Grid uses a round origin (−39, 175.5) with offsets of 300000 m and
            // 400000 m, unlike the 300000 m and 700000 m used by the circuits.
            NorthIslandGrid =
                new ProjectedCoordinateSystem(
                    27291,
                    9040,
                    northIsland,
                    "NZGD49 / North Island Grid");

            //
            // 27231 - NZGD49 / North Taieri Circuit
            //
            TransverseMercator northTaieri =
                new TransverseMercator(
                    new Latitude(-45.8384866388889),
                    new Longitude(170.299255833333),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    0.99996,
                    Ellipsoid.FromEPSGNumber(7022));

            // With scale 0.99996, a 1000 m ground distance along the central longitude becomes
            // 999.96 m on the grid.
            NorthTaieriCircuit =
                new ProjectedCoordinateSystem(
                    27231,
                    9001,
                    northTaieri,
                    "NZGD49 / North Taieri Circuit");

            //
            // 27230 - NZGD49 / Observation Point Circuit
            //
            TransverseMercator observationPoint =
                new TransverseMercator(
                    new Latitude(-45.8004700555556),
                    new Longitude(170.628595277778),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // All circuits except Bluff share the same offsets and scale 1, so a pair of
            // coordinates alone does not show which circuit it belongs to. The
            // ProjectedCoordinateSystem has to travel with the numbers.
            ObservationPointCircuit =
                new ProjectedCoordinateSystem(
                    27230,
                    9001,
                    observationPoint,
                    "NZGD49 / Observation Point Circuit");

            //
            // 27222 - NZGD49 / Okarito Circuit
            //

            TransverseMercator okarito =
                new TransverseMercator(
                    new Latitude(-43.0898718611111),
                    new Longitude(170.260925833333),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            OkaritoCircuit =
                new ProjectedCoordinateSystem(
                    27222,
                    9001,
                    okarito,
                    "NZGD49 / Okarito Circuit");

            //
            // 27207 - NZGD49 / Poverty Bay Circuit
            //

            TransverseMercator povertyBay =
                new TransverseMercator(
                    new Latitude(-38.6086305555556),
                    new Longitude(177.885636388889),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            PovertyBayCircuit =
                new ProjectedCoordinateSystem(
                    27207,
                    9001,
                    povertyBay,
                    "NZGD49 / Poverty Bay Circuit");

            //
            // 27292 - NZGD49 / South Island Grid
            //

            TransverseMercator southIsland =
                new TransverseMercator(
                    new Latitude(-44),
                    new Longitude(171.5),
                    new Distance(500000, DistanceUnit.Meter),
                    new Distance(500000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // The South Island Grid has equal offsets of 500000 m and 500000 m around the origin
            // (−44, 171.5) and scale 1.
            SouthIslandGrid =
                new ProjectedCoordinateSystem(
                    27292,
                    9040,
                    southIsland,
                    "NZGD49 / South Island Grid");

            //
            // 27209 - NZGD49 / Taranaki Circuit
            //

            TransverseMercator taranaki =
                new TransverseMercator(
                    new Latitude(-39.1309083611111),
                    new Longitude(174.228011666667),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            TaranakiCircuit =
                new ProjectedCoordinateSystem(
                    27209,
                    9001,
                    taranaki,
                    "NZGD49 / Taranaki Circuit");

            //
            // 27226 - NZGD49 / Timaru Circuit
            //
            TransverseMercator timaru =
                new TransverseMercator(
                    new Latitude(-44.3977796388889),
                    new Longitude(171.057250833333),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            TimaruCircuit =
                new ProjectedCoordinateSystem(
                    27226,
                    9001,
                    timaru,
                    "NZGD49 / Timaru Circuit");

            //
            // 27210 - NZGD49 / Tuhirangi Circuit
            //

            TransverseMercator tuhirangi =
                new TransverseMercator(
                    new Latitude(-39.4875296111111),
                    new Longitude(175.640036944444),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // Tuhirangi's latitude −39.4875296111111 is 39° 29' 15.11" south, since
            // 0.4875296111111 × 60 = 29.2518 minutes and 0.2518 × 60 = 15.11 seconds.
            TuhirangiCircuit =
                new ProjectedCoordinateSystem(
                    27210,
                    9001,
                    tuhirangi,
                    "NZGD49 / Tuhirangi Circuit");

            //
            // 27258 - NZGD49 / UTM zone 58S
            //
            TransverseMercator utmZone58S = new TransverseMercator(
                Latitude.Empty,
                new Longitude(165),
                new Distance(500000, DistanceUnit.Meter),
                new Distance(10000000, DistanceUnit.Meter),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022));

            // The UTM zones pass Latitude.Empty instead of a numeric latitude. They use 500000 m,
            // 10000000 m and scale 0.9996, the standard UTM values for the southern hemisphere.
            UTMZone58S = new ProjectedCoordinateSystem(
                27258,
                9001,
                utmZone58S,
                "NZGD49 / UTM zone 58S");

            //
            // 27259 - NZGD49 / UTM zone 59S
            //
            TransverseMercator utmZone59S = new TransverseMercator(
                Latitude.Empty,
                new Longitude(171),
                new Distance(500000, DistanceUnit.Meter),
                new Distance(10000000, DistanceUnit.Meter),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022));

            UTMZone59S = new ProjectedCoordinateSystem(
                27259,
                9001,
                utmZone59S,
                "NZGD49 / UTM zone 59S");

            //
            // 27260 - NZGD49 / UTM zone 60S
            //
            TransverseMercator utmZone60S = new TransverseMercator(
                Latitude.Empty,
                new Longitude(177),
                new Distance(500000, DistanceUnit.Meter),
                new Distance(10000000, DistanceUnit.Meter),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022));

            // The 10000000 m offset keeps southern northings positive: a point 4500 km south of
            // the equator gets about 10000000 − 4500000 = 5500000 m.
            UTMZone60S = new ProjectedCoordinateSystem(
                27260,
                9001,
                utmZone60S,
                "NZGD49 / UTM zone 60S");

            //
            // 27212 - NZGD49 / Wairarapa Circuit
            //
            TransverseMercator wairarapa =
                new TransverseMercator(
                    new Latitude(-40.9078006944444),
                    new Longitude(175.664016388889),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            WairarapaCircuit =
                new ProjectedCoordinateSystem(
                    27212,
                    9001,
                    wairarapa,
                    "NZGD49 / Wairarapa Circuit");

            //
            // 27211 - NZGD49 / Wanganui Circuit
            //
            TransverseMercator wanganui =
                new TransverseMercator(
                    new Latitude(-40.2247195277778),
                    new Longitude(175.488099722222),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            WanganuiCircuit =
                new ProjectedCoordinateSystem(
                    27211,
                    9001,
                    wanganui,
                    "NZGD49 / Wanganui Circuit");

            //
            // 27213 - NZGD49 / Wellington Circuit
            //
            TransverseMercator wellington =
                new TransverseMercator(
                    new Latitude(-41.2986803611111),
                    new Longitude(174.776623055556),
                    new Distance(300000, DistanceUnit.Meter),
                    new Distance(700000, DistanceUnit.Meter),
                    1,
                    Ellipsoid.FromEPSGNumber(7022));

            // Wellington is the last projected system; only the two transformations and the final
            // call follow.
            WellingtonCircuit = new ProjectedCoordinateSystem(
                27213,
                9001,
                wellington,
                "NZGD49 / Wellington Circuit");

            //
            // 1151 - NZGD49 to WGS 84 (1)
            //
            Variant01 = new CoordinateSystemTransformation
                (1151, GeographicCoordinateSystem.FromEPSGNumber(4272),
                "NZGD49 to WGS 84 (1)", new double[] { 84d, -22d, 209d, 0d, 0d, 0d, 0d });

            //
            // 1564 - NZGD49 to WGS 84 (2)
            //
            Variant02 = new CoordinateSystemTransformation
                (1564, GeographicCoordinateSystem.FromEPSGNumber(4272),
                "NZGD49 to WGS 84 (2)", new double[] { 59.47, -5.04, 187.44, 2.27862e-6,
				                                       -4.84814e-7, 4.96449e-6, 0.999995401 });

            // This is called last, after every field has been assigned, so it runs once as part of
            // the class's one-time static initialization.
            LicenseRoot.Activate();
        }
    }
}
