using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all PointeNoire objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class PointeNoire
    {
        /// <summary>
        /// EPSG Number for UTMZone32S.
        /// </summary>
        [EPSGNumber(28232)]
        public static readonly ProjectedCoordinateSystem UTMZone32S = new ProjectedCoordinateSystem(28232,9001, new TransverseMercator(Latitude.Empty, new Longitude(9), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7011)),"Pointe Noire / UTM zone 32S");
        /// <summary>
        /// EPSG Number for Variant01.
        /// </summary>
        [EPSGNumber(1200)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1200, GeographicCoordinateSystem.FromEPSGNumber(4282),"Pointe Noire to WGS 84 (1)", new double[] { -148.0, 51.0, -291.0, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant02.
        /// </summary>
        [EPSGNumber(1801)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1801, GeographicCoordinateSystem.FromEPSGNumber(4282),"Pointe Noire to WGS 84 (2)", new double[] { -145.0, 52.7, -291.6, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant03.
        /// </summary>
        [EPSGNumber(1802)]
        public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1802, GeographicCoordinateSystem.FromEPSGNumber(4282),"Pointe Noire to WGS 84 (3)", new double[] { -178.3, -316.7, -131.5, 0.0000255885, 0.0000294621, 0.0000532277, 1.000019166 });
    }
}
