
/*
 * Defines one Madrid 1870 (Madrid) projected system. It is a static readonly field, created when
 * the class is first used and tagged with its EPSG number.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Madrid1870_Madrid {
        /// <summary>
        /// Uses the Lambert overload that takes one latitude, a longitude, two 600000 m distances
        /// and the scale factor 0.998808529, with Longitude.Empty in the longitude slot.
        /// </summary>
        [EPSGNumber(19921)]
        public static readonly ProjectedCoordinateSystem Spain = new ProjectedCoordinateSystem(
            19921,
            9001,
            new Projections.LambertConformalConic(
                                new Latitude(40),
                                Longitude.Empty,
                                new Distance(600000, DistanceUnit.Meters),
                                new Distance(600000, DistanceUnit.Meters),
                                0.998808529,
                                Ellipsoid.FromEPSGNumber(7028)),
            "Madrid 1870 (Madrid) / Spain"
            );
    }
}
