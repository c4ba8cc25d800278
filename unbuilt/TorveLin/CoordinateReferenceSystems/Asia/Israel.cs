/*
 * Defines the Israeli TM Grid projected system on EPSG ellipsoid 7019 and one transformation to
 * WGS 84 from geographic system 4141, with licence activation in the static constructor.
 */
namespace TorveLin.CoordinateReferenceSystems.Asia
{
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    [IsEpsgType(true)]
    public static class Israel
    {
        /// <summary>
        /// Unlike the UTM entries, this grid has a nonzero latitude of origin, offset easting and
        /// northing, and a scale above 1.
        /// </summary>
        [EPSGNumber(18204)]
        public static readonly ProjectedCoordinateSystem IsraeliTMGrid = new ProjectedCoordinateSystem(18204, 9001, new TransverseMercator(new Latitude(31.7343936111111), new Longitude(35.2045169444444), new Distance(219529.584, DistanceUnit.Meters), new Distance(626907.39, DistanceUnit.Meters), 1.0000067, Ellipsoid.FromEPSGNumber(7019)), "Israel / Israeli TM Grid");

        [EPSGNumber(1073)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1073, GeographicCoordinateSystem.FromEPSGNumber(4141), "Israel to WGS 84 (1)", new double[7] { -48.0, 55.0, 52.0, 0.0, 0.0, 0.0, 0.0 });

        static Israel ()
        {
            LicenseRoot.Activate();
        }
    }
}
