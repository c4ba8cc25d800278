using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Amersfoort
    /// <para>
    /// <b>Used by:</b>
    /// Netherlands
    /// </para>
    /// <para>
    /// <b>Area:</b>
    /// Netherlands.
    /// </para>
    /// </summary>
    [IsEpsgType(true)]
    public static class Amersfoort
    {
        #region Datum
        #endregion

        #region Grids
        #region Projections

        #endregion

        #region ProjectedCoordinateSystem

        /// <summary>
        /// <para>
        /// <b>Amersfoort / RD New</b>
        /// <para>
        /// <b>Operation scope:</b>
        /// Cadastre, engineering survey.
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Netherlands onshore.
        /// </para>
        /// </para>
        /// </summary>
        [EPSGNumber(28992)]
        public static readonly ProjectedCoordinateSystem RDNew =
            new ProjectedCoordinateSystem(
                28992,
                9001,
                new ObliqueStereographicAlternative(
                    new Latitude(52.156160555555554),
                    new Longitude(5.387638888888889),
                    new Distance(155000.0, DistanceUnit.Meters),
                    new Distance(463000.0, DistanceUnit.Meters),
                    0.9999079000000001,
                    Ellipsoid.FromEPSGNumber(7004)), "Amersfoort / RD New");

        /// <summary>
        /// <para>
        /// <b>Amersfoort / RD Old</b>
        /// <para>
        /// <b>Operation scope:</b>
        /// Small-scale topographic mapping (1:100 000 or smaller).
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Netherlands onshore.
        /// </para>
        /// </para>
        /// </summary>
        [EPSGNumber(28991)]
        public static readonly ProjectedCoordinateSystem RDOld =
            new ProjectedCoordinateSystem(
                28991,
                9001,
                new ObliqueStereographicAlternative(
                    new Latitude(52.156160555555554),
                    new Longitude(5.387638888888889),
                    new Distance(0.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    0.9999079000000001,
                    Ellipsoid.FromEPSGNumber(7004)), "Amersfoort / RD Old");
        #endregion
        #endregion

        #region Transformations
        #region Variant02

        /// <summary>
        /// <para>
        /// Kadaster 1993
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Amersfoort to WGS 84 (2)
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1672)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                1672,
                GeographicCoordinateSystem.FromEPSGNumber(4289),
                "Amersfoort to WGS 84 (2)",
                new double[] {
                    565.04,
                    49.91,
                    465.84,
                    -0.0000019848,
                    0.0000017439,
                    -0.0000090587,
                    1.000004077 });

        #endregion

        #region Variant01

        /// <summary>
        /// <para>
        /// Netherlands
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 2m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Amersfoort to WGS 84 (1)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Netherlands
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// Amersfoort to WGS84 (1) - Netherlands: 2m.
        /// </para>
        /// </summary>
        [EPSGNumber(1112)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1112,
                GeographicCoordinateSystem.FromEPSGNumber(4289),
                "Amersfoort to WGS 84 (1)",
                new double[] {
                    593.16,
                    26.15,
                    478.54,
                    -0.0000063239,
                    -0.0000005008,
                    -0.0000055487,
                    1.000004078 });

        #endregion
        #endregion
    }
}
