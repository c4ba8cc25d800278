using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all PhoenixIslands1966 objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class PhoenixIslands1966
    {
        /// <summary>
        /// EPSG Number for Variant01.
        /// </summary>
        [EPSGNumber(15803)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15803, GeographicCoordinateSystem.FromEPSGNumber(4716),"Phoenix Islands 1966 to WGS 84 (1)", new double[] { 298.0, -304.0, -375.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
