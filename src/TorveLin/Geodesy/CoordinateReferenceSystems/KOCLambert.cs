/*
 * Defines a single Lambert conformal conic grid, EPSG 24600, on the ellipsoid fetched by code
 * 7012. It uses the overload taking one latitude and a scale factor (0.998786408), unlike the
 * two-latitude overload used for Katanga Lambert. Its distances, 1500000 and 1166200, are passed
 * in metres.
 */
#region Using Directives

using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class KOCLambert
    {
        [EPSGNumber(24600)]
        public static readonly ProjectedCoordinateSystem CoordinateSystem =
            new ProjectedCoordinateSystem(
                24600,
                9001,
                new LambertConformalConic(new Latitude(32.5277777777778),
                                          new Longitude(45),
                                          new Distance(1500000, DistanceUnit.Meters),
                                          new Distance(1166200, DistanceUnit.Meters),
                                          0.998786408,
                                          Ellipsoid.FromEPSGNumber(7012)),
                "KOC Lambert");
    }
}
