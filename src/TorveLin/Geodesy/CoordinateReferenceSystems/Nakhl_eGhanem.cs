using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Nakhl-e Ghanem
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
    /// Search within this page for the matching value with this in the IndexAspect column: 15746, 16039
    /// </para>
    /// </remarks>
    [IsEpsgType(true)]
    public static class Nakhl_eGhanem
    {
        #region CoordinateSystemTransformation


        /// <summary>
        /// Nakhl-e Ghanem to WGS 84 (6)
        ///
        /// This 1st-order polynomial transformation applies to Iran.
        /// </summary>
        [EPSGNumber(15746)]
        public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(
            epsgNumber: 15746,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4693),
            name: "Nakhl-e Ghanem to WGS 84 (6)",
            transform: new[] { 0.0, -0.15, 0.68, 0.0, 0.0, 0.0, 0.0 });

        #endregion

        /// <summary>
        /// Gets the Nakhl-e Ghanem / UTM zone 39N
        /// </summary>
        [EPSGNumber(16039)]
        public static readonly ProjectedCoordinateSystem UTMZone39N = new ProjectedCoordinateSystem(
            epsgNumber: 16039,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(51.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7030)),
            name: "Nakhl-e Ghanem / UTM zone 39N");
    }
}
