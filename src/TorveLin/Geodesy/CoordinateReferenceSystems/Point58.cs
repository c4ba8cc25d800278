using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all Point58 objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class Point58
    {
        /// <summary>
        /// EPSG Number for Variant01.
        /// </summary>
        [EPSGNumber(1880)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1880, GeographicCoordinateSystem.FromEPSGNumber(4620),"Point 58 to WGS 84 (1)", new double[] { -106.0, -129.0, 165.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
