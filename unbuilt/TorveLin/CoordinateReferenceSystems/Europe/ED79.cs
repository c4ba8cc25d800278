/*
 * Holds a single ED79-to-WGS 84 transformation, built once from
 * GeographicCoordinateSystem.FromEPSGNumber(4668) and seven numeric parameters.
 */
namespace TorveLin.CoordinateReferenceSystems.Europe
{
    using TorveLin.Geodesy;

    [IsEpsgType(true)]
    public static class ED79
    {
        #region Public static readonly variables.

        /// <summary>
        /// Only the first three of the seven values are non-zero (−86, −98, −119).
        /// </summary>
        [EPSGNumber(15752)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(15752,
                GeographicCoordinateSystem.FromEPSGNumber(4668),
                "ED79 to WGS 84 (1)",
                new double[]
                    {
                        -86, -98, -119, 0.0, 0.0, 0.0, 0.0
                    });

        #endregion

        #region Constructors.

        static ED79()
        {
            // This runs after Variant01's initializer, as C# requires for static field
            // initializers.
            LicenseRoot.Activate();
        }

        #endregion
    }
}
