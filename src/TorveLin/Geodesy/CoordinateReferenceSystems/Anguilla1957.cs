using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Anguilla 1957 
    /// <para>
    /// <b>Used by:</b>
    /// Anguilla
    /// </para>
    /// </summary>
    [IsEpsgType(true)]
    public static class Anguilla1957
    {
        #region Datum
        #endregion

        #region Grids
        #region Projections

        #endregion

        #region ProjectedCoordinateSystem

        /// <summary>
        /// <para>
        /// <b>Anguilla 1957 / British West Indies Grid</b>
        /// <para>
        /// <b>Operation scope:</b>
        /// Geodesy.
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Anguilla including Prickly Pear Cay.
        /// </para>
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
                    Ellipsoid.FromEPSGNumber(7012)), "Anguilla 1957 / British West Indies Grid");
        #endregion
        #endregion

        #region Transformations

        #endregion
    }
}
