/*
 * Defines fifteen UTM grids for DGN95 and one transformation, all static readonly fields built
 * once on first use of the class. Northern zones 46N to 52N use a false northing of 0 and southern
 * zones 47S to 54S use 10,000,000 m. Zones 47 to 52 therefore appear twice with the same central
 * meridian, such as 99 for both 47N and 47S. Every grid shares the 500,000 m false easting, scale
 * 0.9996 and the ellipsoid found by EPSG number 7030.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Central meridians follow 6 × zone − 183, from 93 for zone 46 to 141 for zone 54. EPSG
    /// numbers equal 23820 + zone for N grids and 23830 + zone for S grids; for example, 23820 + 48
    /// = 23868 for 48N and 23830 + 48 = 23878 for 48S. Each number is also repeated in its
    /// EPSGNumber attribute. The ellipsoid lookup for 7030 runs once per grid, fifteen times in
    /// all. A failure in any of them makes every access to the class throw
    /// TypeInitializationException.
    /// </summary>
    [IsEpsgType(true)]
    public static class DGN95
    {
        /// <summary>
        /// 	<para>EPSG:23866</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23866)]
        public static readonly ProjectedCoordinateSystem UTMZone46N = new ProjectedCoordinateSystem(
            23866,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(93),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 46N");


        /// <summary>
        /// 	<para>EPSG:23867</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23867)]
        public static readonly ProjectedCoordinateSystem UTMZone47N = new ProjectedCoordinateSystem(
            23867,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(99),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 47N");

        /// <summary>
        /// 	<para>EPSG:23877</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23877)]
        public static readonly ProjectedCoordinateSystem UTMZone47S = new ProjectedCoordinateSystem(
            23877,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(99),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 47S");

        /// <summary>
        /// 	<para>EPSG:23868</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23868)]
        public static readonly ProjectedCoordinateSystem UTMZone48N = new ProjectedCoordinateSystem(
            23868,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(105),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 48N");

        /// <summary>
        /// 	<para>EPSG:23878</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23878)]
        public static readonly ProjectedCoordinateSystem UTMZone48S = new ProjectedCoordinateSystem(
            23878,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(105),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 48S");

        /// <summary>
        /// 	<para>EPSG:23869</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23869)]
        public static readonly ProjectedCoordinateSystem UTMZone49N = new ProjectedCoordinateSystem(
            23869,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(111),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 49N");

        /// <summary>
        /// 	<para>EPSG:23879</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23879)]
        public static readonly ProjectedCoordinateSystem UTMZone49S = new ProjectedCoordinateSystem(
            23879,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(111),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 49S");

        /// <summary>
        /// 	<para>EPSG:23870</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23870)]
        public static readonly ProjectedCoordinateSystem UTMZone50N = new ProjectedCoordinateSystem(
            23870,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(117),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 50N");

        /// <summary>
        /// 	<para>EPSG:23880</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23880)]
        public static readonly ProjectedCoordinateSystem UTMZone50S = new ProjectedCoordinateSystem(
            23880,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(117),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 50S");

        /// <summary>
        /// 	<para>EPSG:23871</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23871)]
        public static readonly ProjectedCoordinateSystem UTMZone51N = new ProjectedCoordinateSystem(
            23871,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(123),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 51N");

        /// <summary>
        /// 	<para>EPSG:23881</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23881)]
        public static readonly ProjectedCoordinateSystem UTMZone51S = new ProjectedCoordinateSystem(
            23881,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(123),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 51S");

        /// <summary>
        /// 	<para>EPSG:23872</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23872)]
        public static readonly ProjectedCoordinateSystem UTMZone52N = new ProjectedCoordinateSystem(
            23872,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(129),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 52N");

        /// <summary>
        /// 	<para>EPSG:23882</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23882)]
        public static readonly ProjectedCoordinateSystem UTMZone52S = new ProjectedCoordinateSystem(
            23882,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(129),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 52S");

        /// <summary>
        /// 	<para>EPSG:23883</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23883)]
        public static readonly ProjectedCoordinateSystem UTMZone53S = new ProjectedCoordinateSystem(
            23883,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(135),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 53S");

        /// <summary>
        /// 	<para>EPSG:23884</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>TransverseMercator projection of DGN95</para>
        /// </summary>
        [EPSGNumber(23884)]
        public static readonly ProjectedCoordinateSystem UTMZone54S = new ProjectedCoordinateSystem(
            23884,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(141),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7030)),
            "DGN95 / UTM zone 54S");

        /// <summary>
        /// Initialized after all fifteen grids in declaration order; it resolves source geographic
        /// system 4755 and passes a seven-value parameter array whose entries are all zero.
        /// </summary>
        [EPSGNumber(15912)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                15912,
                GeographicCoordinateSystem.FromEPSGNumber(4755),
                "DGN95 to WGS 84 (1)",
                new double[] { 0, 0, 0, 0, 0, 0, 0 });
    }

}
