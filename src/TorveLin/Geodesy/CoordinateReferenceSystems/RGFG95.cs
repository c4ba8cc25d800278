using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// References to Ellipsoid System
    /// </summary>
    [IsEpsgType(true)]
    public static class RGFG95
    {
        /// <summary>
        /// Universal Transverse Mercator (UTM) projection method.
        /// UTM zone 21N is a conformal projection of the Geodetic Reference System 1980 (GRS80) 
        /// ellipsoid system onto a cartesian grid with coordinate system and a central meridian of 
        /// (-57W) oriented in a northern direction
        /// </summary>
        [EPSGNumber(16021)]
        public static readonly ProjectedCoordinateSystem UTMZone21N = new ProjectedCoordinateSystem(16021, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-57), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "RGFG95 / UTM zone 21N");

        /// <summary>
        /// Universal Transverse Mercator (UTM) projection method.
        /// UTM zone 22N is a conformal projection of the Geodetic Reference System 1980 (GRS80) 
        /// ellipsoid system onto a cartesian grid with coordinate system and a central meridian of 
        /// (-51W) oriented in a northern direction
        /// </summary>
        [EPSGNumber(16022)]
        public static readonly ProjectedCoordinateSystem UTMZone22N = new ProjectedCoordinateSystem(16022, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-51), new Distance(500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "RGFG95 / UTM zone 22N");

        /// <summary>
        /// RGFG95 to WGS 84 (1)
        /// </summary>

        [EPSGNumber(1907)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1907, GeographicCoordinateSystem.FromEPSGNumber(4624), "RGFG95 to WGS 84 (1)", new double[] { 2.0, 2.0, -2.0, 0, 0, 0, 0 });

    }
}
