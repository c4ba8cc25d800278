using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// American Samoa 1962   
    /// <para>
    /// <b>Used by:</b>
    /// American Samoa
    /// </para>
    /// </summary>
    [IsEpsgType(true)]
    public static class AmericanSamoa1962
    {
        #region Datum
        #endregion

        #region Grids
        #region Projections

        #endregion

        #region ProjectedCoordinateSystem

        /// <summary>
        /// <para>
        /// <b>American Samoa 1962 / American Samoa Lambert</b>
        /// </para>
        /// </summary>
        [EPSGNumber(15376)]
        public static readonly ProjectedCoordinateSystem AmericanSamoaLambert =
            new ProjectedCoordinateSystem(
                15376,
                9003,
                new LambertConformalConic(
                    new Latitude(-14.266666666666667),
                    new Longitude(-170),
                    new Distance(152400.30480061, DistanceUnit.Meters),
                    new Distance(95169.3116586233, DistanceUnit.Meters),
                    1,
                    Ellipsoid.FromEPSGNumber(7008)), "American Samoa 1962 / American Samoa Lambert");
        #endregion
        #endregion

        #region Transformations
        #region Variant01

        /// <summary>
        /// <para>
        /// Off-diagonal element in covariance matrix not available.
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// American Samoa 1962 to WGS 84 (1)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1577)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1577,
                GeographicCoordinateSystem.FromEPSGNumber(4169),
                "American Samoa 1962 to WGS 84 (1)",
                new double[] {
                    -115.0,
                    118.0,
                    426.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion
        #endregion
    }
}
