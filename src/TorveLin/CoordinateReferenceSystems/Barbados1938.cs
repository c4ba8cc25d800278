/*
 * Defines two Transverse Mercator grids on ellipsoid 7012 and one conversion from geographic
 * system 4212 to WGS 84 for Barbados 1938. The National Grid's origin of 13.1763888888889°,
 * −59.5597222222222° works out to 13° 10′ 35″ N, 59° 33′ 35″ W (0.17639 × 60 = 10.583′, and 0.583
 * × 60 = 35″). That grid uses distances of 30 000 m and 75 000 m and scale 0.9999986. The British
 * West Indies Grid uses Latitude.Empty, meridian −62, 400 000 m, 0 m and scale 0.9995. Those are
 * the same arguments as the Anguilla 1957 and Antigua 1943 grids, but this one is tagged 21291.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Barbados1938
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Barbados1938
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// Area: Barbados.
        /// </summary>
        [EPSGNumber(21292)]
        public static readonly ProjectedCoordinateSystem BarbadosNationalGrid = new ProjectedCoordinateSystem(
            21292,
            9001,
            new TransverseMercator(
                new Latitude(13.1763888888889),
                new Longitude(-59.5597222222222),
                new Distance(30000, DistanceUnit.Meters),
                new Distance(75000, DistanceUnit.Meters),
                0.9999986,
                Ellipsoid.FromEPSGNumber(7012)),
            "Barbados 1938 / Barbados National Grid");

        /// <summary>
        ///
        /// 
        /// Area: Barbados.
        /// </summary>
        [EPSGNumber(21291)]
        public static readonly ProjectedCoordinateSystem BritishWestIndiesGrid = new ProjectedCoordinateSystem(
            21291,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-62),
                new Distance(400000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9995,
                Ellipsoid.FromEPSGNumber(7012)),
            "Barbados 1938 / British West Indies Grid");

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// Area: Barbados.
        /// 
        /// OGP accuracy estimate: 1.8m
        /// </summary>
        [EPSGNumber(15793)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15793,
            GeographicCoordinateSystem.FromEPSGNumber(4212),
            "Barbados 1938 to WGS 84 (1)",
            new double[]{31.95, 300.99, 419.19, 0, 0, 0, 0});

        #endregion

        static Barbados1938()
        {
            // Static fields initialize top to bottom before this body runs, so both grids and
            // Variant01 are already built here.
            LicenseRoot.Activate();
        }
    }
}
