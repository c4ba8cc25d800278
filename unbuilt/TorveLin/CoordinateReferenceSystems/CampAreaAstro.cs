namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for CampAreaAstro
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class CampAreaAstro
    {
        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// Area: Camp Mc Murdo.
        /// 
        /// OGP accuracy estimate: 1.8m
        /// </summary>
        [EPSGNumber(15802)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15802,
            GeographicCoordinateSystem.FromEPSGNumber(4715),
            "Camp Area Astro to WGS 84 (1)",
            new double[]{-104.0, -129.0, 239.0, 0, 0, 0, 0});

        #endregion

        static CampAreaAstro()
        {
            LicenseRoot.Activate();
        }
    }
}
