/*
 * Defines one Stereographic grid and two transformations for Dealul Piscului 1970, created once as
 * static readonly fields. The grid centers at latitude 46 and longitude 25, with 500,000 m false
 * easting and northing, scale 0.99975 and the ellipsoid looked up by EPSG number 7024. Both
 * transformations share source system 4317 and have three nonzero offsets each.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Variant02 is declared before Variant01, since the suffix follows the number in each name
    /// string. Nothing in the class picks one over the other, so callers must reference the variant
    /// they need.
    /// </summary>
    [IsEpsgType(true)]
    public static class DealulPiscului1970
    {
        /// <summary>
        /// 	<para>EPSG:31700</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Stereographic projection of DealulPiscului1970</para>
        /// </summary>
        [EPSGNumber(31700)]
        public static readonly ProjectedCoordinateSystem Stereo70 = new ProjectedCoordinateSystem(
            31700,
            9001,
            new Stereographic(
                new Latitude(46),
                new Longitude(25),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(500000, DistanceUnit.Meters),
                0.99975,
                Ellipsoid.FromEPSGNumber(7024)),
            "Dealul Piscului 1970/ Stereo 70");


        /// <summary>
        /// 	<para>EPSG:1097</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Dealul Piscului 1970 to WGS 84 (2).</para>
        /// </summary>
        [EPSGNumber(1097)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                1097,
                GeographicCoordinateSystem.FromEPSGNumber(4317),
                "Dealul Piscului 1970 to WGS 84 (2)",
                new double[] { 28.0, -121.0, -77.0, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// 	<para>EPSG:1996</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Dealul Piscului 1970 to WGS 84 (1).</para>
        /// </summary>
        [EPSGNumber(1996)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1996,
                GeographicCoordinateSystem.FromEPSGNumber(4317),
                "Dealul Piscului 1970 to WGS 84 (1)",
                new double[] { 44.107, -116.147, -54.648, 0.0, 0.0, 0.0, 0.0 });
    }
}
