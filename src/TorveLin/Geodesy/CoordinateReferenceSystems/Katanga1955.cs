/*
 * Defines two Katanga 1955 grids on the ellipsoid fetched by code 7008, both at longitude 26 with
 * both distances zero. They use different projection types and constructor overloads, so their
 * argument lists do not line up position by position.
 */
#region Using Directives

using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class Katanga1955
    {
        /// <summary>
        /// Uses the Lambert overload that takes Latitude.Empty first, then two latitudes, -6.5 and
        /// -11.5, and no scale argument, unlike the single-latitude form in KOC Lambert.
        /// </summary>
        [EPSGNumber(17401)]
        public static readonly ProjectedCoordinateSystem KatangaLambert =
            new ProjectedCoordinateSystem(
                17401,
                9001,
                new LambertConformalConic(Latitude.Empty,
                                          new Longitude(26),
                                          new Latitude(-6.5), 
                                          new Latitude(-11.5),
                                          new Distance(0, DistanceUnit.Meters),
                                          new Distance(0, DistanceUnit.Meters),
                                          Ellipsoid.FromEPSGNumber(7008)),
                "Katanga 1955 / Katanga Lambert");
        
        /// <summary>
        /// The latitude -9 given here lies midway between the Lambert latitudes: (-6.5 + -11.5) / 2
        /// = -9. The scale is 0.9998.
        /// </summary>
        [EPSGNumber(17402)]
        public static readonly ProjectedCoordinateSystem KatangaTM =
            new ProjectedCoordinateSystem(
                17402,
                9001,
                new TransverseMercator(new Latitude(-9),
                                       new Longitude(26),
                                       new Distance(0, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9998,
                                       Ellipsoid.FromEPSGNumber(7008)),
                "Katanga 1955 / Katanga TM");
    }
}
