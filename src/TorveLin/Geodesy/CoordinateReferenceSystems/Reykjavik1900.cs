using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Reykjavik 1900, Iceland Grid/Icelandic Grid/Jonsson 1900
    /// </summary>
    [IsEpsgType(true)]
    public static class Reykjavik1900
    {
        /// <summary>
        /// https://spatialreference.org/ref/epsg/19987/
        /// </summary>
        
        [EPSGNumber(19987)]
        public static readonly ProjectedCoordinateSystem Lambert1900 = new ProjectedCoordinateSystem(19987, 9001, new LambertConformalConic(new Latitude(65), new Longitude(-19.0112083333333), new Distance(0.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7051)), "Reykjavik 1900 / Lambert 1900");
        
        /// <summary>
        /// Reykjavik 1900 to WGS 84 (1)
        /// </summary>
        
        [EPSGNumber(1994)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1994, GeographicCoordinateSystem.FromEPSGNumber(4657), "Reykjavik 1900 to WGS 84 (1)", new double[] { -28, 199, 5, 0, 0, 0, 0 });
    }
}
