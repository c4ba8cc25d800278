using TorveLin.Geodesy.CoordinateReferenceSystems;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Coordinate system transformations for the PZ-90 datum
    /// </summary>
    [IsEpsgType(true)]
    public static class PZ_90
    {
        /// <summary>
        /// PZ-90 to WGS 84 (1)
        /// </summary>

        [EPSGNumber(15843)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15843, GeographicCoordinateSystem.FromEPSGNumber(4740), "PZ-90 to WGS 84 (1)", new double[] { 0,0,1.50, 0, 0, 3.68458e-7, 1 });

    }
}
