
/*
 * Declares the LKS94 definitions: one transverse Mercator projected system on ellipsoid code 7019
 * and one transformation to WGS 84.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class LKS94 {
        /// <summary>
        /// Same longitude 24, 500000 m first offset and ellipsoid 7019 as LKS92's Latvia TM, but
        /// with a 0 m second offset and scale 0.9998 instead of 0.9996.
        /// </summary>
        [EPSGNumber(19934)]
        public static readonly ProjectedCoordinateSystem LithuaniaTM = new ProjectedCoordinateSystem(
            19934,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(24),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.9998,
                                Ellipsoid.FromEPSGNumber(7019)),
            "LKS94 / Lithuania TM"
            );


        /// <summary>
        /// All seven values are zero; it differs from the LKS92 entry only in source code 4669 and
        /// name.
        /// </summary>
        [EPSGNumber(1283)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1283,
            GeographicCoordinateSystem.FromEPSGNumber(4669),
            "LKS94 to WGS 84 (1)",
            new double[] { 0, 0, 0, 0, 0, 0, 0 }
            );
    }
}
