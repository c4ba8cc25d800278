using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// https://spatialreference.org/ref/sr-org/rgr92/
    /// </summary>
    [IsEpsgType(true)]
    public static class RGR92
    {
        /// <summary>
        /// RGR92 / UTM zone 40S
        /// </summary>
        [EPSGNumber(16140)]
        public static readonly ProjectedCoordinateSystem UTMZone40S = new ProjectedCoordinateSystem(16140, 9001, 
            new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(500000.0, DistanceUnit.Meters), 
            new Distance(10000000.0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "RGR92 / UTM zone 40S");

        /// <summary>
        /// RGR92 to WGS 84 (1)
        /// </summary>

        [EPSGNumber(1912)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1912, 
            GeographicCoordinateSystem.FromEPSGNumber(4627), "RGR92 to WGS 84 (1)", new double[7]);
    }
}
