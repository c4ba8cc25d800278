using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// NGN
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
    /// Search within this page for the matching value with this in the IndexAspect column: 1060, 31838-31839
    /// </para>
    /// </remarks>
    [IsEpsgType(true)]
    public static class NGN
    {
        #region CoordinateSystemTransformation


        /// <summary>
        /// NGN to WGS 84 (1)
        ///
        /// This 3-parameter Bursa-Wolf mathematical transformation applies in North Jordan.
        /// </summary>
        [EPSGNumber(1060)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            epsgNumber: 1060,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4318),
            name: "NGN to WGS 84 (1)",
            transform: new[] { -3.2, -5.7, 2.8, 0.0, 0.0, 0.0, 0.0 });

        #endregion

        /// <summary>
        /// Gets the NGN / UTM zone 38N
        /// </summary>
        [EPSGNumber(31838)]
        public static readonly ProjectedCoordinateSystem UTMZone38N = new ProjectedCoordinateSystem(
            epsgNumber: 31838,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(45.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7030)),
            name: "NGN / UTM zone 38N");

        /// <summary>
        /// Gets the NGN / UTM zone 39N
        /// </summary>
        [EPSGNumber(31839)]
        public static readonly ProjectedCoordinateSystem UTMZone39N = new ProjectedCoordinateSystem(
            epsgNumber: 31839,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(51.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7030)),
            name: "NGN / UTM zone 39N");
    }
}
