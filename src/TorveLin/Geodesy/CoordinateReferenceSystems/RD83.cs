using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Coordinate systems based on the RD/83 datum
    /// </summary>
    [IsEpsgType(true)]
    public static class RD83
    {
        /// <summary>
        /// RD/83 / Gauss-Kruger zone 4
        /// https://spatialreference.org/ref/epsg/rd83-gk4/
        /// </summary>

        [EPSGNumber(16264)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4 = new ProjectedCoordinateSystem(16264, 9001, 
            new TransverseMercator(Latitude.Empty, new Longitude(12), new Distance(4500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, 
            Ellipsoid.FromEPSGNumber(7004)), "RD/83 / Gauss-Kruger zone 4");

        /// <summary>
        /// RD/83 / Gauss-Kruger zone 5
        /// </summary>

        [EPSGNumber(16265)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone5 = new ProjectedCoordinateSystem(16265, 9001, 
            new TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(5500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, 
                Ellipsoid.FromEPSGNumber(7004)), "RD/83 / Gauss-Kruger zone 5");

    }
}
