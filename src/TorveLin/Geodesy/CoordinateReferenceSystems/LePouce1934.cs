
/*
 * Declares the Le Pouce 1934 definitions: one projected grid and one transformation to WGS 84 from
 * geographic code 4699.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class LePouce1934 {
        /// <summary>
        /// This is the only Lambert conformal conic entry in this set. Its origin is latitude
        /// -20.1715972222222 (about -20° 10′ 17.75″) and longitude 57.5218277777778 (about 57° 31′
        /// 18.58″), with 1000000 m for both offsets, scale 1 and ellipsoid 7012.
        /// </summary>
        [EPSGNumber(19899)]
        public static readonly ProjectedCoordinateSystem MauritiusGrid = new ProjectedCoordinateSystem(
            19899,
            9001,
            new Projections.LambertConformalConic(
                                new Latitude(-20.1715972222222),
                                new Longitude(57.5218277777778),
                                new Distance(1000000, DistanceUnit.Meters),
                                new Distance(1000000, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7012)),
            "Le Pouce 1934 / Mauritius Grid"
            );


        /// <summary>
        /// Only the first three values are non-zero.
        /// </summary>
        [EPSGNumber(15784)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15784,
            GeographicCoordinateSystem.FromEPSGNumber(4699),
            "Le Pouce 1934 to WGS 84 (1)",
            new double[] { -770.1, 158.4, -498.2, 0, 0, 0, 0.0 }
            );
    }
}
