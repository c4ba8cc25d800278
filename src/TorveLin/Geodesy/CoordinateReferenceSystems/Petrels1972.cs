using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all Petrels1972 objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class Petrels1972
    {
        /// <summary>
        /// EPSG Number for TerreAdeliePolarStereographic.
        /// </summary>
        [EPSGNumber(19983)]
        public static readonly ProjectedCoordinateSystem TerreAdeliePolarStereographic = new ProjectedCoordinateSystem(19983,9001, new Stereographic(new Longitude(140), new Latitude(-67), new Distance(300000, DistanceUnit.Meters), new Distance(200000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7022)),"Petrels 1972 / Terre Adelie Polar Stereographic");
        /// <summary>
        /// EPSG Number for Variant01.
        /// </summary>
        [EPSGNumber(1921)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1921, GeographicCoordinateSystem.FromEPSGNumber(4636),"Petrels 1972 to WGS 84 (1)", new double[] { 365.0, 194.0, 166.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
