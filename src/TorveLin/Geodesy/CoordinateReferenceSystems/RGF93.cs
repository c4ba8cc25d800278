using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Coordinate systems based on the RGF93 datum
    /// </summary>
    [IsEpsgType(true)]
    public static class RGF93
    {
        /// <summary>
        /// RGF93 / Lambert-93
        /// </summary>

        [EPSGNumber(18085)]
        public static readonly ProjectedCoordinateSystem Lambert_93 = new ProjectedCoordinateSystem(18085, 9001, new LambertConformalConic(new Latitude(46.5), new Longitude(3), new Latitude(49), new Latitude(44), new Distance(700000, DistanceUnit.Meters), new Distance(6600000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7019)), "RGF93 / Lambert-93");

        /// <summary>
        /// RGF93 to WGS 84 (1)
        /// </summary>

        [EPSGNumber(1671)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1671, GeographicCoordinateSystem.FromEPSGNumber(4171), "RGF93 to WGS 84 (1)", new double[7]);
    }
}
