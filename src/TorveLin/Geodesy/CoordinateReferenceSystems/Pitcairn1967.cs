using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all Pitcairn1967 objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class Pitcairn1967
    {
        /// <summary>
        /// EPSG Number for Variant01.
        /// </summary>
        [EPSGNumber(15819)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15819, GeographicCoordinateSystem.FromEPSGNumber(4729),"Pitcairn 1967 to WGS 84 (1)", new double[] { 185.0, 165.0, 42.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
