/*
 * Collects Karbala 1979 (Polservice) constants: three consecutive UTM north zones on EPSG
 * ellipsoid 7012, codes 16037 to 16039, and one transformation to WGS 84 from geographic system
 * 4743. Fields initialize in declaration order on first use of the class, before the static
 * constructor activates the licence.
 */
namespace TorveLin.CoordinateReferenceSystems.Asia
{
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    [IsEpsgType(true)]
    public static class Karbala1979_Polservice
    {
        /// <summary>
        /// Zone meridians follow 6n − 183 and step by 6 degrees: zone 37 gives 39, zone 38 gives
        /// 45, and zone 39 gives 51.
        /// </summary>
        [EPSGNumber(16037)]
        public static readonly ProjectedCoordinateSystem UTMZone37N = new ProjectedCoordinateSystem(16037, 9001, new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Karbala 1979 (Polservice) / UTM zone 37N");

        [EPSGNumber(16038)]
        public static readonly ProjectedCoordinateSystem UTMZone38N = new ProjectedCoordinateSystem(16038, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Karbala 1979 (Polservice) / UTM zone 38N");
        
        [EPSGNumber(16039)]
        public static readonly ProjectedCoordinateSystem UTMZone39N = new ProjectedCoordinateSystem(16039, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Karbala 1979 (Polservice) / UTM zone 39N");
        
        /// <summary>
        /// Its code, 15872, is lower than the projected codes, but it is declared last, so it
        /// initializes last.
        /// </summary>
        [EPSGNumber(15872)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15872, GeographicCoordinateSystem.FromEPSGNumber(4743), "Karbala 1979 (Polservice) to WGS 84 (1)", new double[7] { 84.1, -320.1, 218.7, 0.0, 0.0, 0.0, 0.0 });

        static Karbala1979_Polservice ()
        {
            LicenseRoot.Activate();
        }
    }
}
