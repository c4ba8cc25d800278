using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Albanian 1987
    /// <para>
    /// <b>Area:</b>
    /// Albania.
    /// </para>
    /// </summary>
    [IsEpsgType(true)]
    public static class Albanian1987
    {
        #region Datum
        #endregion

        #region Grids
        #region Projections

        #endregion

        #region ProjectedCoordinateSystem

        /// <summary>
        /// <para>
        /// <b>Albanian 1987 / Gauss-Kruger zone 4</b>
        /// </para>
        /// </summary>
        [EPSGNumber(16204)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4 =
            new ProjectedCoordinateSystem(
                16204,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(21),
                    new Distance(4500000.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    1,
                    Ellipsoid.FromEPSGNumber(7024)), "Albanian 1987 / Gauss-Kruger zone 4");
        #endregion
        #endregion

        #region Transformations

        #endregion
    }
}
