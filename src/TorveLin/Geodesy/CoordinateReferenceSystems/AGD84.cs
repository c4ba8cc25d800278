using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Australian Geodetic Datum 1984
    /// <para>
    /// <b>Used by:</b>
    /// Australia
    /// </para>
    /// <para>
    /// <b>Area:</b>
    /// South Australia
    /// Northern Territory
    /// West Australia
    /// Queensland
    /// New South Wales
    /// Victoria
    /// Tasmania
    /// ACT
    /// Australia's Exclusive Economic Zone, onshore and offshore
    /// Adelaide
    /// Alice Springs
    /// Broome
    /// Darwin
    /// Exmouth
    /// Paraburdoo
    /// Tennant Creek
    /// Onslow.
    /// </para>
    /// </summary>
    [IsEpsgType(true)]
    public static class AGD84
    {
        #region Datum
        #endregion

        #region Grids
        #region Projections

        #endregion

        #region ProjectedCoordinateSystem

        /// <summary>
        /// <para>
        /// <b>AGD84 / AMG zone 48</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20348)]
        public static readonly ProjectedCoordinateSystem AMGZone48 =
            new ProjectedCoordinateSystem(
                20348,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(105),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7003)), "AGD84 / AMG zone 48");

        /// <summary>
        /// <para>
        /// <b>AGD84 / AMG zone 49</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20349)]
        public static readonly ProjectedCoordinateSystem AMGZone49 =
            new ProjectedCoordinateSystem(
                20349,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(111),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7003)), "AGD84 / AMG zone 49");

        /// <summary>
        /// <para>
        /// <b>AGD84 / AMG zone 50</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20350)]
        public static readonly ProjectedCoordinateSystem AMGZone50 =
            new ProjectedCoordinateSystem(
                20350,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(117),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7003)), "AGD84 / AMG zone 50");

        /// <summary>
        /// <para>
        /// <b>AGD84 / AMG zone 51</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20351)]
        public static readonly ProjectedCoordinateSystem AMGZone51 =
            new ProjectedCoordinateSystem(
                20351,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(123),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7003)), "AGD84 / AMG zone 51");

        /// <summary>
        /// <para>
        /// <b>AGD84 / AMG zone 52</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20352)]
        public static readonly ProjectedCoordinateSystem AMGZone52 =
            new ProjectedCoordinateSystem(
                20352,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(129),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7003)), "AGD84 / AMG zone 52");

        /// <summary>
        /// <para>
        /// <b>AGD84 / AMG zone 53</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20353)]
        public static readonly ProjectedCoordinateSystem AMGZone53 =
            new ProjectedCoordinateSystem(
                20353,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(135),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7003)), "AGD84 / AMG zone 53");

        /// <summary>
        /// <para>
        /// <b>AGD84 / AMG zone 54</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20354)]
        public static readonly ProjectedCoordinateSystem AMGZone54 =
            new ProjectedCoordinateSystem(
                20354,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(141),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7003)), "AGD84 / AMG zone 54");

        /// <summary>
        /// <para>
        /// <b>AGD84 / AMG zone 55</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20355)]
        public static readonly ProjectedCoordinateSystem AMGZone55 =
            new ProjectedCoordinateSystem(
                20355,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(147),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7003)), "AGD84 / AMG zone 55");

        /// <summary>
        /// <para>
        /// <b>AGD84 / AMG zone 56</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20356)]
        public static readonly ProjectedCoordinateSystem AMGZone56 =
            new ProjectedCoordinateSystem(
                20356,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(153),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7003)), "AGD84 / AMG zone 56");

        /// <summary>
        /// <para>
        /// <b>AGD84 / AMG zone 57</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20357)]
        public static readonly ProjectedCoordinateSystem AMGZone57 =
            new ProjectedCoordinateSystem(
                20357,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(159),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7003)), "AGD84 / AMG zone 57");

        /// <summary>
        /// <para>
        /// <b>AGD84 / AMG zone 58</b>
        /// </para>
        /// </summary>
        [EPSGNumber(20358)]
        public static readonly ProjectedCoordinateSystem AMGZone58 =
            new ProjectedCoordinateSystem(
                20358,
                9001,
                new TransverseMercator(
                    Latitude.Empty,
                    new Longitude(165),
                    new Distance(500000.0, DistanceUnit.Meters),
                    new Distance(10000000.0, DistanceUnit.Meters),
                    0.9996,
                    Ellipsoid.FromEPSGNumber(7003)), "AGD84 / AMG zone 58");
        #endregion
        #endregion

        #region Transformations
        #region Variant08

        /// <summary>
        /// <para>
        /// AINSW VIC 000
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 10m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// AGD84 to WGS 84 (8)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// NSW
        /// NT
        /// Qld
        /// SA
        /// Tas
        /// Vic
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(15789)]
        public static readonly CoordinateSystemTransformation Variant08 =
            new CoordinateSystemTransformation(
                15789,
                GeographicCoordinateSystem.FromEPSGNumber(4203),
                "AGD84 to WGS 84 (8)",
                new double[] {
                    -128.5,
                    -53.0,
                    153.4,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant02

        /// <summary>
        /// <para>
        /// WA 000
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 2m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// AGD84 to WGS 84 (2)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// WA
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// AGD84 to WGS84 (2) 1 - Australia: 2m.
        /// </para>
        /// </summary>
        [EPSGNumber(1236)]
        public static readonly CoordinateSystemTransformation Variant02 =
            new CoordinateSystemTransformation(
                1236,
                GeographicCoordinateSystem.FromEPSGNumber(4203),
                "AGD84 to WGS 84 (2)",
                new double[] {
                    -116.0,
                    -50.47,
                    141.69,
                    0.00000111507,
                    0.00000189077,
                    0.00000166776,
                    1.000000098 });

        #endregion

        #region Variant01

        /// <summary>
        /// <para>
        /// AIG GEOSCIENCE 1000
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 3m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// AGD84 to WGS 84 (1)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// NSW
        /// NT
        /// Qld
        /// SA
        /// Tas
        /// Vic
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// AGD84 to WGS84 (1) - Australia: 3m.
        /// </para>
        /// </summary>
        [EPSGNumber(1109)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1109,
                GeographicCoordinateSystem.FromEPSGNumber(4203),
                "AGD84 to WGS 84 (1)",
                new double[] {
                    -134.0,
                    -48.0,
                    149.0,
                    0,
                    0,
                    0,
                    0 });

        #endregion

        #region Variant07

        /// <summary>
        /// <para>
        /// AIG GEOSCIENCE 2000
        /// </para>
        /// <para>
        /// <b>Accuracy est:</b>
        /// 2m
        /// </para>
        /// <para>
        /// <b>Transformation:</b>
        /// AGD84 to WGS 84 (7)
        /// </para>
        /// <para>
        /// <b>Area:</b>
        /// Tas
        /// Vic
        /// NSW
        /// Qld
        /// SA
        /// ACT
        /// WA
        /// NT
        /// </para>
        /// <para>
        /// <b>Method:</b>
        /// </para>
        /// </summary>
        [EPSGNumber(1669)]
        public static readonly CoordinateSystemTransformation Variant07 =
            new CoordinateSystemTransformation(
                1669,
                GeographicCoordinateSystem.FromEPSGNumber(4203),
                "AGD84 to WGS 84 (7)",
                new double[] {
                    -117.763,
                    -51.51,
                    139.061,
                    0.00000141566,
                    0.00000214772,
                    0.00000134293,
                    0.999999809 });

        #endregion
        #endregion
    }
}
