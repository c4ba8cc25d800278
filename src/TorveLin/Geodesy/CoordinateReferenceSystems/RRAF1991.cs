using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// European Petroleum Survey Group (EPSG) Geodesy Parameter dataset (id EPSG), 
    /// which provides in addition to a standardized public register of Earth reference 
    /// system definition. The dataset is distributed in a variety of ways, 
    /// including the OpenBD DB schemas and data.
    /// </summary>
    [IsEpsgType(true)]
    public static class RRAF1991
    {
        /// <summary>
        /// RRAF 1991 / UTM zone 20N
        /// </summary>
        [EPSGNumber(16020)]
        public static readonly ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(16020, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7030)), "RRAF 1991 / UTM zone 20N");

        /// <summary>
        /// RRAF 1991 to WGS 84 (1)
        /// </summary>

        [EPSGNumber(1934)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1934, GeographicCoordinateSystem.FromEPSGNumber(4640), "RRAF 1991 to WGS 84 (1)", new double[7]);
    }
}
