/*
 * Provides one transformation, EPSG 15810, from the geographic system fetched by code 4735, with
 * three non-zero values, 647, 1777 and -1124, followed by four zeros.
 */
#region Using Directives


#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class Kusaie1951
    {
        [EPSGNumber(15810)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                15810,
                GeographicCoordinateSystem.FromEPSGNumber(4735),
                "Kusaie 1951 to WGS 84 (1)",
                new double[] {
                647,
                1777,
                -1124,
                0,
                0,
                0,
                0 });
    }
}
