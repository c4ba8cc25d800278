/*
 * Holds one conversion from geographic system 4736 to WGS 84 for the Deception Island datum. Its
 * parameters are 260, 12 and −147, followed by four zeros, and no projected grid is defined.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for DeceptionIsland
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class DeceptionIsland
    {
        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// OGP accuracy estimate: 4.6m
        /// </summary>
        [EPSGNumber(15812)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15812,
            GeographicCoordinateSystem.FromEPSGNumber(4736),
            "Deception Island to WGS 84 (1)",
            new double[]{260.0, 12.0, -147.0, 0, 0, 0, 0});

        #endregion

        static DeceptionIsland()
        {
            // Called once, after Variant01 has been constructed.
            LicenseRoot.Activate();
        }
    }
}
