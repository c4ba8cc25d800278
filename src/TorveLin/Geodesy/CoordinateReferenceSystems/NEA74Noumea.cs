using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// NEA74 Noumea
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
    /// Search within this page for the matching value with this in the IndexAspect column: 15904, 16158, 19873, 19874
    /// </para>
    /// </remarks>
    [IsEpsgType(true)]
    public static class NEA74Noumea
    {
        #region CoordinateSystemTransformation

        /// <summary>
        /// NEA74 Noumea to WGS 84 (2)
        ///
        /// This 3-parameter Bursa-Wolf mathematical transformation applies to New Caledonia.
        /// </summary>
        [EPSGNumber(15904)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(
            epsgNumber: 15904,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4644),
            name: "NEA74 Noumea to WGS 84 (2)",
            transform: new[] { -10.18, -350.43, 291.37, 0.0, 0.0, 0.0, 0.0 });

        #endregion

        /// <summary>
        /// Gets the NEA74 Noumea / Noumea Lambert
        /// </summary>
        [EPSGNumber(19873)]
        public static readonly ProjectedCoordinateSystem NoumeaLambert = new ProjectedCoordinateSystem(
            epsgNumber: 19873,
            uomCode: 9001,
            projection: new LambertConformalConic(
                            centerLatitude: new Latitude(-22.2636415833333d),
                            centerLongitude: new Longitude(166.442425833333d),
                            firstStandardParallel: new Latitude(-22.2219749166667d),
                            secondStandardParallel: new Latitude(-22.2719749166667d),
                            falseEasting: new Distance(0.66d, DistanceUnit.Meters),
                            falseNorthing: new Distance(1.02d, DistanceUnit.Meters),
                            ellipsoid: Ellipsoid.FromEPSGNumber(7022)),
            name: "NEA74 Noumea / Noumea Lambert");

        /// <summary>
        /// Gets the NEA74 Noumea / Noumea Lambert 2
        /// </summary>
        [EPSGNumber(19874)]
        public static readonly ProjectedCoordinateSystem NoumeaLambert2 = new ProjectedCoordinateSystem(
            epsgNumber: 19874,
            uomCode: 9001,
            projection: new LambertConformalConic(
                            centerLatitude: new Latitude(-22.2636111111111d),
                            centerLongitude: new Longitude(166.4425d),
                            firstStandardParallel: new Latitude(-22.2219444444444d),
                            secondStandardParallel: new Latitude(-22.2719444444445d),
                            falseEasting: new Distance(8.313d, DistanceUnit.Meters),
                            falseNorthing: new Distance(-2.354d, DistanceUnit.Meters),
                            ellipsoid: Ellipsoid.FromEPSGNumber(7022)),
            name: "NEA74 Noumea / Noumea Lambert 2");

        /// <summary>
        /// Gets the NEA74 Noumea / UTM zone 58S
        /// </summary>
        [EPSGNumber(16158)]
        public static readonly ProjectedCoordinateSystem UTMZone58S = new ProjectedCoordinateSystem(
            epsgNumber: 16158,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(165.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(10000000.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7022)),
            name: "NEA74 Noumea / UTM zone 58S");
    }
}
