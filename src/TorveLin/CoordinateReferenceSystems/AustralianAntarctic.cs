/*
 * Exposes one conversion from geographic system 4176 to WGS 84 for the Australian Antarctic datum.
 * Each array entry is written -0, which is the integer 0 negated, so every element becomes plain
 * +0.0 and not negative zero.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for AustralianAntarctic
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class AustralianAntarctic
    {
        #region Transformations

        /// <summary>
        /// Area: Australian Antarctic.
        /// </summary>
        [EPSGNumber(1890)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1890,
            GeographicCoordinateSystem.FromEPSGNumber(4176),
            "Australian Antarctic to WGS 84 (1)",
            new double[]{-0, -0, -0, -0, -0, -0, -0});

        #endregion

        static AustralianAntarctic()
        {
            // Runs once, on the first access to a static member, after Variant01 has been
            // constructed.
            LicenseRoot.Activate();
        }
    }
}
