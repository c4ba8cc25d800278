/*
 * Defines three projected grids and five transformations for Deir ez Zor, all static readonly
 * fields built on first use. Levant Zone and Syria Lambert pass identical values: origin 34.65 and
 * 37.35, 300,000 m false easting and northing, scale 0.9996256 and the ellipsoid for EPSG number
 * 7011. Any difference between them therefore comes only from LambertConformalConicAlternative
 * versus LambertConformalConic. Levant Stereographic uses its own origin, zero false offsets and
 * scale 0.9995341.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// All five transformations resolve source system 4227 and are declared in the order 2, 3, 5,
    /// 6, 4, because the suffix follows the number in each name, not the position. Variants 02, 05
    /// and 04 fill only the first three of the seven values, while 03 and 06 fill all seven, with
    /// last entries 1.00000017 and 1.000003225. Nothing here selects among them, so callers choose
    /// a field or EPSG number. Each EPSGNumber tag repeats the constructor's first argument, and a
    /// failing lookup in any initializer makes the class throw TypeInitializationException.
    /// </summary>
    [IsEpsgType(true)]
    public static class DeirezZor
    {
        /// <summary>
        /// 	<para>EPSG:22700</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Lambert Conic Conformal (2SP) projection of DeirezZor</para>
        /// </summary>
        [EPSGNumber(22700)]
        public static readonly ProjectedCoordinateSystem LevantZone = new ProjectedCoordinateSystem(
            22700,
            9001,
            new LambertConformalConicAlternative(
                new Latitude(34.65),
                new Longitude(37.35),
                new Distance(300000, DistanceUnit.Meters),
                new Distance(300000, DistanceUnit.Meters),
                0.9996256,
                Ellipsoid.FromEPSGNumber(7011)),
            "Deir ez Zor / Levant Zone");


        /// <summary>
        /// 	<para>EPSG:22770</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Lambert Conic Conformal (1SP) projection of DeirezZor</para>
        /// </summary>
        [EPSGNumber(22770)]
        public static readonly ProjectedCoordinateSystem SyriaLambert = new ProjectedCoordinateSystem(
            22770,
            9001,
            new LambertConformalConic(
                new Latitude(34.65),
                new Longitude(37.35),
                new Distance(300000, DistanceUnit.Meters),
                new Distance(300000, DistanceUnit.Meters),
                0.9996256,
                Ellipsoid.FromEPSGNumber(7011)),
            "Deir ez Zor / Syria Lambert");

        /// <summary>
        /// 	<para>EPSG:22780</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Stereographic projection of DeirezZor</para>
        /// </summary>
        [EPSGNumber(22780)]
        public static readonly ProjectedCoordinateSystem LevantStereographic = new ProjectedCoordinateSystem(
            22780,
            9001,
            new Stereographic(
                new Latitude(34.2),
                new Longitude(39.15),
                new Distance(0, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9995341,
                Ellipsoid.FromEPSGNumber(7011)),
            "Deir ez Zor / Levant Stereographic");

        /// <summary>
        /// 	<para>EPSG:15741</para>
        /// 	<para>Transformation:</para>
        /// 	<para>DeirezZor to WGS 84 (2)</para>
        /// </summary>
        [EPSGNumber(15741)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                15741,
                GeographicCoordinateSystem.FromEPSGNumber(4227),
                "Deir ez Zor to WGS 84 (2)",
                new double[] { -187.5, 14.1, 237.6, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// 	<para>EPSG:1586</para>
        /// 	<para>Transformation:</para>
        /// 	<para>DeirezZor to WGS 84 (3).</para>
        /// </summary>
        [EPSGNumber(1586)]
        public static readonly CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation(
                1586,
                GeographicCoordinateSystem.FromEPSGNumber(4227),
                "Deir ez Zor to WGS 84 (3)",
                new double[] { -175.09, 1.218, 238.831, -0.000000227862, 0.0000000921146, 0.00000391729, 1.00000017 });
        /// <summary>
        /// 	<para>EPSG:15742</para>
        /// 	<para>Transformation:</para>
        /// 	<para>DeirezZor to WGS 84 (5)</para>
        /// </summary>
        [EPSGNumber(15742)]
        public static readonly CoordinateSystemTransformation Variant05 =
            new CoordinateSystemTransformation(
                15742,
                GeographicCoordinateSystem.FromEPSGNumber(4227),
                "Deir ez Zor to WGS 84 (5)",
                new double[] { -190.421, 8.532, 238.69, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// 	<para>EPSG:15743</para>
        /// 	<para>Transformation:</para>
        /// 	<para>DeirezZor to WGS 84 (6)</para>
        /// </summary>
        [EPSGNumber(15743)]
        public static readonly CoordinateSystemTransformation Variant06 =
            new CoordinateSystemTransformation(
                15743,
                GeographicCoordinateSystem.FromEPSGNumber(4227),
                "Deir ez Zor to WGS 84 (6)",
                new double[] { -83.58, -397.54, 458.78, -0.000085303, -0.0000138026, 0.00002063370, 1.000003225 });
        /// <summary>
        /// 	<para>EPSG:1587</para>
        /// 	<para>Transformation:</para>
        /// 	<para>DeirezZor to WGS 84 (4)</para>
        /// </summary>
        [EPSGNumber(1587)]
        public static readonly CoordinateSystemTransformation Variant04 =
            new CoordinateSystemTransformation(
                1587,
                GeographicCoordinateSystem.FromEPSGNumber(4227),
                "Deir ez Zor to WGS 84 (4)",
                new double[] { -191.77, 15.01, 235.07, 0.0, 0.0, 0.0, 0.0 });
    }
}
