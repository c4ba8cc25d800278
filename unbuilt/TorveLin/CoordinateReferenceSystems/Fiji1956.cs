/*
 * Defines UTM zones 1S and 60S and one conversion from geographic system 4721 to WGS 84 for Fiji
 * 1956, all on ellipsoid 7022. The two zones lie on either side of the 180° line: zone 1 has
 * meridian 6 × 1 − 183 = −177 and zone 60 has 6 × 60 − 183 = 177, so their meridians are 6° apart
 * across it. Both zones use 500 000 m, 10 000 000 m and scale 0.9996 and differ only in meridian
 * and number. The conversion's parameters are 265.025, 384.929 and −194.046, followed by four
 * zeros.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Fiji1956
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Fiji1956
    {
        #region Projected Coordinate Systems

        /// <summary>
        ///
        /// 
        /// Area: Between 180°W and 174°W, south of 0°S.
        /// </summary>
        [EPSGNumber(16101)]
        public static readonly ProjectedCoordinateSystem UTMZone1S = new ProjectedCoordinateSystem(
            16101,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-177),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Fiji 1956 / UTM zone 1S");

        /// <summary>
        ///
        /// 
        /// Area: Between 174°E and 180°E, south of 8°S.
        /// </summary>
        [EPSGNumber(16160)]
        public static readonly ProjectedCoordinateSystem UTMZone60S = new ProjectedCoordinateSystem(
            16160,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(177),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Fiji 1956 / UTM zone 60S");

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// Area: Fiji - Viti Levu.
        /// 
        /// OGP accuracy estimate: 9.5m
        /// </summary>
        [EPSGNumber(15875)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15875,
            GeographicCoordinateSystem.FromEPSGNumber(4721),
            "Fiji 1956 to WGS 84 (1)",
            new double[]{265.025, 384.929, -194.046, 0, 0, 0, 0});

        #endregion

        /// <summary>
        /// Initializers run in declaration order (UTMZone1S, then UTMZone60S, then Variant01), all
        /// before activation.
        /// </summary>
        static Fiji1956()
        {
            LicenseRoot.Activate();
        }
    }
}
