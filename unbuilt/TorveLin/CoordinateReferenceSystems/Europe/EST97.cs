/*
 * Holds one EST97-to-WGS 84 transformation, based on
 * GeographicCoordinateSystem.FromEPSGNumber(4180).
 */
namespace TorveLin.CoordinateReferenceSystems.Europe
{
    using TorveLin.Geodesy;

    [IsEpsgType(true)]
    public static class EST97
    {
        #region Public static readonly variables.

        /// <summary>
        /// new double[7] creates seven elements, all set to C#'s default of 0.0, so every parameter
        /// passed here is zero.
        /// </summary>
        [EPSGNumber(1649)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(1649,
                GeographicCoordinateSystem.FromEPSGNumber(4180),
                "EST97 to WGS 84 (1)",
                new double[7]);

        #endregion

        #region Constructors.

        static EST97()
        {
            LicenseRoot.Activate();
        }

        #endregion
    }
}
