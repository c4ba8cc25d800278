/*
 * Defines two Congo TM grids for Kasai 1953 on the ellipsoid fetched by code 7012. They differ
 * only in longitude, which equals the zone number, and in EPSG code, which is 17400 plus the zone
 * number.
 */
#region Using Directives

using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class Kasai1953
    {
        /// <summary>
        /// Zone 22: longitude 22, code 17422. The second distance is 10000000 rather than the 0
        /// used by the UTM entries elsewhere, and the scale is 0.9999.
        /// </summary>
        [EPSGNumber(17422)]
        public static readonly ProjectedCoordinateSystem CongoTMZone22 =
            new ProjectedCoordinateSystem(
                17422,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(22),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(10000000, DistanceUnit.Meters),
                                       0.9999,
                                       Ellipsoid.FromEPSGNumber(7012)),
                "Kasai 1953 / Congo TM zone 22");
        
        /// <summary>
        /// Zone 24: longitude 24, code 17424; every other value matches zone 22.
        /// </summary>
        [EPSGNumber(17424)]
        public static readonly ProjectedCoordinateSystem CongoTMZone24 =
            new ProjectedCoordinateSystem(
                17424,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(24),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(10000000, DistanceUnit.Meters),
                                       0.9999,
                                       Ellipsoid.FromEPSGNumber(7012)),
                "Kasai 1953 / Congo TM zone 24");
    }
}
