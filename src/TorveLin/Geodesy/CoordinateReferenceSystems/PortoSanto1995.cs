using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all PortoSanto1995 objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class PortoSanto1995
    {
        /// <summary>
        /// EPSG Number for UTMZone28N.
        /// </summary>
        [EPSGNumber(16028)]
        public static readonly ProjectedCoordinateSystem UTMZone28N = new ProjectedCoordinateSystem(16028,9001, new TransverseMercator(Latitude.Empty, new Longitude(-15), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"Porto Santo 1995 / UTM zone 28N");
        /// <summary>
        /// EPSG Number for Variant02.
        /// </summary>
        [EPSGNumber(1966)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1966, GeographicCoordinateSystem.FromEPSGNumber(4663),"Porto Santo 1995 to WGS 84 (2)", new double[] { -502.862, -247.438, 312.724, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant03.
        /// </summary>
        [EPSGNumber(1967)]
        public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1967, GeographicCoordinateSystem.FromEPSGNumber(4663),"Porto Santo 1995 to WGS 84 (3)", new double[] { -210.502, -66.902, -48.476, 0.0000101520, -0.0000730469, -0.0000282016, 1.000000485 });
    }
}
