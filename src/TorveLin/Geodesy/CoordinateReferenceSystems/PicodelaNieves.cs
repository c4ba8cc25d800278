using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all PicodelaNieves objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class PicodelaNieves
    {
        /// <summary>
        /// EPSG Number for Variant01.
        /// </summary>
        [EPSGNumber(15815)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15815, GeographicCoordinateSystem.FromEPSGNumber(4728),"Pico de la Nieves to WGS 84 (1)", new double[] { -307.0, -92.0, 127.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
