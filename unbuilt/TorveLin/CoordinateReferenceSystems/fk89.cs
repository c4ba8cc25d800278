/*
 * Provides one Lambert Conformal Conic grid for fk89. It has the same origin (62, −9), scale 1 and
 * ellipsoid 7022 as FD54.FaroeLambert, but both of its distances are 700 000 m instead of 500 000
 * m. It defines no conversion to WGS 84.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using TorveLin;
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    /// <summary>
    /// Provides a CRS for fk89
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class fk89
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// Area: Faroe Islands.
        /// </summary>
        [EPSGNumber(19877)]
        public static readonly ProjectedCoordinateSystem FaroeLambertFK89 = new ProjectedCoordinateSystem(
            19877,
            9001,
            new LambertConformalConic(
                new Latitude(62),
                new Longitude(-9),
                new Distance(700000, DistanceUnit.Meters),
                new Distance(700000, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7022)),
            "fk89 / Faroe Lambert FK89");

        #endregion

        static fk89()
        {
            // Runs after FaroeLambertFK89 has been initialized.
            LicenseRoot.Activate();
        }
    }
}
