using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Naparima 1972
    ///
    /// This was derived from dataset version 7.0.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Dataset documentation for this class can be found here:
    /// <a target="_dataset" href="http://www.epsg.org/GuidanceNotes.html">http://www.epsg.org/GuidanceNotes.html</a>
    /// </para>
    ///
    /// <para>
    /// Search within this page for the matching value with this in the IndexAspect column: 27120
    /// </para>
    /// </remarks>
    [IsEpsgType(true)]
    public static class Naparima1972
    {
        #region CoordinateSystemTransformation

        /// <summary>
        /// Naparima 1972 to WGS 84 (1)
        ///
        /// This 3-parameter mathematical transformation applies to Trinidad.
        /// </summary>
        [EPSGNumber(1192)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            epsgNumber: 1192,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4271),
            name: "Naparima 1972 to WGS 84 (1)",
            transform: new[] { -10.0, 375.0, 165.0, 0.0, 0.0, 0.0, 0.0 });

        /// <summary>
        /// Naparima 1972 to WGS 84 (3)
        /// </summary>
        [EPSGNumber(1307)]
        public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(
            epsgNumber: 1307,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4271),
            name: "Naparima 1972 to WGS 84 (3)",
            transform: new[] { -2.0, 374.0, 172.0, 0.0, 0.0, 0.0, 0.0 });

        #endregion

        /// <summary>
        /// Gets the Naparima 1972 / UTM zone 20N
        /// </summary>
        [EPSGNumber(27120)]
        public static readonly ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(
            epsgNumber: 27120,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-63.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7022)),
            name: "Naparima 1972 / UTM zone 20N");
    }
}
