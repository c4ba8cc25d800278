/*
 * Provides only a UTM zone 38S grid for Grand Comoros. It uses meridian 45 (6 × 38 − 183), 500 000
 * m, 10 000 000 m, scale 0.9996 and ellipsoid 7022. The number 16138 and all arguments match
 * Combani1950.UTMZone38S.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for GrandComoros
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class GrandComoros
    {
        #region Projected Coordinate Systems

        /// <summary>
        ///
        /// 
        /// Area: Grand Comoros Island, onshore.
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
            "Grand Comoros / UTM zone 38S");

        #endregion

        static GrandComoros()
        {
            // Called after UTMZone38S has been built.
            LicenseRoot.Activate();
        }
    }
}
