
/*
 * Declares the Leigon definitions: one transverse Mercator grid on ellipsoid code 7012 and one
 * transformation to WGS 84.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Leigon {
        /// <summary>
        /// One of two transverse Mercator entries here, with Luxembourg 1930, that set an origin
        /// latitude instead of Latitude.Empty. Here it is 4.66666666666667 (4° 40′), with longitude
        /// -1, a first offset of 274319.51 m and scale 0.99975.
        /// </summary>
        [EPSGNumber(25000)]
        public static readonly ProjectedCoordinateSystem GhanaMetreGrid = new ProjectedCoordinateSystem(
            25000,
            9001,
            new Projections.TransverseMercator(
                                new Latitude(4.66666666666667),
                                new Longitude(-1),
                                new Distance(274319.51, DistanceUnit.Meters),
                                new Distance(0, DistanceUnit.Meters),
                                0.99975,
                                Ellipsoid.FromEPSGNumber(7012)),
            "Leigon / Ghana Metre Grid"
            );


        /// <summary>
        /// Source is geographic code 4250; only the first three values are non-zero.
        /// </summary>
        [EPSGNumber(1159)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1159,
            GeographicCoordinateSystem.FromEPSGNumber(4250),
            "Leigon to WGS 84 (1)",
            new double[] { -130, 29, 364, 0, 0, 0, 0.0 }
            );
    }
}
