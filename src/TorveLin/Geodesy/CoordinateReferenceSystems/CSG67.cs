/*
 * Defines two UTM projected systems and one transformation for CSG67 as static readonly fields
 * created once at type initialization. Both projections share a false easting of 500,000 m, zero
 * false northing, scale 0.9996 and the ellipsoid found by EPSG number 7022, and they differ only
 * in central meridian. The transformation takes its source geographic system from EPSG number 4623
 * and carries three nonzero offsets.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Central meridians follow the UTM rule 6 × zone − 183: zone 21 gives −57 and zone 22 gives
    /// −51, so a new zone field must follow the same arithmetic.
    /// </summary>
    [IsEpsgType(true)]
    public static class CSG67
    {
        /// <summary>
        /// 	<para>EPSG:16021</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of CSG67</para>
        /// </summary>
        [EPSGNumber(16021)]
        public static readonly ProjectedCoordinateSystem UTMZone21N = new ProjectedCoordinateSystem(
            16021,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-57),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "CSG67 / UTM zone 21N");

        /// <summary>
        /// 	<para>EPSG:16022</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of CSG67</para>
        /// </summary>
        [EPSGNumber(16022)]
        public static readonly ProjectedCoordinateSystem UTMZone22N = new ProjectedCoordinateSystem(
            16022,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-51),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "CSG67 / UTM zone 22N");

        /// <summary>
        /// 	<para>EPSG:1906</para>
        /// 	<para>Transformation:</para>
        /// 	<para>CSG67 to WGS 84 (1)</para>
        /// </summary>
        [EPSGNumber(1906)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1906,
                GeographicCoordinateSystem.FromEPSGNumber(4623),
                "CSG67 to WGS 84 (1)",
                new double[] { -186.0, 230.0, 110.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
