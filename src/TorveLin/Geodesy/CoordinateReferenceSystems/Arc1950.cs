using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Arc 1950 
    /// <para>
    /// <b>Used by:</b>
    /// Botswana
    /// Lesotho
    /// Malawi
    /// South Africa
    /// Swaziland
    /// </para>
    /// <para>
    /// <b>Area:</b>
    /// Botswana
    /// Lesotho
    /// Malawi - onshore and Lake Malawi.
    /// </para>
    /// </summary>
    [IsEpsgType(true)]
    public static class Arc1950
    {
        #region Datum
        #endregion

        #region Grids
        #region Projections

        #endregion

        #region ProjectedCoordinateSystem

        /// <summary>
        /// <para>
        /// <b>Arc 1950 / UTM zone 34S</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20934)]
        public static readonly ProjectedCoordinateSystem UTMZone34S =
            new ProjectedCoordinateSystem(
                20934,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(21),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7013)), "Arc 1950 / UTM zone 34S");

        /// <summary>
        /// <para>
        /// <b>Arc 1950 / UTM zone 35S</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20935)]
        public static readonly ProjectedCoordinateSystem UTMZone35S =
            new ProjectedCoordinateSystem(
                20935,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(27),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7013)), "Arc 1950 / UTM zone 35S");

        /// <summary>
        /// <para>
        /// <b>Arc 1950 / UTM zone 36S</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20936)]
        public static readonly ProjectedCoordinateSystem UTMZone36S =
            new ProjectedCoordinateSystem(
                20936,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(33),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7013)), "Arc 1950 / UTM zone 36S");
        #endregion
        #endregion

        #region Transformations
        #region Variant08

        /// <summary>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 4m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Arc 1950 to WGS 84 (8)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1120)]
        public static readonly CoordinateSystemTransformation Variant08 =
            new CoordinateSystemTransformation(
                1120,
                GeographicCoordinateSystem.FromEPSGNumber(4209),
                "Arc 1950 to WGS 84 (8)",
                new double[] {
                    -147.0,
                    -74.0,
                    -283.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant06

        /// <summary>
        /// <para>
        /// Botswana.
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Arc 1950 to WGS 84 (6)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1118)]
        public static readonly CoordinateSystemTransformation Variant06 =
            new CoordinateSystemTransformation(
                1118,
                GeographicCoordinateSystem.FromEPSGNumber(4209),
                "Arc 1950 to WGS 84 (6)",
                new double[] {
                    -134.0,
                    -105.0,
                    -295.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant09

        /// <summary>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Arc 1950 to WGS 84 (9)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1121)]
        public static readonly CoordinateSystemTransformation Variant09 =
            new CoordinateSystemTransformation(
                1121,
                GeographicCoordinateSystem.FromEPSGNumber(4209),
                "Arc 1950 to WGS 84 (9)",
                new double[] {
                    -142.0,
                    -96.0,
                    -293.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant01

        /// <summary>
        /// <para>
        /// South Africa
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 1m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Arc 1950 to WGS 84 (1)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// South Africa
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1113)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1113,
                GeographicCoordinateSystem.FromEPSGNumber(4209),
                "Arc 1950 to WGS 84 (1)",
                new double[] {
                    -143.0,
                    -90.0,
                    -294.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant05

        /// <summary>
        /// <para>
        /// No off-diagonal covariance matrix elements were published with accuracy of 5m
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 4m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Arc 1950 to WGS 84 (5)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1117)]
        public static readonly CoordinateSystemTransformation Variant05 =
            new CoordinateSystemTransformation(
                1117,
                GeographicCoordinateSystem.FromEPSGNumber(4209),
                "Arc 1950 to WGS 84 (5)",
                new double[] {
                    -161.0,
                    -73.0,
                    -317.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant03

        /// <summary>
        /// <para>
        /// Botswana.
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 4m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Arc 1950 to WGS 84 (3)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1115)]
        public static readonly CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation(
                1115,
                GeographicCoordinateSystem.FromEPSGNumber(4209),
                "Arc 1950 to WGS 84 (3)",
                new double[] {
                    -153.0,
                    -5.0,
                    -292.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant02

        /// <summary>
        /// <para>
        /// Lesotho Off-diagonal covariance matrix elements were published with accuracy of 5m
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 4m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Arc 1950 to WGS 84 (2)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1114)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                1114,
                GeographicCoordinateSystem.FromEPSGNumber(4209),
                "Arc 1950 to WGS 84 (2)",
                new double[] {
                    -138.0,
                    -105.0,
                    -289.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant04

        /// <summary>
        /// <para>
        /// Lesotho and Swaziland. Off-diagonal covariance matrix elements were published with accuracy of 5m
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 4m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Arc 1950 to WGS 84 (4)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1116)]
        public static readonly CoordinateSystemTransformation Variant04 =
            new CoordinateSystemTransformation(
                1116,
                GeographicCoordinateSystem.FromEPSGNumber(4209),
                "Arc 1950 to WGS 84 (4)",
                new double[] {
                    -125.0,
                    -108.0,
                    -295.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion
        #endregion
    }
}
