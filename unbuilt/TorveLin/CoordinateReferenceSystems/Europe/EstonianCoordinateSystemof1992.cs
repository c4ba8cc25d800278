/*
 * Exposes one Lambert Conformal Conic projected system under EPSG number 19938. Its inputs are
 * three latitudes, one longitude, two metre distances and ellipsoid EPSG 7019.
 */
namespace TorveLin.CoordinateReferenceSystems.Europe
{
    using TorveLin.Geodesy;

    [IsEpsgType(true)]
    public static class EstonianCoordinateSystemof1992
    {
        #region Public static readonly variables.

        /// <summary>
        /// The latitude 59.3333333333333 is 59° 20′ written in decimal degrees. The two distances,
        /// 500000 m and 6375000 m, are both given in DistanceUnit.Meter.
        /// </summary>
        [EPSGNumber(19938)]
        public static readonly ProjectedCoordinateSystem CoordinateSystem =
            new ProjectedCoordinateSystem(19938, 9001,
                new TorveLin.Projections.LambertConformalConic(
                    new Latitude(57.5175539444444),
                    new Longitude(24),
                    new Latitude(59.3333333333333),
                    new Latitude(58),
                    new Distance(500000, DistanceUnit.Meter),
                    new Distance(6375000, DistanceUnit.Meter),
                    Ellipsoid.FromEPSGNumber(7019)),
                "Estonian Coordinate System of 1992");

        #endregion

        #region Constructors.

        static EstonianCoordinateSystemof1992()
        {
            LicenseRoot.Activate();
        }

        #endregion
    }
}
