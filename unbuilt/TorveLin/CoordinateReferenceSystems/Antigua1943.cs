/*
 * Defines the British West Indies Grid for Antigua 1943 and two conversions from geographic system
 * 4601 to WGS 84. The grid repeats Anguilla 1957's number 19942 and all of its projection
 * arguments; only the name string differs. Each conversion has three nonzero parameters followed
 * by four zeros.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Antigua1943
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Antigua1943
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// The attribute number and the first constructor argument are both typed by hand, so any
        /// edit to one must be made to the other as well.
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
            "Antigua 1943 / British West Indies Grid");

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// OGP accuracy estimate: 3.0m
        /// </summary>
        [EPSGNumber(15811)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(
            15811,
            GeographicCoordinateSystem.FromEPSGNumber(4601),
            "Antigua 1943 to WGS 84 (2)",
            new double[]{-270.0, 13.0, 62.0, 0, 0, 0, 0});

        /// <summary>
        /// No known codification.
        /// </summary>
        [EPSGNumber(1441)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1441,
            GeographicCoordinateSystem.FromEPSGNumber(4601),
            "Antigua 1943 to WGS 84 (1)",
            new double[]{-255.0, -15.0, 71.0, 0, 0, 0, 0});

        #endregion

        /// <summary>
        /// Field initializers run in textual order, so Variant02 is built before Variant01, and all
        /// three fields exist before activation.
        /// </summary>
        static Antigua1943()
        {
            LicenseRoot.Activate();
        }
    }
}
