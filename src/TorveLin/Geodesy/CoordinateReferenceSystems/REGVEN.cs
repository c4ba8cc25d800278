/*
 * Publishes REGVEN map grids as shared static fields built once when the class first initialises:
 * three northern UTM zones on EPSG ellipsoid 7019 plus one datum transformation to WGS 84. The
 * zones differ only in central meridian, stepping 6 degrees east from -75 to -69 to -63, with a
 * 500000 m false easting, zero false northing and a 0.9996 scale factor.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// References to <see cref="Ellipsoid"/> classes from
    /// Geodetic Reference System 1980
    /// </summary>
    [IsEpsgType(true)]
    public static class REGVEN
    {
        /// <summary>
        /// REGVEN / UTM zone 18N
        /// </summary>
        [EPSGNumber(16018)]
        public static readonly ProjectedCoordinateSystem UTMZone18N = new ProjectedCoordinateSystem(16018, 9001, 
            new TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000.0, DistanceUnit.Meters), 
            new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "REGVEN / UTM zone 18N");

        /// <summary>
        /// REGVEN / UTM zone 19N
        /// </summary>
        [EPSGNumber(16019)]
        public static readonly ProjectedCoordinateSystem UTMZone19N = new ProjectedCoordinateSystem(16019, 9001,
            new TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000.0, DistanceUnit.Meters),
            new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "REGVEN / UTM zone 19N");

        /// <summary>
        /// REGVEN / UTM zone 20N
        /// </summary>
        [EPSGNumber(16020)]
        public static readonly ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(16020, 9001,
            new TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000.0, DistanceUnit.Meters),
            new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "REGVEN / UTM zone 20N");

        /// <summary>
        /// The parameter array comes from new double[7], so all seven values start at zero, unlike
        /// the explicit seven-value arrays in sibling transformations; it uses the same EPSG 4189
        /// geographic system lookup style.
        /// </summary>
        [EPSGNumber(1768)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1768, GeographicCoordinateSystem.FromEPSGNumber(4189), "REGVEN to WGS 84 (1)", new double[7]);
    }
}
