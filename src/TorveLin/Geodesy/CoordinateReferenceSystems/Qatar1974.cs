using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// https://spatialreference.org/ref/epsg/qatar-1974-qatar-national-grid/
    /// </summary>
    [IsEpsgType(true)]
    public static class Qatar1974
    {
        /// <summary>
        /// Qatar National Grid
        /// </summary>

        [EPSGNumber(28600)]
        public static readonly ProjectedCoordinateSystem QatarNationalGrid = new ProjectedCoordinateSystem(28600, 9001, new TransverseMercator(new Latitude(24.45), new Longitude(51.2166666666667), new Distance(200000, DistanceUnit.Meters), new Distance(300000, DistanceUnit.Meters), 0.99999, Ellipsoid.FromEPSGNumber(7022)), "Qatar 1974 / Qatar National Grid");

        /// <summary>
        /// Qatar 1974 to WGS 84 (2)
        /// </summary>

        [EPSGNumber(1562)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1562, GeographicCoordinateSystem.FromEPSGNumber(4285), "Qatar 1974 to WGS 84 (2)", new double[] { -128.16, -282.42, 21.93, 0, 0, 0, 0 });

        /// <summary>
        /// Qatar 1974 to WGS 84 (1)
        /// </summary>

        [EPSGNumber(1561)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1561, GeographicCoordinateSystem.FromEPSGNumber(4285), "Qatar 1974 to WGS 84 (1)", new double[] { -128.0, -283.0, 22.0, 0, 0, 0, 0 });

        /// <summary>
        /// Qatar 1974 to WGS 84 (3)
        /// </summary>

        [EPSGNumber(1563)]
        public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1563, GeographicCoordinateSystem.FromEPSGNumber(4285), "Qatar 1974 to WGS 84 (3)", new double[] { -128.033, -283.697, 21.052, 0, 0, 0, 0 });
    }
}
