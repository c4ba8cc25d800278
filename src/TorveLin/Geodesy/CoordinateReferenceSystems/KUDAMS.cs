/*
 * Defines the KTM transverse-Mercator grid and two transformations from the geographic system
 * fetched by code 4319. Both transformation fields keep the udamsto prefix as named, and Variant02
 * is declared before Variant01. Static initialisers run in textual order, but none of these fields
 * reads another.
 */
#region Using Directives

using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class KUDAMS
    {
        /// <summary>
        /// The grid sits on the ellipsoid fetched by code 7019 and is centred at longitude 48, with
        /// 500000 and 0 as its distances and scale 1.
        /// </summary>
        [EPSGNumber(31901)]
        public static readonly ProjectedCoordinateSystem KTM =
            new ProjectedCoordinateSystem(
                31901,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(48),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7019)),
                "KUDAMS / KTM");

        /// <summary>
        /// All seven values are non-zero, and the last, 1.00000098, is just above 1.
        /// </summary>
        [EPSGNumber(1062)]
        public static readonly CoordinateSystemTransformation udamstoWGS84Variant02 =
            new CoordinateSystemTransformation(
                1062,
                GeographicCoordinateSystem.FromEPSGNumber(4319),
                "Kudams to WGS 84 (2)",
                new double[] {
                226.702,
                -193.337,
                -35.371,
                -1.08065e-005,
                -2.12882e-005,
                4.47871e-005,
                1.00000098 });

        /// <summary>
        /// Only the first three values are non-zero here; the last four are 0.
        /// </summary>
        [EPSGNumber(1061)]
        public static readonly CoordinateSystemTransformation udamstoWGS84Variant01 =
            new CoordinateSystemTransformation(
                1061,
                GeographicCoordinateSystem.FromEPSGNumber(4319),
                "Kudams to WGS 84 (1)",
                new double[] {
                -20.8,
                11.3,
                2.4,
                0,
                0,
                0,
                0 });
    }
}
