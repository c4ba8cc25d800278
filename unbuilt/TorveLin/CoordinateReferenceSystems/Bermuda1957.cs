/*
 * Supplies one conversion from geographic system 4216 to WGS 84 for Bermuda 1957. Its parameters
 * are −73, 213 and 296, followed by four zeros; no projected grid is defined.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Bermuda1957
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Bermuda1957
    {
        #region Transformations

        /// <summary>
        /// No known codification.
        /// </summary>
        [EPSGNumber(1124)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1124,
            GeographicCoordinateSystem.FromEPSGNumber(4216),
            "Bermuda 1957 to WGS 84 (1)",
            new double[]{-73.0, 213.0, 296.0, 0, 0, 0, 0});

        #endregion

        /// <summary>
        /// The first read of Variant01 runs its initializer and then this constructor.
        /// </summary>
        static Bermuda1957()
        {
            LicenseRoot.Activate();
        }
    }
}
