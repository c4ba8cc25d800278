using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all PSD93 objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class PSD93
    {
        /// <summary>
        /// EPSG Number for UTMZone39N.
        /// </summary>
        [EPSGNumber(16039)]
        public static readonly ProjectedCoordinateSystem UTMZone39N = new ProjectedCoordinateSystem(16039,9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)),"PSD93 / UTM zone 39N");
        /// <summary>
        /// EPSG Number for UTMZone40N.
        /// </summary>
        [EPSGNumber(16040)]
        public static readonly ProjectedCoordinateSystem UTMZone40N = new ProjectedCoordinateSystem(16040,9001, new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)),"PSD93 / UTM zone 40N");
    }
}
