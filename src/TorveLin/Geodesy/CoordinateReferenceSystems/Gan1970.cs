/*
 * Holds a single static readonly transformation for Gan 1970, built on first use from geographic
 * system 4684.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// Only the first three of its seven values are non-zero: -133, -321 and 50.
    /// </summary>
    [IsEpsgType(true)]
    public static class Gan1970 {
        //Variant 01
        [EPSGNumber(15713)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation (15713, GeographicCoordinateSystem.FromEPSGNumber (4684), "Gan 1970 to WGS 84 (1)", new double[]{
                -133, -321, 50, 0, 0, 0, 0
            });
    }
}
