/*
 * Provides only a British West Indies Grid on the Anguilla 1957 datum: a Transverse Mercator with
 * meridian −62, distances of 400 000 m and 0 m, scale 0.9995 and ellipsoid 7012. No conversion to
 * WGS 84 is defined here.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Anguilla1957
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Anguilla1957
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// Area: Anguilla onshore and Anguilla Bank.
        /// </summary>
        [EPSGNumber(19942)]
        public static readonly ProjectedCoordinateSystem BritishWestIndiesGrid = new ProjectedCoordinateSystem(
            19942,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-62),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9995,
                Ellipsoid.FromEPSGNumber(7012)),
            "Anguilla 1957 / British West Indies Grid");

        #endregion

        static Anguilla1957()
        {
            // Runs after BritishWestIndiesGrid has been initialized.
            LicenseRoot.Activate();
        }
    }
}
