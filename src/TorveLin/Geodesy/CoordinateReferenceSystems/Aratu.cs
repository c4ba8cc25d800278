using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Aratu
    /// <para>
    /// <b>Used by:</b>
    /// Brazil
    /// </para>
    /// <para>
    /// <b>Area:</b>
    /// Brazil - Onshore and shelf north of 14.3S and east of 53.25W including Alagoas, Bahia i.e. partly in South America.
    /// </para>
    /// </summary>
    [IsEpsgType(true)]
    public static class Aratu
    {
        #region Datum
        #endregion

        #region Grids
        #region Projections

        #endregion

        #region ProjectedCoordinateSystem

        /// <summary>
        /// <para>
        /// <b>Aratu / UTM zone 22S</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20822)]
        public static readonly ProjectedCoordinateSystem UTMZone22S =
            new ProjectedCoordinateSystem(
                20822,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(-51),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7022)), "Aratu / UTM zone 22S");

        /// <summary>
        /// <para>
        /// <b>Aratu / UTM zone 23S</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20823)]
        public static readonly ProjectedCoordinateSystem UTMZone23S =
            new ProjectedCoordinateSystem(
                20823,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(-45),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7022)), "Aratu / UTM zone 23S");

        /// <summary>
        /// <para>
        /// <b>Aratu / UTM zone 24S</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20824)]
        public static readonly ProjectedCoordinateSystem UTMZone24S =
            new ProjectedCoordinateSystem(
                20824,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(-39),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7022)), "Aratu / UTM zone 24S");
        #endregion
        #endregion

        #region Transformations
        #region Variant05

        /// <summary>
        /// <para>
        /// no off-diagonal covariance matrix elements were published
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (5)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(10089)]
        public static readonly CoordinateSystemTransformation Variant05 =
            new CoordinateSystemTransformation(
                10089,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (5)",
                new double[] {
                    -163.466,
                    317.396,
                    -147.538,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant06

        /// <summary>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 2m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (6)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(10090)]
        public static readonly CoordinateSystemTransformation Variant06 =
            new CoordinateSystemTransformation(
                10090,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (6)",
                new double[] {
                    -170.0,
                    305.0,
                    -145.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant07

        /// <summary>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 2m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (7)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(10091)]
        public static readonly CoordinateSystemTransformation Variant07 =
            new CoordinateSystemTransformation(
                10091,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (7)",
                new double[] {
                    -162.904,
                    312.531,
                    -137.109,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant08

        /// <summary>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 2m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (8)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(10092)]
        public static readonly CoordinateSystemTransformation Variant08 =
            new CoordinateSystemTransformation(
                10092,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (8)",
                new double[] {
                    -158.0,
                    309.0,
                    -151.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant09

        /// <summary>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 2m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (9)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(10093)]
        public static readonly CoordinateSystemTransformation Variant09 =
            new CoordinateSystemTransformation(
                10093,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (9)",
                new double[] {
                    -161.0,
                    308.0,
                    -142.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant10

        /// <summary>
        /// <para>
        /// ch02
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (10)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(15710)]
        public static readonly CoordinateSystemTransformation Variant10 =
            new CoordinateSystemTransformation(
                15710,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (10)",
                new double[] {
                    -160.0,
                    315.0,
                    -142.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant11

        /// <summary>
        /// <para>
        /// ch04
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (11)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(15711)]
        public static readonly CoordinateSystemTransformation Variant11 =
            new CoordinateSystemTransformation(
                15711,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (11)",
                new double[] {
                    -158.0,
                    309.0,
                    -147.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant12

        /// <summary>
        /// <para>
        /// ch05
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (12)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(15712)]
        public static readonly CoordinateSystemTransformation Variant12 =
            new CoordinateSystemTransformation(
                15712,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (12)",
                new double[] {
                    -161.0,
                    310.0,
                    -145.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant03

        /// <summary>
        /// <para>
        /// Off-diagonal covariance matrix elements were published with accuracy of 5m
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (3)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1551)]
        public static readonly CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation(
                1551,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (3)",
                new double[] {
                    -141.15,
                    293.44,
                    -150.56,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant04

        /// <summary>
        /// <para>
        /// Off-diagonal covariance matrix elements were published with accuracy of 5m
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (4)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1552)]
        public static readonly CoordinateSystemTransformation Variant04 =
            new CoordinateSystemTransformation(
                1552,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (4)",
                new double[] {
                    -142.48,
                    296.03,
                    -149.74,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant01

        /// <summary>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 5m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (1)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(15754)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                15754,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (1)",
                new double[] {
                    -158.0,
                    315.0,
                    -148.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant02

        /// <summary>
        /// <para>
        /// Off-diagonal covariance matrix elements were published with accuracy of 5m
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Aratu to WGS 84 (2)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1550)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                1550,
                GeographicCoordinateSystem.FromEPSGNumber(4208),
                "Aratu to WGS 84 (2)",
                new double[] {
                    -139.62,
                    290.53,
                    -150.29,
                    0,
                    0,
                    0,
                    0 });

        #endregion
        #endregion
    }
}
