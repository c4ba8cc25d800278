using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all Perroud1950 objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class Perroud1950
    {
        /// <summary>
        /// EPSG Number for TerreAdeliePolarStereographic.
        /// </summary>
        [EPSGNumber(19983)]
        public static readonly ProjectedCoordinateSystem TerreAdeliePolarStereographic = new ProjectedCoordinateSystem(19983,9001, new Stereographic(new Longitude(140), new Latitude(-67), new Distance(300000, DistanceUnit.Meters), new Distance(200000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7022)),"Perroud 1950 / Terre Adelie Polar Stereographic");
        /// <summary>
        /// EPSG Number for Variant01.
        /// </summary>
        [EPSGNumber(1922)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1922, GeographicCoordinateSystem.FromEPSGNumber(4637),"Perroud 1950 to WGS 84 (1)", new double[] { 325.0, 154.0, 172.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
