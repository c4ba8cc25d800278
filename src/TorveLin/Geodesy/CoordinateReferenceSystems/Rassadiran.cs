using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// https://spatialreference.org/ref/epsg/rassadiran-nakhl-e-taqi/
    /// </summary>
    [IsEpsgType(true)]
    public static class Rassadiran
    {
        /// <summary>
        /// Rassadiran / Nakhl e Taqi
        /// </summary>

        [EPSGNumber(19951)]
        public static readonly ProjectedCoordinateSystem NakhleTaqi = new ProjectedCoordinateSystem(19951, 9001, new ObliqueMercator(new Latitude(27.5188288055556), new Longitude(52.6035391666667), new Distance(658377.437, DistanceUnit.Meters), new Distance(3044969.194, DistanceUnit.Meters),  0.999895934, 0.571661194444444, Ellipsoid.FromEPSGNumber(7022)), "Rassadiran / Nakhl e Taqi");

        /// <summary>
        /// Rassadiran to WGS 84 (1)
        /// </summary>

        [EPSGNumber(1512)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1512, GeographicCoordinateSystem.FromEPSGNumber(4153), "Rassadiran to WGS 84 (1)", new double[] { -133.63, -157.5, -158.62, 0, 0, 0, 0 });
    }
}
