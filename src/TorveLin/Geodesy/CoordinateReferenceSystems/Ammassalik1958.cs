using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Ammassalik 1958
    /// <para>
    /// <b>Used by:</b>
    /// Greenland
    /// </para>
    /// <para>
    /// <b>Area:</b>
    /// Greenland south east coast.
    /// </para>
    /// </summary>
    [IsEpsgType(true)]
    public static class Ammassalik1958
    {
        #region Datum
        #endregion

        #region Grids
        #region Projections

        #endregion

        #region ProjectedCoordinateSystem

        /// <summary>
        /// <para>
        /// <b>Ammassalik 1958 / Greenland zone 7 east</b>
        /// <para>
        /// <b>Area:</b>
        /// Greenland - land and offshore north of 64.5N to east of 40W.
        /// </para>
        /// </para>
        /// </summary>
        [EPSGNumber(18427)]
        public static readonly ProjectedCoordinateSystem GreenlandZone7east =
            new ProjectedCoordinateSystem(
                18427,
                9001,
                new LambertConformalConic(
                    new Latitude(64.5),
                    new Longitude(-40),
                    new Distance(0.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    1,
                    Ellipsoid.FromEPSGNumber(7022)), "Ammassalik 1958 / Greenland zone 7 east");
        #endregion
        #endregion

        #region Transformations
        #region Variant01

        /// <summary>
        /// <para>
        /// Average across 24 points.
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 50m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Ammassalik 1958 to WGS 84 (1)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1800)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1800,
                GeographicCoordinateSystem.FromEPSGNumber(4196),
                "Ammassalik 1958 to WGS 84 (1)",
                new double[] {
                    -45.0,
                    417.0,
                    -3.5,
                    0,
                    0,
                    0.00000394638,
                    0.9999994 });

        #endregion
        #endregion
    }
}
