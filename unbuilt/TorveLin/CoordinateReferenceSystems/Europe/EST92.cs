/*
 * Holds one EST92-to-WGS 84 transformation, based on
 * GeographicCoordinateSystem.FromEPSGNumber(4133) and seven parameters. Every one of those
 * parameters is small or close to one.
 */
namespace TorveLin.CoordinateReferenceSystems.Europe
{
    using TorveLin.Geodesy;

    [IsEpsgType(true)]
    public static class EST92
    {
        #region Public static readonly variables.

        /// <summary>
        /// The first three values are all below one in magnitude (0.055, −0.541, −0.185).
        /// </summary>
        [EPSGNumber(1333)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(1333,
                GeographicCoordinateSystem.FromEPSGNumber(4133),
                "EST92 to WGS 84 (1)",
                new double[]
                    {
                        0.055, -0.541, -0.185, 8.87209e-08, -1.45444e-09, -3.3937e-08, 0.999999986
                    });

        #endregion

        #region Constructors.

        static EST92()
        {
            LicenseRoot.Activate();
        }

        #endregion
    }
}
