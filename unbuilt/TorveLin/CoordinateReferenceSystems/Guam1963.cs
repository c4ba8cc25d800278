/*
 * Defines two Azimuthal Equidistant grids on ellipsoid 7008, one for Guam and one for the Yap
 * Islands, plus one conversion from geographic system 4675 to WGS 84. Unlike the Transverse
 * Mercator and Lambert grids in this namespace, these projections take no scale factor, only an
 * origin, two distances and an ellipsoid. The conversion's name string says "Guam", not "Guam
 * 1963".
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for Guam1963
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class Guam1963
    {
        #region Projected Coordinate Systems

        /// <summary>
        ///
        /// 
        /// Area: Guam.
        /// </summary>
        [EPSGNumber(15400)]
        public static readonly ProjectedCoordinateSystem GuamSPCS = new ProjectedCoordinateSystem(
            15400,
            9001,
            new AzimuthalEquidistant(
                new Latitude(13.4724663611111),
                new Longitude(144.748750833333),
                new Distance(50000, DistanceUnit.Meters),
                new Distance(50000, DistanceUnit.Meters),
                Ellipsoid.FromEPSGNumber(7008)),
            "Guam 1963 / Guam SPCS");

        /// <summary>
        /// The Yap origin latitude 9.54670833333333 works out to 9° 32′ 48.15″ (0.5467083 × 60 =
        /// 32.8025′, and 0.8025 × 60 = 48.15″). Its distances are 40 000 m and 60 000 m, against
        /// the Guam grid's 50 000 m pair.
        /// </summary>
        [EPSGNumber(15399)]
        public static readonly ProjectedCoordinateSystem YapIslands = new ProjectedCoordinateSystem(
            15399,
            9001,
            new AzimuthalEquidistant(
                new Latitude(9.54670833333333),
                new Longitude(138.168744444444),
                new Distance(40000, DistanceUnit.Meters),
                new Distance(60000, DistanceUnit.Meters),
                Ellipsoid.FromEPSGNumber(7008)),
            "Guam 1963 / Yap Islands");

        #endregion

        #region Transformations

        /// <summary>
        /// No known codification.
        /// 
        /// Area: Guam.
        /// 
        /// OGP accuracy estimate: 2.6m
        /// </summary>
        [EPSGNumber(1070)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            1070,
            GeographicCoordinateSystem.FromEPSGNumber(4675),
            "Guam to WGS 84 (1)",
            new double[]{-100, -248, 259, 0, 0, 0, 0});

        #endregion

        static Guam1963()
        {
            // All three fields exist before activation.
            LicenseRoot.Activate();
        }
    }
}
