namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for CSG67
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class CSG67
    {
        #region Projected Coordinate Systems

        /// <summary>
        ///
        /// 
        /// Area: Between 60°W and 54°W, north of 0°N.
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
        ///
        /// 
        /// Area: Between 54°W and 48°W, north of 0°N.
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

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification. Also codified by NIMA (alternative 1035).
        /// 
        /// Area: Between 60°W and 48°W, north of 0°N.
        /// 
        /// OGP accuracy estimate: 1.5m
        /// </summary>
        [EPSGNumber(1906)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1906,
            GeographicCoordinateSystem.FromEPSGNumber(4623),
            "CSG67 to WGS 84 (1)",
            new double[]{-186, 230, 110, 0, 0, 0, 0});

        #endregion

        static CSG67()
        {
            LicenseRoot.Activate();
        }
    }
}
