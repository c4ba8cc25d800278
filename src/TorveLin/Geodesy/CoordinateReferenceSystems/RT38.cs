using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Coordinate systems based on the RT38 datum
    /// </summary>
    [IsEpsgType(true)]
    public static class RT38
    {
        /// <summary>
        /// RT38 0 gon is a conformal projection for the country of Sweden, 
        /// It is a Transverse Mercator projection of a Bessel 1841 ellipsoid 
        /// system onto a cartesian (Easting, Northing) and spherical (Latitude, Longhitude) 
        /// coordinate system with a central meridin of (18.0582777777778) °E oriented in 
        /// a northern direction.
        /// </summary>

        [EPSGNumber(17336)]
        public static readonly ProjectedCoordinateSystem RT380gon = new ProjectedCoordinateSystem(17336, 9001, new TransverseMercator(Latitude.Empty, new Longitude(18.0582777777778), new Distance(1500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7004)), "RT38 0 gon");

        /// <summary>
        /// RT38 25gon O zone is a conformal projection for the country of Sweden, 
        /// It is a Transverse Mercator projection of a Bessel 1841 ellipsoid system 
        /// onto a cartesian (Easting, Northing) and spherical (Latitude, Longhitude) 
        /// coordinate system with a central meridin of (20.3082777777778) °E oriented in a northern direction.
        /// </summary>

        [EPSGNumber(17337)]
        public static readonly ProjectedCoordinateSystem RT3825gonO = new ProjectedCoordinateSystem(17337, 9001, new TransverseMercator(Latitude.Empty, new Longitude(20.3082777777778), new Distance(1500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7004)), "RT38 2.5 gon O");

        /// <summary>
        /// RT38 2.5 gon V
        /// </summary>

        [EPSGNumber(19929)]
        public static readonly ProjectedCoordinateSystem RT3825gonV = new ProjectedCoordinateSystem(19929, 9001, new TransverseMercator(Latitude.Empty, new Longitude(15.8082777777778), new Distance(1500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7004)), "RT38 2.5 gon V");

        /// <summary>
        /// RT38 5 gon O
        /// </summary>

        [EPSGNumber(17338)]
        public static readonly ProjectedCoordinateSystem RT385gonO = new ProjectedCoordinateSystem(17338, 9001, new TransverseMercator(Latitude.Empty, new Longitude(22.5582777777778), new Distance(1500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7004)), "RT38 5 gon O");

        /// <summary>
        /// RT38 5gon V zone is a conformal projection for the country of Sweden, 
        /// It is a Transverse Mercator projection of a Bessel 1841 
        /// ellipsoid system onto a cartesian (Easting, Northing) and spherical (Latitude, Longhitude) 
        /// coordinate system with a central meridin of (13.5582777777778) °E oriented in a northern direction.
        /// </summary>

        [EPSGNumber(17335)]
        public static readonly ProjectedCoordinateSystem RT385gonV = new ProjectedCoordinateSystem(17335, 9001, new TransverseMercator(Latitude.Empty, new Longitude(13.5582777777778), new Distance(1500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7004)), "RT38 5 gon V");

        /// <summary>
        /// RT38 7.5gon V zone is a conformal projection for the country of Sweden, 
        /// It is a Transverse Mercator projection of a Bessel 1841 
        /// ellipsoid system onto a cartesian (Easting, Northing) and spherical (Latitude, Longhitude) 
        /// coordinate system with a central meridin of (11.3082777777778) °E oriented in a northern direction.
        /// </summary>

        [EPSGNumber(17334)]
        public static readonly ProjectedCoordinateSystem RT3875gonV = new ProjectedCoordinateSystem(17334, 9001, new TransverseMercator(Latitude.Empty, new Longitude(11.3082777777778), new Distance(1500000.0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7004)), "RT38 7.5 gon V");
    }
}
