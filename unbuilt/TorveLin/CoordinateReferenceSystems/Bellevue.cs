/*
 * Holds a single conversion from geographic system 4714 to WGS 84 for the Bellevue datum. Its
 * parameters are −127, −769 and 472, followed by four zeros.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Bellevue
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Bellevue
    {
        #region Transformations

        /// <summary>
        /// No known codification.
        /// </summary>
        [EPSGNumber(15801)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15801,
            GeographicCoordinateSystem.FromEPSGNumber(4714),
            "Bellevue to WGS 84 (1)",
            new double[]{-127.0, -769.0, 472.0, 0, 0, 0, 0});

        #endregion

        static Bellevue()
        {
            // Runs at most once per application domain, after Variant01 has been constructed.
            LicenseRoot.Activate();
        }
    }
}
