
/*
 * Holds a single predefined system built during static initialization from a Bonne projection on
 * ellipsoid 7004.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Lisbon1890_Lisbon {
        /// <summary>
        /// False easting and northing are both 0, so the origin (39.6666666666667, longitude 1)
        /// maps to grid point 0,0.
        /// </summary>
        [EPSGNumber(19979)]
        public static readonly ProjectedCoordinateSystem PortugalBonne = new ProjectedCoordinateSystem(
            19979,
            9001,
            new Projections.Bonne(
                                new Latitude(39.6666666666667),
                                new Longitude(1),
                                new Distance(0, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                Ellipsoid.FromEPSGNumber(7004)),
            "Lisbon 1890 (Lisbon) / Portugal Bonne"
            );
    }
}
