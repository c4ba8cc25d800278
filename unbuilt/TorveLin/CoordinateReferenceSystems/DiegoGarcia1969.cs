namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for DiegoGarcia1969
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class DiegoGarcia1969
    {
        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// Area: Diego Garcia.
        /// 
        /// OGP accuracy estimate: 3.8m
        /// </summary>
        [EPSGNumber(15808)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15808,
            GeographicCoordinateSystem.FromEPSGNumber(4724),
            "Diego Garcia 1969 to WGS 84 (1)",
            new double[]{208.0, -435.0, -229.0, 0, 0, 0, 0});

        #endregion

        static DiegoGarcia1969()
        {
            LicenseRoot.Activate();
        }
    }
}
