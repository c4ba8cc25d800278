namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Grenada1953
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Grenada1953
    {
        #region Projected Coordinate Systems

        /// <summary>
        ///
        /// 
        /// Area: Grenada including Carriacou and Union Islands.
        /// </summary>
        [EPSGNumber(19942)]
        public static readonly ProjectedCoordinateSystem BritishWestIndiesGrid = new ProjectedCoordinateSystem(
            19942,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-62),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9995,
                Ellipsoid.FromEPSGNumber(7012)),
            "Grenada 1953 / British West Indies Grid");

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// Area: Grenada including Carriacou and Union Islands.
        /// 
        /// OGP accuracy estimate: 2.9m
        /// </summary>
        [EPSGNumber(1443)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1443,
            GeographicCoordinateSystem.FromEPSGNumber(4603),
            "Grenada 1953 to WGS 84 (1)",
            new double[]{72, 213.7, 93, 0, 0, 0, 0});

        #endregion

        static Grenada1953()
        {
            LicenseRoot.Activate();
        }
    }
}
