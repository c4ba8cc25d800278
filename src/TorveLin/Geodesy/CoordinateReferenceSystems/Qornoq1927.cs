using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Coordinate systems based on the Qornoq 1927 datum
    /// </summary>
    [IsEpsgType(true)]
    public static class Qornoq1927
    {
        /// <summary>
        /// Qornoq 1927 / Greenland zone 2 west
        /// </summary>

        [EPSGNumber(18432)]
        public static readonly ProjectedCoordinateSystem GreenlandZone2west = new ProjectedCoordinateSystem(18432, 9001, new LambertConformalConic(new Latitude(79.5), new Longitude(-64), new Distance(0.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Qornoq 1927 / Greenland zone 2 west");

        /// <summary>
        /// Qornoq 1927 / Greenland zone 3 west
        /// </summary>

        [EPSGNumber(18433)]
        public static readonly ProjectedCoordinateSystem GreenlandZone3west = new ProjectedCoordinateSystem(18433, 9001, new LambertConformalConic(new Latitude(76.5), new Longitude(-64), new Distance(0.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Qornoq 1927 / Greenland zone 3 west");

        /// <summary>
        /// Qornoq 1927 / Greenland zone 4 west
        /// </summary>

        [EPSGNumber(18434)]
        public static readonly ProjectedCoordinateSystem GreenlandZone4west = new ProjectedCoordinateSystem(18434, 9001, new LambertConformalConic(new Latitude(73.5), new Longitude(-52), new Distance(0.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Qornoq 1927 / Greenland zone 4 west");

        /// <summary>
        /// Qornoq 1927 / Greenland zone 5 west
        /// </summary>

        [EPSGNumber(18435)]
        public static readonly ProjectedCoordinateSystem GreenlandZone5west = new ProjectedCoordinateSystem(18435, 9001, new LambertConformalConic(new Latitude(70.5), new Longitude(-52), new Distance(0.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Qornoq 1927 / Greenland zone 5 west");

        /// <summary>
        /// Qornoq 1927 / Greenland zone 6 west
        /// </summary>

        [EPSGNumber(18436)]
        public static readonly ProjectedCoordinateSystem GreenlandZone6west = new ProjectedCoordinateSystem(18436, 9001, new LambertConformalConic(new Latitude(67.5), new Longitude(-52), new Distance(0.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Qornoq 1927 / Greenland zone 6 west");

        /// <summary>
        /// Qornoq 1927 / Greenland zone 7 west
        /// </summary>

        [EPSGNumber(18437)]
        public static readonly ProjectedCoordinateSystem GreenlandZone7west = new ProjectedCoordinateSystem(18437, 9001, new LambertConformalConic(new Latitude(64.5), new Longitude(-52), new Distance(0.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Qornoq 1927 / Greenland zone 7 west");

        /// <summary>
        /// Qornoq 1927 / Greenland zone 8 east
        /// </summary>

        [EPSGNumber(18428)]
        public static readonly ProjectedCoordinateSystem GreenlandZone8east = new ProjectedCoordinateSystem(18428, 9001, new LambertConformalConic(new Latitude(61.5), new Longitude(-48), new Distance(0.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Qornoq 1927 / Greenland zone 8 east");

        /// <summary>
        /// Qornoq 1927 / UTM zone 22N
        /// </summary>

        [EPSGNumber(16022)]
        public static readonly ProjectedCoordinateSystem UTMZone22N = new ProjectedCoordinateSystem(16022, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-51), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Qornoq 1927 / UTM zone 22N");

        /// <summary>
        /// Qornoq 1927 / UTM zone 23N
        /// </summary>

        [EPSGNumber(16023)]
        public static readonly ProjectedCoordinateSystem UTMZone23N = new ProjectedCoordinateSystem(16023, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-45), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Qornoq 1927 / UTM zone 23N");

        /// <summary>
        /// Qornoq 1927 to WGS 84 (2)
        /// </summary>

        [EPSGNumber(1798)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1798, GeographicCoordinateSystem.FromEPSGNumber(4194), "Qornoq 1927 to WGS 84 (2)", new double[] { 163.511, 127.533, -159.789, 0.0, 0.0, 0.00000394638, 0.9999994 });

        /// <summary>
        /// Qornoq 1927 to WGS 84 (1)
        /// </summary>

        [EPSGNumber(1797)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1797, GeographicCoordinateSystem.FromEPSGNumber(4194), "Qornoq 1927 to WGS 84 (1)", new double[] { 164, 138, -189, 0, 0, 0, 0 });
    }
}
