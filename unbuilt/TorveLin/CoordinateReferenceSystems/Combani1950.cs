/*
 * Pairs a UTM zone 38S grid on ellipsoid 7022 with one conversion from geographic system 4632 to
 * WGS 84 for the Combani 1950 datum.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Combani1950
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Combani1950
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// UTM central meridians follow 6 × zone − 183, so zone 38 gives 228 − 183 = 45. The 10 000
        /// 000 m second distance is the southern-zone value paired with 500 000 m.
        /// GrandComoros.UTMZone38S carries the same number 16138 and identical arguments.
        /// </summary>
        [EPSGNumber(16138)]
        public static readonly ProjectedCoordinateSystem UTMZone38S = new ProjectedCoordinateSystem(
            16138,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(45),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Combani 1950 / UTM zone 38S");

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification. Also codified by NIMA (alternative 1036).
        /// 
        /// OGP accuracy estimate: 10.0m
        /// </summary>
        [EPSGNumber(1916)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1916,
            GeographicCoordinateSystem.FromEPSGNumber(4632),
            "Combani 1950 to WGS 84 (1)",
            new double[]{-382, -59, -262, 0, 0, 0, 0});

        #endregion

        static Combani1950()
        {
            // Both UTMZone38S and Variant01 are built before this call.
            LicenseRoot.Activate();
        }
    }
}
