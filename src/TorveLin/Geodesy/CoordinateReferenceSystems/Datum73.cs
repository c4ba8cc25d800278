/*
 * Defines two Transverse Mercator grids and two transformations for Datum 73, all built during
 * static initialization. The Modified Portuguese Grid sets an explicit origin latitude, a
 * fractional central meridian, small false offsets of 180.598 m east and −86.99 m north, and scale
 * 1. The UTM zone 29N grid uses the usual 500,000 m, 0 and 0.9996, with central meridian 6 × 29 −
 * 183 = −9. Both grids use the ellipsoid found by EPSG number 7022.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Both transformations resolve source system 4274. Variant04 is declared before Variant03 and
    /// carries seven nonzero values, whereas Variant03 has only three. The variant suffix tracks
    /// the number in each name string.
    /// </summary>
    [IsEpsgType(true)]
    public static class Datum73
    {
        /// <summary>
        /// 	<para>EPSG:27492</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Datum 73</para>
        /// </summary>
        [EPSGNumber(27492)]
        public static readonly ProjectedCoordinateSystem ModifiedPortugueseGrid = new ProjectedCoordinateSystem(
            27492,
            9001,
            new TransverseMercator(
                new Latitude(39.6666666666667),
                new Longitude(-8.13190611111111),
                new Distance(180.598, DistanceUnit.Meters),
                new Distance(-86.99, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7022)),
            "Datum 73 / Modified Portuguese Grid");

        /// <summary>
        /// 	<para>EPSG:27429</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Datum 73</para>
        /// </summary>
        [EPSGNumber(27429)]
        public static readonly ProjectedCoordinateSystem UTMZone29N = new ProjectedCoordinateSystem(
            27429,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-9),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Datum 73 / UTM zone 29N");

        /// <summary>
        /// 	<para>EPSG:1987</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Datum 73 to WGS 84 (4)</para>
        /// </summary>
        [EPSGNumber(1987)]
        public static readonly CoordinateSystemTransformation Variant04 =
            new CoordinateSystemTransformation(
                1987,
                GeographicCoordinateSystem.FromEPSGNumber(4274),
                "Datum 73 to WGS 84 (4)",
                new double[] { -239.749, 88.181, 30.488, 0.00000127506, 0.000000397547, 0.00000587109, 1.000002229 });

        /// <summary>
        /// 	<para>EPSG:1983</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Datum 73 to WGS 84 (3).</para>
        /// </summary>
        [EPSGNumber(1983)]
        public static readonly CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation(
                1983,
                GeographicCoordinateSystem.FromEPSGNumber(4274),
                "Datum 73 to WGS 84 (3)",
                new double[] { -223.237, 110.193, 36.649, 0.0, 0.0, 0.0, 0.0 });
    }
}
