namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for AmericanSamoa1962
    /// </summary>
    [IsEpsgType(true)]
    public static class AmericanSamoa1962
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// Area: American Samoa - Tutuila, Swains Island, Rose Island.
        /// </summary>
        [EPSGNumber(15376)]
        public static readonly ProjectedCoordinateSystem AmericanSamoaLambert = new ProjectedCoordinateSystem(
            15376,
            9003,
            new LambertConformalConic(
                new Latitude(-14.2666666666667),
                new Longitude(-170),
                new Distance(152400.30480061, DistanceUnit.Meters),
                new Distance(95169.3116586233, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7008)),
            "American Samoa 1962 / American Samoa Lambert");

        #endregion
        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// Area: American Samoa - Tutuila, Swains Island, Rose Island.
        /// 
        /// OGP accuracy estimate: 4.6m
        /// </summary>
        [EPSGNumber(1577)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1577,
            GeographicCoordinateSystem.FromEPSGNumber(4169),
            "American Samoa 1962 to WGS 84 (1)",
            new double[]{-115.0, 118.0, 426.0, 0, 0, 0, 0});

        #endregion

        static AmericanSamoa1962()
        {
            LicenseRoot.Activate();
        }
    }
}
