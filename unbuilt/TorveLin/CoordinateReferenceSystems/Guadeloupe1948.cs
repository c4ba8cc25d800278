/*
 * Defines UTM zone 20N and two conversions from geographic system 4622 to WGS 84 for Guadeloupe
 * 1948. Variant01 has only three nonzero values (−467, −16, −300). Variant02 has seven, with small
 * middle values in exponent notation (2.11476e-006 is 0.00000211476) and a last value of
 * 1.000001898.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Guadeloupe1948
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Guadeloupe1948
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// Same number 16020 and the same projection arguments as FortMarigot.UTMZone20N. The
        /// meridian −63 equals 6 × 20 − 183.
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
            "Guadeloupe 1948 / UTM zone 20N");

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// OGP accuracy estimate: 1.5m
        /// </summary>
        [EPSGNumber(1905)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(
            1905,
            GeographicCoordinateSystem.FromEPSGNumber(4622),
            "Guadeloupe 1948 to WGS 84 (2)",
            new double[]{-472.290, -5.630, -304.120, 2.11476e-006, -4.05983e-006, 1.24258e-006, 1.000001898});

        /// <summary>
        /// No known codification. Also codified by NGA (alternative 1037).
        /// 
        /// OGP accuracy estimate: 1.2m
        /// </summary>
        [EPSGNumber(1904)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1904,
            GeographicCoordinateSystem.FromEPSGNumber(4622),
            "Guadeloupe 1948 to WGS 84 (1)",
            new double[]{-467, -16, -300, 0, 0, 0, 0});

        #endregion

        /// <summary>
        /// Fields initialize top to bottom, so Variant02 is built before Variant01, and all three
        /// finish before this body runs.
        /// </summary>
        static Guadeloupe1948()
        {
            LicenseRoot.Activate();
        }
    }
}
