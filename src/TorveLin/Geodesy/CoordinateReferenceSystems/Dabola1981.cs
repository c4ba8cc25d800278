/*
 * Defines two northern UTM grids and one transformation for Dabola 1981, all static readonly
 * fields initialized once on first access. The grids use central meridians −15 and −9, from 6 × 28
 * − 183 and 6 × 29 − 183. They share a 500,000 m false easting, zero false northing, scale 0.9996
 * and the ellipsoid looked up by EPSG number 7011. The transformation takes source system 4155 and
 * three nonzero offsets.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// EPSGNumber attribute values must stay equal to the first constructor argument of each field,
    /// as 16028, 16029 and 1518 are here.
    /// </summary>
    [IsEpsgType(true)]
    public static class Dabola1981
    {
        /// <summary>
        /// 	<para>EPSG:16028</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Dabola 1981</para>
        /// </summary>
        [EPSGNumber(16028)]
        public static readonly ProjectedCoordinateSystem UTMZone28N = new ProjectedCoordinateSystem(
            16028,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-15),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7011)),
            "Dabola 1981 / UTM zone 28N");

        /// <summary>
        /// 	<para>EPSG:16029</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Dabola 1981</para>
        /// </summary>
        [EPSGNumber(16029)]
        public static readonly ProjectedCoordinateSystem UTMZone29N = new ProjectedCoordinateSystem(
            16029,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-9),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7011)),
            "Dabola 1981 / UTM zone 29N");

        /// <summary>
        /// 	<para>EPSG:1518</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Dabola 1981 to WGS 84 (1)</para>
        /// </summary>
        [EPSGNumber(1518)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1518,
                GeographicCoordinateSystem.FromEPSGNumber(4155),
                "Dabola 1981 to WGS 84 (1)",
                new double[] { -83.0, 37.0, 124.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
