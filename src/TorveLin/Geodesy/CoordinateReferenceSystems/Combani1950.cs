/*
 * Defines one southern-hemisphere UTM grid and one transformation, both as static readonly fields
 * created at type initialization. The grid's false northing is 10,000,000 m, which these classes
 * use for S zones where N zones use 0. Its central meridian of 45 follows 6 × 38 − 183.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Each EPSGNumber attribute repeats the first constructor argument, so edits must change both
    /// together.
    /// </summary>
    [IsEpsgType(true)]
    public static class Combani1950
    {
        /// <summary>
        /// 	<para>EPSG:16138</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Combani 1950.</para>
        /// </summary>
        [EPSGNumber(16138)]
        public static readonly ProjectedCoordinateSystem UTMZone38S = new ProjectedCoordinateSystem(
            16138,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(45),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Combani 1950 / UTM zone 38S");

        /// <summary>
        /// 	<para>EPSG:1916</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Combani 1950 to WGS 84 (1)</para>
        /// </summary>
        [EPSGNumber(1916)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1916,
                GeographicCoordinateSystem.FromEPSGNumber(4632),
                "Combani 1950 to WGS 84 (1)",
                new double[] { -382.0, -59.0, -262.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
