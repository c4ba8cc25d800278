/*
 * Defines one Stereographic grid and one transformation for Dealul Piscului 1933 as static fields
 * built at type initialization. The grid sets equal false easting and northing of 500,000 m, a
 * scale of 0.9996667 and the ellipsoid found by EPSG number 7022. The transformation resolves
 * geographic system 4316 and uses three nonzero offsets.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// EPSGNumber tags repeat 31600 and 1995 from the constructors; keep them equal.
    /// </summary>
    [IsEpsgType(true)]
    public static class DealulPiscului1933
    {
        /// <summary>
        /// 	<para>EPSG:31600</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Stereographic projection of DealulPiscului1933</para>
        /// </summary>
        [EPSGNumber(31600)]
        public static readonly ProjectedCoordinateSystem Stereo33 = new ProjectedCoordinateSystem(
            31600,
            9001,
            new Stereographic(
                new Latitude(45.9),
                new Longitude(25.3924658888889),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(500000, DistanceUnit.Meters),
                0.9996667,
                Ellipsoid.FromEPSGNumber(7022)),
            "Dealul Piscului 1933/ Stereo 33");

        /// <summary>
        /// 	<para>EPSG:1995</para>
        /// 	<para>Transformation:</para>
        /// 	<para>Dealul Piscului 1933 to WGS 84 (1)</para>
        /// </summary>
        [EPSGNumber(1995)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1995,
                GeographicCoordinateSystem.FromEPSGNumber(4316),
                "Dealul Piscului 1933 to WGS 84 (1)",
                new double[] { 103.25, -100.4, -307.19, 0.0, 0.0, 0.0, 0.0 });
    }
}
