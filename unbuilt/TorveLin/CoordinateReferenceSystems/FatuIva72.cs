/*
 * Pairs UTM zone 7S on ellipsoid 7022 with a conversion from geographic system 4688 to WGS 84 for
 * Fatu Iva 72. Unlike most conversions in this namespace, this one fills all seven parameters.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for FatuIva72
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class FatuIva72
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// The meridian comes from 6 × 7 − 183 = −141. 10 000 000 m is the southern-zone companion
        /// to 500 000 m.
        /// </summary>
        [EPSGNumber(16107)]
        public static readonly ProjectedCoordinateSystem UTMZone7S = new ProjectedCoordinateSystem(
            16107,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-141),
                new Distance(500000, DistanceUnit.Meters),
                new Distance(10000000, DistanceUnit.Meters),
                0.9996,
                Ellipsoid.FromEPSGNumber(7022)),
            "Fatu Iva 72 / UTM zone 7S");

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// OGP accuracy estimate: 5.0m
        /// </summary>
        [EPSGNumber(15772)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            15772,
            GeographicCoordinateSystem.FromEPSGNumber(4688),
            "Fatu Iva 72 to WGS 84 (1)",
            new double[]{347.103, 1078.125, 2623.922, -0.000164291, 0.000342653, -4.55449e-005, 1.000186074});

        #endregion

        /// <summary>
        /// In Variant01, -4.55449e-005 is C# exponent notation for −0.0000455449. Both fields are
        /// set before this constructor body runs.
        /// </summary>
        static FatuIva72()
        {
            LicenseRoot.Activate();
        }
    }
}
