using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// https://spatialreference.org/ref/epsg/rgnc91-93-nouvelle-caledonie/
    /// </summary>
    [IsEpsgType(true)]
    public static class RGNC91_93
    {
        /// <summary>
        /// RGNC91-93 / Lambert New Caledonia
        /// </summary>

        [EPSGNumber(19981)]
        public static readonly ProjectedCoordinateSystem LambertNewCaledonia = new ProjectedCoordinateSystem(19981, 9001, new LambertConformalConic(new Latitude(-21.5), new Longitude(166), new Latitude(-20.6666666666667), new Latitude(-22.3333333333333), new Distance(400000, DistanceUnit.Meters), new Distance(300000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7019)), "RGNC91-93 / Lambert New Caledonia");

        /// <summary>
        /// RGNC91-93 / UTM zone 57S
        /// </summary>
        [EPSGNumber(16157)]
        public static readonly ProjectedCoordinateSystem UTMZone57S = new ProjectedCoordinateSystem(16157, 9001, new TransverseMercator(Latitude.Empty, new Longitude(159), new Distance(500000.0, DistanceUnit.Meters), new Distance(10000000.0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "RGNC91-93 / UTM zone 57S");

        /// <summary>
        /// RGNC91-93 / UTM zone 58S
        /// </summary>
        [EPSGNumber(16158)]
        public static readonly ProjectedCoordinateSystem UTMZone58S = new ProjectedCoordinateSystem(16158, 9001, new TransverseMercator(Latitude.Empty, new Longitude(165), new Distance(500000.0, DistanceUnit.Meters), new Distance(10000000.0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "RGNC91-93 / UTM zone 58S");

        /// <summary>
        /// RGNC91-93 / UTM zone 59S
        /// </summary>
        [EPSGNumber(16159)]
        public static readonly ProjectedCoordinateSystem UTMZone59S = new ProjectedCoordinateSystem(16159, 9001, new TransverseMercator(Latitude.Empty, new Longitude(171), new Distance(500000.0, DistanceUnit.Meters), new Distance(10000000.0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "RGNC91-93 / UTM zone 59S");

        /// <summary>
        /// RGNC91-93 to WGS 84 (1)
        /// </summary>

        [EPSGNumber(15880)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15880, GeographicCoordinateSystem.FromEPSGNumber(4749), "RGNC91-93 to WGS 84 (1)", new double[7]);
    }
}
