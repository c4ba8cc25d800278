using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// https://spatialreference.org/ref/epsg/qatar-1995-qatar-national-grid/
    /// </summary>
    [IsEpsgType(true)]
    public static class QND95
    {
        /// <summary>
        /// Qatar 1995 / Qatar National Grid
        /// </summary>

        [EPSGNumber(19919)]
        public static readonly ProjectedCoordinateSystem QatarNationalGrid = new ProjectedCoordinateSystem(19919, 9001, new TransverseMercator(new Latitude(24.45), new Longitude(51.2166666666667), new Distance(200000, DistanceUnit.Meters), new Distance(300000, DistanceUnit.Meters), 0.99999, Ellipsoid.FromEPSGNumber(7022)), "QND95 / Qatar National Grid");

        /// <summary>
        /// QND95 to WGS 84 (1)
        /// </summary>

        [EPSGNumber(1840)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1840, GeographicCoordinateSystem.FromEPSGNumber(4614), "QND95 to WGS 84 (1)", new double[] { -119.4248, -303.65872, -11.00061, 0.00000564468, 0.000000845796, 0.00000531481, 1.000003657 });

    }
}
