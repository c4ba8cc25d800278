using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Naparima 1955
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
    /// Search within this page for the matching value with this in the IndexAspect column: 16020
    /// </para>
    /// </remarks>
    [IsEpsgType(true)]
    public static class Naparima1955
    {
        #region CoordinateSystemTransformation

        /// <summary>
        /// Naparima 1955 to WGS 84 (2)
        ///
        /// This 7-parameter Bursa-Wolf mathematical transformation applies to Trinidad.
        /// </summary>
        [EPSGNumber(1555)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(
            epsgNumber: 1555,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4158),
            name: "Naparima 1955 to WGS 84 (2)",
            transform: new[] { -0.465, 372.095, 171.736, 0.0, 0.0, 0.0, 0.0 });

        /// <summary>
        /// Naparima 1955 to WGS 84 (3)
        ///
        /// This 7-parameter Bursa-Wolf mathematical transformation applies to Trinidad.
        /// </summary>
        [EPSGNumber(1556)]
        public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(
            epsgNumber: 1556,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4158),
            name: "Naparima 1955 to WGS 84 (3)",
            transform: new[] { -2.0, 374.0, 172.0, 0.0, 0.0, 0.0, 0.0 });

        #endregion

        /// <summary>
        /// Gets the Naparima 1955 / UTM zone 20N
        /// </summary>
        [EPSGNumber(16020)]
        public static readonly ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(
            epsgNumber: 16020,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-63.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7022)),
            name: "Naparima 1955 / UTM zone 20N");
    }
}
