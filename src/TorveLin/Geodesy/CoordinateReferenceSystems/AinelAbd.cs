using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Ain el Abd 1970  
    /// <para>
    /// <b>Used by:</b>
    /// Bahrain
    /// Saudi Arabia
    /// Qatar
    /// </para>
    /// <para>
    /// <b>Area:</b>
    /// Bahrain
    /// Saudi Arabia - onshore.
    /// </para>
    /// </summary>
    [IsEpsgType(true)]
    public static class AinelAbd
    {
        #region Datum
        #endregion

        #region Grids
        #region Projections

        #endregion

        #region ProjectedCoordinateSystem

        /// <summary>
        /// <para>
        /// <b>Ain el Abd / Aramco Lambert</b>
        /// <para>
        /// <b>Area:</b>
        /// Saudi Arabia - onshore.
        /// </para>
        /// </para>
        /// </summary>
        [EPSGNumber(19977)]
        public static readonly ProjectedCoordinateSystem AramcoLambert =
            new ProjectedCoordinateSystem(
                19977,
                9001,
                new LambertConformalConic(
                    new Latitude(25.08951),
                    new Longitude(48.00000000000001),
                    new Latitude(17),
                    new Latitude(33),
                    new Distance(0.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    Ellipsoid.FromEPSGNumber(7022)), "Ain el Abd / Aramco Lambert");

        /// <summary>
        /// <para>
        /// <b>Ain el Abd / Bahrain Grid</b>
        /// <para>
        /// <b>Operation scope:</b>
        /// Cadastre.
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Bahrain.
        /// </para>
        /// </para>
        /// </summary>
        [EPSGNumber(20499)]
        public static readonly ProjectedCoordinateSystem BahrainGrid =
            new ProjectedCoordinateSystem(
                20499,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(51),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7022)), "Ain el Abd / Bahrain Grid");

        /// <summary>
        /// <para>
        /// <b>Ain el Abd / UTM zone 36N</b>
        /// <para>
        /// <b>Operation scope:</b>
        /// Geodesy, onshore minerals exploration.
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Saudi Arabia - eastern onshore and two oil fields offshore.
        /// </para>
        /// </para>
        /// </summary>
        [EPSGNumber(20436)]
        public static readonly ProjectedCoordinateSystem UTMZone36N =
            new ProjectedCoordinateSystem(
                20436,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(33),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7022)), "Ain el Abd / UTM zone 36N");

        /// <summary>
        /// <para>
        /// <b>Ain el Abd / UTM zone 37N</b>
        /// <para>
        /// <b>Operation scope:</b>
        /// Geodesy, onshore minerals exploration.
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Saudi Arabia - eastern onshore and two oil fields offshore.
        /// </para>
        /// </para>
        /// </summary>
        [EPSGNumber(20437)]
        public static readonly ProjectedCoordinateSystem UTMZone37N =
            new ProjectedCoordinateSystem(
                20437,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(39),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7022)), "Ain el Abd / UTM zone 37N");

        /// <summary>
        /// <para>
        /// <b>Ain el Abd / UTM zone 38N</b>
        /// <para>
        /// <b>Operation scope:</b>
        /// Geodesy, onshore minerals exploration.
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Saudi Arabia - eastern onshore and two oil fields offshore.
        /// </para>
        /// </para>
        /// </summary>
        [EPSGNumber(20438)]
        public static readonly ProjectedCoordinateSystem UTMZone38N =
            new ProjectedCoordinateSystem(
                20438,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(45),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7022)), "Ain el Abd / UTM zone 38N");

        /// <summary>
        /// <para>
        /// <b>Ain el Abd / UTM zone 39N</b>
        /// <para>
        /// <b>Operation scope:</b>
        /// Geodesy, onshore minerals exploration.
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Saudi Arabia - eastern onshore and two oil fields offshore.
        /// </para>
        /// </para>
        /// </summary>
        [EPSGNumber(20439)]
        public static readonly ProjectedCoordinateSystem UTMZone39N =
            new ProjectedCoordinateSystem(
                20439,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(51),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7022)), "Ain el Abd / UTM zone 39N");

        /// <summary>
        /// <para>
        /// <b>Ain el Abd / UTM zone 40N</b>
        /// <para>
        /// <b>Operation scope:</b>
        /// Geodesy, onshore minerals exploration.
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Saudi Arabia - eastern onshore and two oil fields offshore.
        /// </para>
        /// </para>
        /// </summary>
        [EPSGNumber(20440)]
        public static readonly ProjectedCoordinateSystem UTMZone40N =
            new ProjectedCoordinateSystem(
                20440,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(57),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(0.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7022)), "Ain el Abd / UTM zone 40N");
        #endregion
        #endregion

        #region Transformations
        #region Variant02

        /// <summary>
        /// <para>
        /// Qatar - offshore at least. Relative to Onshore in Bahrein: +118M N, -6M E. (Ref EPSG).
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// ?
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Ain el Abd to WGS 84 (2)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Qatar
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1111)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                1111,
                GeographicCoordinateSystem.FromEPSGNumber(4204),
                "Ain el Abd to WGS 84 (2)",
                new double[] {
                    -143.0,
                    -236.0,
                    7.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant03

        /// <summary>
        /// <para>
        /// WGS 84(Dimap) 0.9m Saudi Arabia E of 47E. Relative to WGS 84 on-shore North Saudi Arabia: no shift. (Ref EPSG).
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 1m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Ain el Abd to WGS 84 (3)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Saudi Arabia
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1055)]
        public static readonly CoordinateSystemTransformation Variant03 =
            new CoordinateSystemTransformation(
                1055,
                GeographicCoordinateSystem.FromEPSGNumber(4204),
                "Ain el Abd to WGS 84 (3)",
                new double[] {
                    -145.7,
                    -249.1,
                    1.5,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant04

        /// <summary>
        /// <para>
        /// WGS 84(Dimap) Saudi Arabia (onshore) E of 47E
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// ?
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Ain el Abd to WGS 84 (4)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Saudi Arabia
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1056)]
        public static readonly CoordinateSystemTransformation Variant04 =
            new CoordinateSystemTransformation(
                1056,
                GeographicCoordinateSystem.FromEPSGNumber(4204),
                "Ain el Abd to WGS 84 (4)",
                new double[] {
                    -85.645,
                    -273.077,
                    -79.708,
                    0.0000110974,
                    -0.0000068892,
                    0.0000122755,
                    1.000003194 });

        #endregion

        #region Variant06

        /// <summary>
        /// <para>
        /// WGS 84 (Dimap) S.A. - 6. Evii Avaluacion &amp; mas Operation Scope Off-shore production &amp; exploration: Manifa field &amp; its capability area
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// ?
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Ain el Abd to WGS 84 (6)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Saudi Arabia
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1058)]
        public static readonly CoordinateSystemTransformation Variant06 =
            new CoordinateSystemTransformation(
                1058,
                GeographicCoordinateSystem.FromEPSGNumber(4204),
                "Ain el Abd to WGS 84 (6)",
                new double[] {
                    -18.944,
                    -379.364,
                    -24.063,
                    0.000000193925,
                    -0.00000370398,
                    0.0000311784,
                    1.000003657 });

        #endregion

        #region Variant05

        /// <summary>
        /// <para>
        /// WGS 84(Dimap) 5.R.Mii Saudi Arabia Arabian Gulf
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// ?
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Ain el Abd to WGS 84 (5)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Saudi Arabia
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1057)]
        public static readonly CoordinateSystemTransformation Variant05 =
            new CoordinateSystemTransformation(
                1057,
                GeographicCoordinateSystem.FromEPSGNumber(4204),
                "Ain el Abd to WGS 84 (5)",
                new double[] {
                    -202.234,
                    -168.351,
                    -63.51,
                    0.0000171866,
                    0.00000319492,
                    -0.00000942963,
                    1.0000021 });

        #endregion

        #region Variant01

        /// <summary>
        /// <para>
        /// PDS (DhA'ran-Jubail), ARAMCO
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 2m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// Ain el Abd to WGS 84 (1)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Saudi Arabia
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// Ain el Abd to WGS84(1) - Saudi Arabia: 2m.
        /// </para>
        /// </summary>
        [EPSGNumber(1110)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1110,
                GeographicCoordinateSystem.FromEPSGNumber(4204),
                "Ain el Abd to WGS 84 (1)",
                new double[] {
                    -150.0,
                    -250.0,
                    -1.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion
        #endregion
    }
}
