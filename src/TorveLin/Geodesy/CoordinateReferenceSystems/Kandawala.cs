/*
 * Provides one transformation, EPSG 1157, from the geographic system fetched by code 4244. Its
 * seven values are three non-zero numbers then four zeros, and it is built once when the class is
 * initialised.
 */
#region Using Directives


#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class Kandawala
    {
        [EPSGNumber(1157)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1157,
                GeographicCoordinateSystem.FromEPSGNumber(4244),
                "Kandawala to WGS 84 (1)",
                new double[] {
                -97,
                787,
                86,
                0,
                0,
                0,
                0 });
    }
}
