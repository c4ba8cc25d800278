namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    using TorveLin.Projections;

    #region Interface

    /// <summary>
    /// This type defines the EPSG defined transformations and projections for
    /// the New Zealand Geodetic Datum of 2000 and New Zealand coordinate systems.
    /// As the names are so complete this is a little long.
    /// </summary>
    [IsEpsgType(true)]
    public static class NZGD2000
    {

        #region New Zealand Projected Coordinate Systems

        /// <summary>
        /// Amuri Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17945)]
        public static readonly ProjectedCoordinateSystem AmuriCircuit2000 = new ProjectedCoordinateSystem(
            17945,
            9001,
            new TransverseMercator(
                new Latitude(-42.6777777777778),
                new Longitude(173.01),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Amuri Circuit 2000");

        /// <summary>
        /// Bay of Plenty Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17932)]
        public static readonly ProjectedCoordinateSystem BayofPlentyCircuit2000 = new ProjectedCoordinateSystem(
            17932,
            9001,
            new TransverseMercator(
                new Latitude(-37.7388888888889),
                new Longitude(176.482777777778),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Bay of Plenty Circuit 2000");

        /// <summary>
        /// Bluff Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17958)]
        public static readonly ProjectedCoordinateSystem BluffCircuit2000 = new ProjectedCoordinateSystem(
            17958,
            9001,
            new TransverseMercator(
                new Latitude(-46.6),
                new Longitude(168.342777777778),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Bluff Circuit 2000");

        /// <summary>
        /// Buller Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17943)]
        public static readonly ProjectedCoordinateSystem BullerCircuit2000 = new ProjectedCoordinateSystem(
            17943,
            9001,
            new TransverseMercator(
                new Latitude(-41.7894444444444),
                new Longitude(171.597777777778),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Buller Circuit 2000");

        /// <summary>
        /// Collingwood Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17940)]
        public static readonly ProjectedCoordinateSystem CollingwoodCircuit2000 = new ProjectedCoordinateSystem(
            17940,
            9001,
            new TransverseMercator(
                new Latitude(-40.7019444444444),
                new Longitude(172.671944444445),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Collingwood Circuit 2000");

        /// <summary>
        /// Gawler Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17951)]
        public static readonly ProjectedCoordinateSystem GawlerCircuit2000 = new ProjectedCoordinateSystem(
            17951,
            9001,
            new TransverseMercator(
                new Latitude(-43.7347222222222),
                new Longitude(171.360555555555),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Gawler Circuit 2000");

        /// <summary>
        /// Grey Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17944)]
        public static readonly ProjectedCoordinateSystem GreyCircuit2000 = new ProjectedCoordinateSystem(
            17944,
            9001,
            new TransverseMercator(
                new Latitude(-42.3330555555556),
                new Longitude(171.566388888889),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Grey Circuit 2000");

        /// <summary>
        /// Hawkes Bay Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17934)]
        public static readonly ProjectedCoordinateSystem HawkesBayCircuit2000 = new ProjectedCoordinateSystem(
            17934,
            9001,
            new TransverseMercator(
                new Latitude(-39.6491666666667),
                new Longitude(176.673611111111),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Hawkes Bay Circuit 2000");

        /// <summary>
        /// Hokitika Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17947)]
        public static readonly ProjectedCoordinateSystem HokitikaCircuit2000 = new ProjectedCoordinateSystem(
            17947,
            9001,
            new TransverseMercator(
                new Latitude(-42.8805555555556),
                new Longitude(170.979722222222),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Hokitika Circuit 2000");

        /// <summary>
        /// Jacksons Bay Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17949)]
        public static readonly ProjectedCoordinateSystem JacksonsBayCircuit2000 = new ProjectedCoordinateSystem(
            17949,
            9001,
            new TransverseMercator(
                new Latitude(-43.9555555555555),
                new Longitude(168.606111111111),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Jacksons Bay Circuit 2000");

        /// <summary>
        /// Karamea Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17942)]
        public static readonly ProjectedCoordinateSystem KarameaCircuit2000 = new ProjectedCoordinateSystem(
            17942,
            9001,
            new TransverseMercator(
                new Latitude(-41.2769444444445),
                new Longitude(172.108888888889),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Karamea Circuit 2000");

        /// <summary>
        /// Lindis Peak Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17953)]
        public static readonly ProjectedCoordinateSystem LindisPeakCircuit2000 = new ProjectedCoordinateSystem(
            17953,
            9001,
            new TransverseMercator(
                new Latitude(-44.7316666666667),
                new Longitude(169.4675),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Lindis Peak Circuit 2000");

        /// <summary>
        /// Marlborough Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17946)]
        public static readonly ProjectedCoordinateSystem MarlboroughCircuit2000 = new ProjectedCoordinateSystem(
            17946,
            9001,
            new TransverseMercator(
                new Latitude(-41.5222222222222),
                new Longitude(173.801944444444),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Marlborough Circuit 2000");

        /// <summary>
        /// Mount Eden Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17931)]
        public static readonly ProjectedCoordinateSystem MountEdenCircuit2000 = new ProjectedCoordinateSystem(
            17931,
            9001,
            new TransverseMercator(
                new Latitude(-36.8536111111111),
                new Longitude(174.780833333333),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                0.9999,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Mount Eden Circuit 2000");

        /// <summary>
        /// Mount Nicholas Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17954)]
        public static readonly ProjectedCoordinateSystem MountNicholasCircuit2000 = new ProjectedCoordinateSystem(
            17954,
            9001,
            new TransverseMercator(
                new Latitude(-45.1172222222222),
                new Longitude(168.415277777778),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Mount Nicholas Circuit 2000");

        /// <summary>
        /// Mount Pleasant Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17950)]
        public static readonly ProjectedCoordinateSystem MountPleasantCircuit2000 = new ProjectedCoordinateSystem(
            17950,
            9001,
            new TransverseMercator(
                new Latitude(-43.5761111111111),
                new Longitude(172.726944444444),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Mount Pleasant Circuit 2000");

        /// <summary>
        /// Mount York Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17955)]
        public static readonly ProjectedCoordinateSystem MountYorkCircuit2000 = new ProjectedCoordinateSystem(
            17955,
            9001,
            new TransverseMercator(
                new Latitude(-45.5363888888889),
                new Longitude(167.738611111111),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Mount York Circuit 2000");

        /// <summary>
        /// Nelson Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17941)]
        public static readonly ProjectedCoordinateSystem NelsonCircuit2000 = new ProjectedCoordinateSystem(
            17941,
            9001,
            new TransverseMercator(
                new Latitude(-41.2588888888889),
                new Longitude(173.315833333333),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Nelson Circuit 2000");

        /// <summary>
        /// New Zealand Projected Coordinate System in Transverse Mercator projection.
        /// </summary>
        [EPSGNumber(19971)]
        public static readonly ProjectedCoordinateSystem NewZealandTransverseMercator = new ProjectedCoordinateSystem(
            19971,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(173),
                new Distance(1600000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / New Zealand Transverse Mercator");

        /// <summary>
        /// North Taieri Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17957)]
        public static readonly ProjectedCoordinateSystem NorthTaieriCircuit2000 = new ProjectedCoordinateSystem(
            17957,
            9001,
            new TransverseMercator(
                new Latitude(-45.8386111111111),
                new Longitude(170.299166666667),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                0.99996,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / North Taieri Circuit 2000");

        /// <summary>
        /// Observation Point Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17956)]
        public static readonly ProjectedCoordinateSystem ObservationPointCircuit2000 = new ProjectedCoordinateSystem(
            17956,
            9001,
            new TransverseMercator(
                new Latitude(-45.8005555555556),
                new Longitude(170.628333333333),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Observation Point Circuit 2000");

        /// <summary>
        /// Okarito Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17948)]
        public static readonly ProjectedCoordinateSystem OkaritoCircuit2000 = new ProjectedCoordinateSystem(
            17948,
            9001,
            new TransverseMercator(
                new Latitude(-43.09),
                new Longitude(170.260833333333),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Okarito Circuit 2000");

        /// <summary>
        /// Poverty Bay Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17933)]
        public static readonly ProjectedCoordinateSystem PovertyBayCircuit2000 = new ProjectedCoordinateSystem(
            17933,
            9001,
            new TransverseMercator(
                new Latitude(-38.6088888888889),
                new Longitude(177.885555555556),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Poverty Bay Circuit 2000");

        /// <summary>
        /// Taranaki Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17935)]
        public static readonly ProjectedCoordinateSystem TaranakiCircuit2000 = new ProjectedCoordinateSystem(
            17935,
            9001,
            new TransverseMercator(
                new Latitude(-39.1311111111111),
                new Longitude(174.227777777778),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Taranaki Circuit 2000");

        /// <summary>
        /// Timaru Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17952)]
        public static readonly ProjectedCoordinateSystem TimaruCircuit2000 = new ProjectedCoordinateSystem(
            17952,
            9001,
            new TransverseMercator(
                new Latitude(-44.3980555555556),
                new Longitude(171.057222222222),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Timaru Circuit 2000");

        /// <summary>
        /// Tuhirangi Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17936)]
        public static readonly ProjectedCoordinateSystem TuhirangiCircuit2000 = new ProjectedCoordinateSystem(
            17936,
            9001,
            new TransverseMercator(
                new Latitude(-39.4877777777778),
                new Longitude(175.64),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Tuhirangi Circuit 2000");

        /// <summary>
        /// UTM zone 58S coordinate system.
        /// </summary>
        [EPSGNumber(16158)]
        public static readonly ProjectedCoordinateSystem UTMZone58S = new ProjectedCoordinateSystem(
            16158,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(165),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / UTM zone 58S");

        /// <summary>
        /// UTM zone 59S coordinate system.
        /// </summary>
        [EPSGNumber(16159)]
        public static readonly ProjectedCoordinateSystem UTMZone59S = new ProjectedCoordinateSystem(
            16159,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(171),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / UTM zone 59S");

        /// <summary>
        /// UTM zone 60S coordinate system.
        /// </summary>
        [EPSGNumber(16160)]
        public static readonly ProjectedCoordinateSystem UTMZone60S = new ProjectedCoordinateSystem(
            16160,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(177),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / UTM zone 60S");

        /// <summary>
        /// Wairarapa Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17938)]
        public static readonly ProjectedCoordinateSystem WairarapaCircuit2000 = new ProjectedCoordinateSystem(
            17938,
            9001,
            new TransverseMercator(
                new Latitude(-40.9080555555556),
                new Longitude(175.647222222222),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Wairarapa Circuit 2000");

        /// <summary>
        /// Wanganui Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17937)]
        public static readonly ProjectedCoordinateSystem WanganuiCircuit2000 = new ProjectedCoordinateSystem(
            17937,
            9001,
            new TransverseMercator(
                new Latitude(-40.2247222222222),
                new Longitude(175.488055555555),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Wanganui Circuit 2000");

        /// <summary>
        /// Wellington Circuit 2000 coordinate system.
        /// </summary>
        [EPSGNumber(17939)]
        public static readonly ProjectedCoordinateSystem WellingtonCircuit2000 = new ProjectedCoordinateSystem(
            17939,
            9001,
            new TransverseMercator(
                new Latitude(-41.2988888888889),
                new Longitude(174.776388888889),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(800000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7019)),
            "NZGD2000 / Wellington Circuit 2000");

        #endregion

        #region Transformations

        /// <summary>
        /// NZGD2000 to WGS 84 (1) transformation.
        /// </summary>
        [EPSGNumber(1565)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1565,
            GeographicCoordinateSystem.FromEPSGNumber(4167),
            "NZGD2000 to WGS 84 (1)",
            new double[7]);

        #endregion

    }

    #endregion

}
