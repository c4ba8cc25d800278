
/*
 * Declares the Luxembourg 1930 definitions: one transverse Mercator grid on ellipsoid code 7022
 * and one seven-value transformation to WGS 84.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Luxembourg1930 {
        /// <summary>
        /// Sets an explicit origin of latitude 49.8333333333333 (49° 50′) and longitude
        /// 6.16666666666667 (6° 10′). It uses an 80000 m first offset, a 100000 m second offset and
        /// scale 1.
        /// </summary>
        [EPSGNumber(19966)]
        public static readonly ProjectedCoordinateSystem Gauss = new ProjectedCoordinateSystem(
            19966,
            9001,
            new Projections.TransverseMercator(
                                new Latitude(49.8333333333333),
                                new Longitude(6.16666666666667),
                                new Distance(80000, DistanceUnit.Meters),
                                new Distance(100000, DistanceUnit.Meters),
                                1,
                                Ellipsoid.FromEPSGNumber(7022)),
            "Luxembourg 1930 / Gauss"
            );


        /// <summary>
        /// All seven values are set, ending with 1.00000043; the source is geographic code 4181.
        /// </summary>
        [EPSGNumber(1643)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1643,
            GeographicCoordinateSystem.FromEPSGNumber(4181),
            "Luxembourg 1930 to WGS 84 (1)",
            new double[] { -193, 13.7, -39.3, -1.98774E-06, -1.42196E-05, 1.30318E-05, 1.00000043 }
            );
    }
}
