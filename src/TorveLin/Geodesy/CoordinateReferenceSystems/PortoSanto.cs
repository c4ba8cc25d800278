using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all PortoSanto objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class PortoSanto
    {
        /// <summary>
        /// EPSG Number for UTMZone28N.
        /// </summary>
        [EPSGNumber(16028)]
        public static readonly ProjectedCoordinateSystem UTMZone28N = new ProjectedCoordinateSystem(16028,9001, new TransverseMercator(Latitude.Empty, new Longitude(-15), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"Porto Santo / UTM zone 28N");
        /// <summary>
        /// EPSG Number for Variant01.
        /// </summary>
        [EPSGNumber(1888)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1888, GeographicCoordinateSystem.FromEPSGNumber(4615),"Porto Santo to WGS 84 (1)", new double[] { -499.0, -249.0, 314.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
