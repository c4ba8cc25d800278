using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// https://spatialreference.org/ref/epsg/qatar-1948-qatar-grid/
    /// </summary>
    [IsEpsgType(true)]
    public static class Qatar1948
    {
        /// <summary>
        /// Qatar Grid
        /// </summary>

        [EPSGNumber(19953)]
        public static readonly ProjectedCoordinateSystem QatarGrid = new ProjectedCoordinateSystem(19953, 9001, new Cassini(new Latitude(25.3823611111111), new Longitude(50.7613888888889), new Distance(100000, DistanceUnit.Meters), new Distance(100000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7020)), "Qatar 1948 / Qatar Grid");

    }
}
