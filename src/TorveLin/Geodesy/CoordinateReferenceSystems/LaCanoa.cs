/*
 * Defines La Canoa UTM grids for zones 18N to 20N on the ellipsoid fetched by code 7022, plus one
 * transformation from the geographic system fetched by code 4247. The grids share 500000, 0 and
 * 0.9996 and differ only in longitude and EPSG code, which is 24700 plus the zone number.
 */
#region Using Directives

using TorveLin.Projections;

#endregion

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class LaCanoa
    {
        /// <summary>
        /// Zone 18: 6 × 18 − 183 = −75, so these western longitudes come out negative and must be
        /// entered with their sign.
        /// </summary>
        [EPSGNumber(24718)]
        public static readonly ProjectedCoordinateSystem UTMZone18N =
            new ProjectedCoordinateSystem(
                24718,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(-75),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7022)),
                "La Canoa / UTM zone 18N");
        
        /// <summary>
        /// Zone 19: 6 × 19 − 183 = −69.
        /// </summary>
        [EPSGNumber(24719)]
        public static readonly ProjectedCoordinateSystem UTMZone19N =
            new ProjectedCoordinateSystem(
                24719,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(-69),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7022)),
                "La Canoa / UTM zone 19N");

        /// <summary>
        /// Zone 20: 6 × 20 − 183 = −63, the easternmost of the three.
        /// </summary>
        [EPSGNumber(24720)]
        public static readonly ProjectedCoordinateSystem UTMZone20N =
            new ProjectedCoordinateSystem(
                24720,
                9001,
                new TransverseMercator(Latitude.Empty,
                                       new Longitude(-63),
                                       new Distance(500000, DistanceUnit.Meters),
                                       new Distance(0, DistanceUnit.Meters),
                                       0.9996,
                                       Ellipsoid.FromEPSGNumber(7022)),
                "La Canoa / UTM zone 20N");
        
        /// <summary>
        /// EPSG 1516, the class's only transformation: three non-zero values, -273.5, 110.6 and
        /// -357.9, then four zeros.
        /// </summary>
        [EPSGNumber(1516)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1516,
                GeographicCoordinateSystem.FromEPSGNumber(4247),
                "La Canoa to WGS 84 (1)",
                new double[] {
                -273.5,
                110.6,
                -357.9,
                0,
                0,
                0,
                0 });
    }
}
