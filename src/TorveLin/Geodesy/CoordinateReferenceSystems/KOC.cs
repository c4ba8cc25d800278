/*
 * Provides one transformation, EPSG 1059, from the geographic system fetched by code 4246, with
 * seven values of which the last four are zero; it is built once when the class is initialised.
 */
#region Using Directives


#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class KOC
    {
        [EPSGNumber(1059)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1059,
                GeographicCoordinateSystem.FromEPSGNumber(4246),
                "KOC to WGS 84 (1)",
                new double[] {
                -294.7,
                -200.1,
                525.5,
                0,
                0,
                0,
                0 });
    }
}
