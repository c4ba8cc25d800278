/*
 * Provides one transformation, EPSG 15831, from the geographic system fetched by code 4737. All
 * seven of its values are zero, yet the array still has the same seven entries as every other
 * transformation here.
 */
#region Using Directives


#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class Korea2000
    {
        [EPSGNumber(15831)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                15831,
                GeographicCoordinateSystem.FromEPSGNumber(4737),
                "Korea 2000 to WGS 84 (1)",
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
