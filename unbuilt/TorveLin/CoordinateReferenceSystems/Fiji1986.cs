/*
 * Defines the Fiji Map Grid and two conversions from geographic system 4720 to WGS 84 for Fiji
 * 1986. The grid is a Transverse Mercator at −17, 178.75 (178° 45′), with distances of 2 000 000 m
 * and 4 000 000 m and scale 0.99985. It uses ellipsoid 7043, not the 7022 used by Fiji 1956. In
 * Variant01 only the third value (4.5) and the last two values are nonzero; Variant02 fills all
 * seven.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Fiji1986
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Fiji1986
    {
        #region Projected Coordinate Systems

        /// <summary>
        ///
        /// 
        /// Area: Fiji.
        /// </summary>
        [EPSGNumber(19859)]
        public static readonly ProjectedCoordinateSystem FijiMapGrid = new ProjectedCoordinateSystem(
            19859,
            9001,
            new TransverseMercator(
                new Latitude(-17),
                new Longitude(178.75),
                new Distance(2000000, DistanceUnit.Meters),
                new Distance(4000000, DistanceUnit.Meters),
                0.99985,
                Ellipsoid.FromEPSGNumber(7043)),
            "Fiji 1986 / Fiji Map Grid");

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// Area: Fiji.
        /// 
        /// OGP accuracy estimate: 4.0m
        /// </summary>
        [EPSGNumber(15877)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(
            15877,
            GeographicCoordinateSystem.FromEPSGNumber(4720),
            "Fiji 1986 to WGS 84 (2)",
            new double[]{-35.173, 136.571, -36.964, -6.64195e-006, 4.08213e-006, 2.28735e-005, 0.999998463});

        /// <summary>
        /// No known codification.
        /// 
        /// Area: Fiji.
        /// 
        /// OGP accuracy estimate: 5.0m
        /// </summary>
        [EPSGNumber(15876)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15876,
            GeographicCoordinateSystem.FromEPSGNumber(4720),
            "Fiji 1986 to WGS 84 (1)",
            new double[]{0, 0, 4.5, 0, 0, 2.68587e-006, 1.000000226});

        #endregion

        /// <summary>
        /// Variant02 is declared first, so it is constructed before Variant01, and both exist
        /// before this call.
        /// </summary>
        static Fiji1986()
        {
            LicenseRoot.Activate();
        }
    }
}
