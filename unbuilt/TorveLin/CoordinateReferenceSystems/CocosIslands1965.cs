namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for CocosIslands1965
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class CocosIslands1965
    {
        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// Area: Cocos Islands.
        /// 
        /// OGP accuracy estimate: 1.0m
        /// </summary>
        [EPSGNumber(15794)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15794,
            GeographicCoordinateSystem.FromEPSGNumber(4708),
            "Cocos Islands 1965 to WGS 84 (1)",
            new double[]{-491.0, -22.0, 435.0, 0, 0, 0, 0});

        #endregion

        static CocosIslands1965()
        {
            LicenseRoot.Activate();
        }
    }
}
