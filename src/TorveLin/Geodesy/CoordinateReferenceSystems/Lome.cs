
/*
 * Declares only the Lome UTM zone 31N projected system; this class has no transformation to WGS
 * 84.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Lome {
        /// <summary>
        /// 6 × 31 − 183 = 3 gives the central longitude. Ellipsoid code 7011 differs from the 7012
        /// used by Leigon and Locodjo 1965.
        /// </summary>
        [EPSGNumber(25231)]
        public static readonly ProjectedCoordinateSystem UTMZone31N = new ProjectedCoordinateSystem(
            25231,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(3),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.9996,
                                Ellipsoid.FromEPSGNumber(7011)),
            "Lome / UTM zone 31N"
            );
    }
}
