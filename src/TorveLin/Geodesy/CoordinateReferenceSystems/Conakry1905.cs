/*
 * Defines two northern UTM grids and one transformation for Conakry 1905 as static fields
 * initialized in declaration order on first use of the class. Both grids take the ellipsoid looked
 * up by EPSG number 7011 and a 0.9996 scale. Their central meridians are −15 for zone 28 and −9
 * for zone 29, each equal to 6 × zone − 183. The transformation resolves geographic system 4315
 * and uses only three nonzero offsets.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Every EPSGNumber attribute here equals the first argument of the object it tags; keep the
    /// two in step when adding or renumbering fields.
    /// </summary>
    [IsEpsgType(true)]
    public static class Conakry1905
    {
        /// <summary>
        /// 	<para>EPSG:31528</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Conakry 1905</para>
        /// </summary>
        [EPSGNumber(31528)]
        public static readonly ProjectedCoordinateSystem UTMZone28N = new ProjectedCoordinateSystem(
            31528,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-15),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7011)),
            "Conakry 1905 / UTM zone 28N");

        /// <summary>
        /// 	<para>EPSG:31529</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Conakry 1905</para>
        /// </summary>
        [EPSGNumber(31529)]
        public static readonly ProjectedCoordinateSystem UTMZone29N = new ProjectedCoordinateSystem(
            31529,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-9),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7011)),
            "Conakry 1905 / UTM zone 29N");

        /// <summary>
        /// 	<para>EPSG:1517</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Conakry 1905 to WGS 84 (1)</para>
        /// </summary>
        [EPSGNumber(1517)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1517,
                GeographicCoordinateSystem.FromEPSGNumber(4315),
                "Conakry 1905 to WGS 84 (1)",
                new double[] { -23.0, 259.0, -9.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
