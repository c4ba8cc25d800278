/*
 * Holds two ED87-to-WGS 84 transformations. Both start from
 * GeographicCoordinateSystem.FromEPSGNumber(4231), and each takes seven numeric values with all
 * seven non-zero.
 */
namespace TorveLin.CoordinateReferenceSystems.Europe
{
    using TorveLin.Geodesy;

    [IsEpsgType(true)]
    public static class ED87
    {
        #region Public static readonly variables.

        /// <summary>
        /// Variant02 is declared before Variant01, so it is built first. Its seventh value is
        /// 1.000001218, compared with 0.999999686 in Variant01.
        /// </summary>
        [EPSGNumber(1960)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(1960,
                GeographicCoordinateSystem.FromEPSGNumber(4231),
                "ED87 to WGS 84 (2)",
                new double[]
                    {
                        -83.11, -97.38, -117.22, 2.76004e-08, -2.16663e-07, 2.14675e-07, 1.000001218
                    });

        [EPSGNumber(1146)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(1146,
                GeographicCoordinateSystem.FromEPSGNumber(4231),
                "ED87 to WGS 84 (1)",
                new double[]
                    {
                        -82.981, -99.719, -110.709, -5.076e-07, 1.503e-07, 3.898e-07, 0.999999686
                    });

        #endregion

        #region Constructors.

        static ED87()
        {
            // By the time this runs, both fields have already been initialized.
            LicenseRoot.Activate();
        }

        #endregion
    }
}
