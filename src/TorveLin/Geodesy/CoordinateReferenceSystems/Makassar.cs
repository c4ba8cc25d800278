
/*
 * Declares the Makassar definitions: one Mercator projected grid and one transformation to WGS 84
 * from geographic code 4257.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// A class containing the predefined <see cref="ICoordinateReferenceSystem" /> instances.
    /// </summary>
    [IsEpsgType(true)]
    public static class Makassar {
        /// <summary>
        /// Uses the Mercator projection instead of transverse Mercator but passes the same argument
        /// shape. That is an empty origin latitude, longitude 110, offsets 3900000 m and 900000 m,
        /// scale 0.997 and ellipsoid 7004.
        /// </summary>
        [EPSGNumber(19905)]
        public static readonly ProjectedCoordinateSystem NEIEZ = new ProjectedCoordinateSystem(
            19905,
            9001,
            new Projections.Mercator(
                                Latitude.Empty,
                                new Longitude(110),
                                new Distance(3900000, DistanceUnit.Meters),
                                new Distance(900000, DistanceUnit.Meters),
                                0.997,
                                Ellipsoid.FromEPSGNumber(7004)),
            "Makassar / NEIEZ"
            );


        /// <summary>
        /// Only the first three values are non-zero.
        /// </summary>
        [EPSGNumber(1837)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1837,
            GeographicCoordinateSystem.FromEPSGNumber(4257),
            "Makassar to WGS 84 (1)",
            new double[] { -587.8, 519.75, 145.76, 0, 0, 0, 0.0 }
            );
    }
}
