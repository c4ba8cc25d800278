
/*
 * Defines two Transverse Mercator systems on ellipsoid 7022 with the same origin and scale 1,
 * built during static initialization.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Lisbon_Lisbon {
        /// <summary>
        /// Zero false offsets: the origin (39.6666666666667, longitude 1) maps to 0,0, so points
        /// south or west of it get negative coordinates.
        /// </summary>
        [EPSGNumber(20791)]
        public static readonly ProjectedCoordinateSystem PortugueseGrid = new ProjectedCoordinateSystem(
            20791,
            9001,
            new Projections.TransverseMercator(
                                new Latitude(39.6666666666667),
                                new Longitude(1),
                                new Distance(0, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7022)),
            "Lisbon (Lisbon)/Portuguese Grid"
            );


        /// <summary>
        /// Same projection plus 200000 m east and 300000 m north; a Portuguese Grid point at
        /// (-50000, 10000) becomes (150000, 310000) here.
        /// </summary>
        [EPSGNumber(20790)]
        public static readonly ProjectedCoordinateSystem PortugueseNationalGrid = new ProjectedCoordinateSystem(
            20790,
            9001,
            new Projections.TransverseMercator(
                                new Latitude(39.6666666666667),
                                new Longitude(1),
                                new Distance(200000, DistanceUnit.Meters),
                                new Distance(300000, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7022)),
            "Lisbon (Lisbon)/Portuguese National Grid"
            );
    }
}
