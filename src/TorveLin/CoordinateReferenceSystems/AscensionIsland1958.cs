/*
 * Holds one ready-made conversion from geographic system 4712 to WGS 84 for the Ascension Island
 * 1958 datum. It has no projected grid.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for AscensionIsland1958
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class AscensionIsland1958
    {
        #region Transformations

        /// <summary>
        /// The attribute and the constructor's first argument carry the same number, 15797. Of the
        /// seven parameters, only the first three are nonzero.
        /// </summary>
        [EPSGNumber(15797)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15797,
            GeographicCoordinateSystem.FromEPSGNumber(4712),
            "Ascension Island 1958 to WGS 84 (1)",
            new double[]{-205.0, 107.0, 53.0, 0, 0, 0, 0});

        #endregion

        static AscensionIsland1958()
        {
            // C# runs static field initializers before the static constructor body, so Variant01
            // already exists when this call runs.
            LicenseRoot.Activate();
        }
    }
}
