/*
 * Defines UTM zone 17N and one conversion from geographic system 4723 to WGS 84 for Grand Cayman
 * 1959. The meridian −81 comes from 6 × 17 − 183. The zero second distance and scale 0.9996 match
 * the other northern zones, but this grid uses ellipsoid 7008 instead of 7022. The conversion's
 * parameters are 67.8, 106.1 and 138.8, followed by four zeros.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for GrandCayman1959
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class GrandCayman1959
    {
        #region Projected Coordinate Systems

        /// <summary>
        ///
        /// 
        /// Area: Cayman Islands - Grand Cayman only.
        /// </summary>
        [EPSGNumber(16017)]
        public static readonly ProjectedCoordinateSystem UTMZone17N = new ProjectedCoordinateSystem(
            16017,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-81),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7008)),
            "Grand Cayman 1959 / UTM zone 17N");

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// Area: Cayman Islands - Grand Cayman only.
        /// </summary>
        [EPSGNumber(15830)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15830,
            GeographicCoordinateSystem.FromEPSGNumber(4723),
            "Grand Cayman 1959 to WGS 84 (1)",
            new double[]{67.8, 106.1, 138.8, 0, 0, 0, 0});

        #endregion

        static GrandCayman1959()
        {
            // Runs after UTMZone17N and Variant01 have both been built.
            LicenseRoot.Activate();
        }
    }
}
