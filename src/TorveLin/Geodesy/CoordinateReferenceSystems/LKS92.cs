
/*
 * Declares the LKS92 definitions: one transverse Mercator projected system on ellipsoid code 7019
 * and one transformation to WGS 84.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class LKS92 {
        /// <summary>
        /// Unlike most grids here, the second offset is -6000000 m rather than 0, so values on that
        /// axis are shifted by that amount. The first offset is 500000 m and the scale is 0.9996.
        /// </summary>
        [EPSGNumber(19990)]
        public static readonly ProjectedCoordinateSystem LatviaTM = new ProjectedCoordinateSystem(
            19990,
            9001,
            new Projections.TransverseMercator(
                                Latitude.Empty,
                                new Longitude(24),
                                new Distance(500000, DistanceUnit.Meters),
                                new Distance(-6000000, DistanceUnit.Meters),
                                0.9996,
                                Ellipsoid.FromEPSGNumber(7019)),
            "LKS92 / Latvia TM"
            );


        /// <summary>
        /// All seven values are zero, the same array as LKS94's transformation; only source code
        /// 4661 and the name tell them apart.
        /// </summary>
        [EPSGNumber(1958)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1958,
            GeographicCoordinateSystem.FromEPSGNumber(4661),
            "LKS92 to WGS 84 (1)",
            new double[] { 0, 0, 0, 0, 0, 0, 0 }
            );
    }
}
