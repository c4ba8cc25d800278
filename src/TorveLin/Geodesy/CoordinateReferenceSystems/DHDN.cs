/*
 * Defines four Gauss-Kruger grids, one Cassini grid and three transformations for DHDN as static
 * readonly fields built on first use. The Gauss-Kruger grids tie central meridian and false
 * easting to the zone number: zone n uses 3n degrees and n × 1,000,000 + 500,000 m, so zone 4
 * gives 12 and 4,500,000. Those grids pass scale 1, and every grid uses the ellipsoid looked up by
 * EPSG number 7004.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Each EPSGNumber attribute duplicates the first constructor argument; changing one without
    /// the other leaves the tag and the object disagreeing.
    /// </summary>
    [IsEpsgType(true)]
    public static class DHDN
    {
        /// <summary>
        /// 	<para>EPSG:31466</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of DHDN.</para>
        /// </summary>
        [EPSGNumber(31466)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone2 = new ProjectedCoordinateSystem(
            31466,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(6),
                new Distance(2500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7004)),
            "DHDN / Gauss-Kruger zone 2");

        /// <summary>
        /// 	<para>EPSG:31467</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of DHDN</para>
        /// </summary>
        [EPSGNumber(31467)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone3 = new ProjectedCoordinateSystem(
            31467,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(9),
                new Distance(3500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7004)),
            "DHDN / Gauss-Kruger zone 3");

        /// <summary>
        /// 	<para>EPSG:31468</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of DHDN</para>
        /// </summary>
        [EPSGNumber(31468)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4 = new ProjectedCoordinateSystem(
            31468,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(12),
                new Distance(4500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7004)),
            "DHDN / Gauss-Kruger zone 4");

        /// <summary>
        /// 	<para>EPSG:31469</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of DHDN</para>
        /// </summary>
        [EPSGNumber(31469)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone5 = new ProjectedCoordinateSystem(
            31469,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(15),
                new Distance(5500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7004)),
            "DHDN / Gauss-Kruger zone 5");

        /// <summary>
        /// 	<para>EPSG:19996</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Cassini projection of DHDN</para>
        /// </summary>
        [EPSGNumber(19996)]
        public static readonly ProjectedCoordinateSystem SoldnerBerlin = new ProjectedCoordinateSystem(
            19996,
            9001,
            new Cassini(
                new Latitude(52.4186482777778),
                new Longitude(13.6272036666667),
                new Distance(40000, DistanceUnit.Meters),
                new Distance(10000, DistanceUnit.Meters),
                Ellipsoid.FromEPSGNumber(7004)),
            "DHDN / Soldner Berlin");

        /// <summary>
        /// This transformation and the two below all resolve the same source system, EPSG 4314, and
        /// carry all seven parameter values nonzero. Nothing here chooses among them, so callers
        /// pick a variant by field or EPSG number.
        /// </summary>
        [EPSGNumber(1673)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1673,
                GeographicCoordinateSystem.FromEPSGNumber(4314),
                "DHDN to WGS 84 (1)",
                new double[] { 582.0, 105.0, 414.0, 0.00000504206, 0.00000169685, -0.0000149323, 1.0000083 });
        /// <summary>
        /// Declared between Variant01 and Variant02: the suffix follows the (3) in the name string,
        /// not the declaration position, and its EPSG number 15869 is also out of sequence with
        /// 1673 and 1777.
        /// </summary>
        [EPSGNumber(15869)]
        public static readonly CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation(
                15869,
                GeographicCoordinateSystem.FromEPSGNumber(4314),
                "DHDN to WGS 84 (3)",
                new double[] { 612.4, 77.0, 440.2, -0.000000261799, 0.000000276344, -0.0000135602, 1.00000255 });
        /// <summary>
        /// The last array entry here is 1.0000067, and in the other two variants it is 1.0000083
        /// and 1.00000255. Only array position ties each value to its role, so entries must keep
        /// their order when edited.
        /// </summary>
        [EPSGNumber(1777)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                1777,
                GeographicCoordinateSystem.FromEPSGNumber(4314),
                "DHDN to WGS 84 (2)",
                new double[] { 598.1, 73.7, 418.2, 0.000000979324, 0.000000218166, -0.00001190220, 1.0000067 });
    }
}
