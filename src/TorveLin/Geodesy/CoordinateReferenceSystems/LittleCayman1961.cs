
/*
 * Declares the Little Cayman 1961 definitions: one UTM grid and two alternative transformations to
 * WGS 84 from the same geographic code 4726.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class LittleCayman1961 {
        /// <summary>
        /// Central longitude follows 6 × zone − 183, so 6 × 17 − 183 = -81; this entry uses
        /// ellipsoid 7008.
        /// </summary>
        [EPSGNumber(16017)]
        public static readonly ProjectedCoordinateSystem UTMZone17N = new ProjectedCoordinateSystem(
            16017,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(-81),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.9996,
                                Ellipsoid.FromEPSGNumber(7008)),
            "Little Cayman 1961 / UTM zone 17N"
            );


        /// <summary>
        /// The two variants differ only in their three leading values (42, 124, 147 here against
        /// 44.4, 109, 151.7). Nothing in this class picks one over the other.
        /// </summary>
        [EPSGNumber(15814)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15814,
            GeographicCoordinateSystem.FromEPSGNumber(4726),
            "Little Cayman 1961 to WGS 84 (1)",
            new double[] { 42, 124, 147, 0, 0, 0, 0.0 }
            );


        [EPSGNumber(15829)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(
            15829,
            GeographicCoordinateSystem.FromEPSGNumber(4726),
            "Little Cayman 1961 to WGS 84 (2)",
            new double[] { 44.4, 109, 151.7, 0, 0, 0, 0.0 }
            );
    }
}
