/*
 * Provides one transformation, EPSG 1558, from the geographic system fetched by code 4166. All
 * seven values are zero, and the field is built once when the class is initialised.
 */
#region Using Directives


#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class Korean1995
    {
        [EPSGNumber(1558)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1558,
                GeographicCoordinateSystem.FromEPSGNumber(4166),
                "Korean 1995 to WGS 84 (1)",
                new double[] {
                0,
                0,
                0,
                0,
                0,
                0,
                0 });
    }
}
