/*
 * Defines five southern UTM grids, zones 21S through 25S, and one transformation for Corrego
 * Alegre, each a static readonly field built once during type initialization. The grids differ
 * only in central meridian, which steps by 6 degrees from −57 to −33 following 6 × zone − 183, so
 * zone 23 gives 138 − 183 = −45. All of them share a 500,000 m false easting, a 10,000,000 m false
 * northing, scale 0.9996 and the ellipsoid found by EPSG number 7022. The transformation resolves
 * geographic system 4225 and carries three nonzero offsets.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// The class has no methods, so lookups happen only while its fields initialize. If any
    /// FromEPSGNumber call throws, the runtime wraps it in a TypeInitializationException, and later
    /// accesses to the class keep failing. Each field's EPSGNumber attribute must match the number
    /// passed first to its constructor. All ProjectedCoordinateSystem calls here pass 9001 as their
    /// second argument.
    /// </summary>
    [IsEpsgType(true)]
    public static class CorregoAlegre
    {
        /// <summary>
        /// 	<para>EPSG:22521</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Corrego Alegre</para>
        /// </summary>
        [EPSGNumber(22521)]
        public static readonly ProjectedCoordinateSystem UTMZone21S = new ProjectedCoordinateSystem(
            22521,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-57),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Corrego Alegre / UTM zone 21S");

        /// <summary>
        /// 	<para>EPSG:22522</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Corrego Alegre</para>
        /// </summary>
        [EPSGNumber(22522)]
        public static readonly ProjectedCoordinateSystem UTMZone22S = new ProjectedCoordinateSystem(
            22522,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-51),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Corrego Alegre / UTM zone 22S");

        /// <summary>
        /// 	<para>EPSG:22523</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Corrego Alegre</para>
        /// </summary>
        [EPSGNumber(22523)]
        public static readonly ProjectedCoordinateSystem UTMZone23S = new ProjectedCoordinateSystem(
            22523,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-45),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Corrego Alegre / UTM zone 23S");

        /// <summary>
        /// 	<para>EPSG:22524</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Corrego Alegre</para>
        /// </summary>
        [EPSGNumber(22524)]
        public static readonly ProjectedCoordinateSystem UTMZone24S = new ProjectedCoordinateSystem(
            22524,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-39),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Corrego Alegre / UTM zone 24S");

        /// <summary>
        /// 	<para>EPSG:22525</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Corrego Alegre</para>
        /// </summary>
        [EPSGNumber(22525)]
        public static readonly ProjectedCoordinateSystem UTMZone25S = new ProjectedCoordinateSystem(
            22525,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-33),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Corrego Alegre / UTM zone 25S");

        /// <summary>
        /// 	<para>EPSG:1132</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Corrego Alegre to WGS 84 (1)</para>
        /// </summary>
        [EPSGNumber(1132)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1132,
                GeographicCoordinateSystem.FromEPSGNumber(4225),
                "Corrego Alegre to WGS 84 (1)",
                new double[] { -206.0, 172.0, -6.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
