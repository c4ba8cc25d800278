using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Antigua 1943   
    /// <para>
    /// <b>Used by:</b>
    /// Antigua
    /// </para>
    /// </summary>
    [IsEpsgType(true)]
    public static class Antigua1943
    {
        #region Datum
        #endregion

        #region Grids
        #region Projections

        #endregion

        #region ProjectedCoordinateSystem

        /// <summary>
        /// <para>
        /// <b>Antigua 1943 / British West Indies Grid</b>
        /// </para>
        /// </summary>
        [EPSGNumber(19942)]
        public static readonly ProjectedCoordinateSystem BritishWestIndiesGrid =
            new ProjectedCoordinateSystem(
                19942,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(-62),
                    new Distance(400000.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    0.9995,
                    Ellipsoid.FromEPSGNumber(7012)), "Antigua 1943 / British West Indies Grid");
        #endregion
        #endregion

        #region Transformations
        #region Variant02

        /// <summary>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 7m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Antigua 1943 to WGS 84 (2)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(15811)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                15811,
                GeographicCoordinateSystem.FromEPSGNumber(4601),
                "Antigua 1943 to WGS 84 (2)",
                new double[] {
                    -270.0,
                    13.0,
                    62.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant01

        /// <summary>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 7m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Antigua 1943 to WGS 84 (1)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1441)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1441,
                GeographicCoordinateSystem.FromEPSGNumber(4601),
                "Antigua 1943 to WGS 84 (1)",
                new double[] {
                    -255.0,
                    -15.0,
                    71.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion
        #endregion
    }
}
