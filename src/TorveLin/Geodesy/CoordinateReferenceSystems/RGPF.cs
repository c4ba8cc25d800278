using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// https://spatialreference.org/ref/sr-org/rgpf/
    /// </summary>
    [IsEpsgType(true)]
    public static class RGPF
    {
        /// <summary>
        /// Official geodetic datum of French Polynesia.
        /// UTM zone 5S is a conformal projection of a Geodetic Reference System 1980 (GRS80) 
        /// ellipsoid system onto a cartesian
        /// (Easting, Northing) and spherical (Latitude, Longitude) coordinate system with a 
        /// central meridian of (-153.0) [Westing] oriented in a southern direction
        /// </summary>
        [EPSGNumber(16105)]
        public static readonly ProjectedCoordinateSystem UTMZone5S = new ProjectedCoordinateSystem(16105, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-153), new Distance(500000.0, DistanceUnit.Meters), new Distance(10000000.0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "RGPF / UTM zone 5S");

        /// <summary>
        /// Official geodetic datum of French Polynesia.
        /// UTM zone 6S is a conformal projection of a Geodetic Reference System 1980 (GRS80) 
        /// ellipsoid system onto a cartesian
        /// (Easting, Northing) and spherical (Latitude, Longitude) coordinate system with a 
        /// central meridian of (-147.0) [Westing] oriented in a southern direction
        /// </summary>
        [EPSGNumber(16106)]
        public static readonly ProjectedCoordinateSystem UTMZone6S = new ProjectedCoordinateSystem(16106, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-147), new Distance(500000.0, DistanceUnit.Meters), new Distance(10000000.0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "RGPF / UTM zone 6S");

        /// <summary>
        /// Official geodetic datum of French Polynesia.
        /// UTM zone 7S is a conformal projection of a Geodetic Reference System 1980 (GRS80) 
        /// ellipsoid system onto a cartesian
        /// (Easting, Northing) and spherical (Latitude, Longitude) coordinate system with a 
        /// central meridian of (-141.0) [Westing] oriented in a southern direction
        /// </summary>
        [EPSGNumber(16107)]
        public static readonly ProjectedCoordinateSystem UTMZone7S = new ProjectedCoordinateSystem(16107, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-141), new Distance(500000.0, DistanceUnit.Meters), new Distance(10000000.0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "RGPF / UTM zone 7S");

        /// <summary>
        /// Official geodetic datum of French Polynesia.
        /// UTM zone 8S is a conformal projection of a Geodetic Reference System 1980 (GRS80) 
        /// ellipsoid system onto a cartesian
        /// (Easting, Northing) and spherical (Latitude, Longitude) coordinate system with a 
        /// central meridian of (-135.0) [Westing] oriented in a southern direction
        /// </summary>
        [EPSGNumber(16108)]
        public static readonly ProjectedCoordinateSystem UTMZone8S = new ProjectedCoordinateSystem(16108, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-135), new Distance(500000.0, DistanceUnit.Meters), new Distance(10000000.0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "RGPF / UTM zone 8S");

        /// <summary>
        /// RGPF to WGS 84 (2)
        /// </summary>
        [EPSGNumber(15833)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(15833, GeographicCoordinateSystem.FromEPSGNumber(4687), "RGPF to WGS 84 (2)", new double[7]);

        /// <summary>
        /// RGPF to WGS 84 (1)
        /// </summary>
        [EPSGNumber(15832)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15832, GeographicCoordinateSystem.FromEPSGNumber(4687), "RGPF to WGS 84 (1)", new double[] { 0.072, -0.507, -0.245, -0.0000000887209, 0.00000000145444, -0.0000000339370, 0.999999991 });
    }
}
