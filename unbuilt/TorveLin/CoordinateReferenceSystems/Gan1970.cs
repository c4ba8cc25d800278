namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Gan1970
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Gan1970
    {
        #region Transformations

        /// <summary>
        /// No known codification. Also codified by NGA (alternative 1030).
        /// </summary>
        [EPSGNumber(15713)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15713,
            GeographicCoordinateSystem.FromEPSGNumber(4684),
            "Gan 1970 to WGS 84 (1)",
            new double[]{-133.0, -321.0, 50.0, 0, 0, 0, 0});

        #endregion

        static Gan1970()
        {
            LicenseRoot.Activate();
        }
    }
}
