/*
 * Holds EPSG-numbered constants for the Indian 1975 datum: two UTM projected systems on EPSG
 * ellipsoid 7015, and four transformations to WGS 84 from geographic system 4240. Every field is
 * built by its static initializer, in declaration order, the first time any member of the class is
 * touched. The static constructor then calls LicenseRoot.Activate.
 */
namespace TorveLin.CoordinateReferenceSystems.Asia
{
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    [IsEpsgType(true)]
    public static class Indian1975
    {
        /// <summary>
        /// UTM zone n has central meridian 6n − 183 degrees, so zone 47 gives 99 and zone 48 gives
        /// 105; easting 500000 and scale 0.9996 are the fixed UTM values.
        /// </summary>
        [EPSGNumber(24047)]
        public static readonly ProjectedCoordinateSystem UTMZone47N = new ProjectedCoordinateSystem(24047, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7015)), "Indian 1975 / UTM zone 47N");

        [EPSGNumber(24048)]
        public static readonly ProjectedCoordinateSystem UTMZone48N = new ProjectedCoordinateSystem(24048, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7015)), "Indian 1975 / UTM zone 48N");

        [EPSGNumber(1154)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1154, GeographicCoordinateSystem.FromEPSGNumber(4240), "Indian 1975 to WGS 84 (1)", new double[7] { 209.0, 818.0, 290.0, 0.0, 0.0, 0.0, 0.0 });

        /// <summary>
        /// Unlike the other three variants, this one fills all seven parameters, with nonzero
        /// values in the last four.
        /// </summary>
        [EPSGNumber(1812)]
        public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(1812, GeographicCoordinateSystem.FromEPSGNumber(4240), "Indian 1975 to WGS 84 (4)", new double[7] { 293.0, 836.0, 318.0, 2.42407E-06, 7.75702E-06, -1.35748E-05, 1.0000021 });

        [EPSGNumber(1304)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1304, GeographicCoordinateSystem.FromEPSGNumber(4240), "Indian 1975 to WGS 84 (2)", new double[7] { 210.0, 814.0, 289.0, 0.0, 0.0, 0.0, 0.0 });

        [EPSGNumber(1537)]
        public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1537, GeographicCoordinateSystem.FromEPSGNumber(4240), "Indian 1975 to WGS 84 (3)", new double[7] { 204.64, 834.74, 293.8, 0.0, 0.0, 0.0, 0.0 });

        /// <summary>
        /// The explicit static constructor runs after all field initializers, so the fields already
        /// exist when Activate is called.
        /// </summary>
        static Indian1975 ()
        {
            LicenseRoot.Activate();
        }
    }
}
