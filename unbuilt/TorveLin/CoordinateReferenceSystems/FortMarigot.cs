/*
 * Provides UTM zone 20N on ellipsoid 7022 and one conversion from geographic system 4621 to WGS 84
 * for the Fort Marigot datum. The conversion's parameters are 137, 248 and −430, followed by four
 * zeros. The zone's meridian is 6 × 20 − 183 = −63. The grid shares number 16020 and every
 * projection argument with Guadeloupe1948.UTMZone20N; only the name string differs.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for FortMarigot
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class FortMarigot
    {
        #region Projected Coordinate Systems

        /// <summary>
        ///
        /// 
        /// Area: Guadeloupe.
        /// </summary>
        [EPSGNumber(16020)]
        public static readonly ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(
            16020,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-63),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Fort Marigot / UTM zone 20N");

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// Area: Guadeloupe.
        /// 
        /// OGP accuracy estimate: 12.2m
        /// </summary>
        [EPSGNumber(1903)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1903,
            GeographicCoordinateSystem.FromEPSGNumber(4621),
            "Fort Marigot to WGS 84 (1)",
            new double[]{137, 248, -430, 0, 0, 0, 0});

        #endregion

        static FortMarigot()
        {
            // Activation follows both field initializers.
            LicenseRoot.Activate();
        }
    }
}
