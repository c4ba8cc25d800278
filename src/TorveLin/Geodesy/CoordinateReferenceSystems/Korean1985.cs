/*
 * Defines three Korean 1985 belts on the ellipsoid fetched by code 7004. All share latitude 38,
 * 200000 and 500000 metres and scale 1, and they are spaced 2 degrees apart in longitude: west
 * 125, central 127, east 129.
 */
#region Using Directives

using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class Korean1985
    {
        /// <summary>
        /// The central belt, at 127 degrees, is declared first, though its code 18252 sits between
        /// the east belt's 18251 and the west belt's 18253.
        /// </summary>
        [EPSGNumber(18252)]
        public static readonly ProjectedCoordinateSystem KoreaCentralBelt =
            new ProjectedCoordinateSystem(
                18252,
                9001,
                new TransverseMercator(new Latitude(38),
                                       new Longitude(127),
                                       new Distance(200000, DistanceUnit.Meters),
                                       new Distance(500000, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7004)),
                "Korean 1985 / Korea Central Belt");
        
        /// <summary>
        /// The east belt lies at 127 + 2 = 129 degrees and has the lowest code of the three, 18251.
        /// </summary>
        [EPSGNumber(18251)]
        public static readonly ProjectedCoordinateSystem KoreaEastBelt =
            new ProjectedCoordinateSystem(
                18251,
                9001,
                new TransverseMercator(new Latitude(38),
                                       new Longitude(129),
                                       new Distance(200000, DistanceUnit.Meters),
                                       new Distance(500000, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7004)),
                "Korean 1985 / Korea East Belt");
        
        /// <summary>
        /// The west belt lies at 127 − 2 = 125 degrees, with code 18253.
        /// </summary>
        [EPSGNumber(18253)]
        public static readonly ProjectedCoordinateSystem KoreaWestBelt =
            new ProjectedCoordinateSystem(
                18253,
                9001,
                new TransverseMercator(new Latitude(38),
                                       new Longitude(125),
                                       new Distance(200000, DistanceUnit.Meters),
                                       new Distance(500000, DistanceUnit.Meters),
                                       1,
                                       Ellipsoid.FromEPSGNumber(7004)),
                "Korean 1985 / Korea West Belt");
    }
}
