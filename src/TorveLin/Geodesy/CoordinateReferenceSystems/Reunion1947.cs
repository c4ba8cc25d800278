using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Datum of Reunion 1947 with <see cref="Ellipsoid"/> International 1924
    /// EPSG dataset 7022
    /// </summary>
    [IsEpsgType(true)]
    public static class Reunion1947
    {
        /// <summary>
        /// Reunion 1947 / TM Reunion
        /// </summary>

        [EPSGNumber(19982)]
        public static readonly ProjectedCoordinateSystem TMReunion = new ProjectedCoordinateSystem(19982, 9001, new TransverseMercator(new Latitude(-21.1166666666667), new Longitude(55.5333333333333), new Distance(160000, DistanceUnit.Meters), new Distance(50000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Reunion 1947 / TM Reunion");

        /// <summary>
        /// Reunion 1947 to WGS 84 (2)
        /// </summary>

        [EPSGNumber(15751)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(15751, GeographicCoordinateSystem.FromEPSGNumber(4626), "Reunion 1947 to WGS 84 (2)", new double[] { 94, -948, -1262, 0, 0, 0, 0 });
    }
}
