using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// NAD27(76)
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
    /// Search within this page for the matching value with this in the IndexAspect column: 16015-16018, 17708-17717
    /// </para>
    /// </remarks>
    [IsEpsgType(true)]
    public static class NAD27_76
    {
        /// <summary>
        /// Gets the NAD27(76) / MTM zone 10
        /// </summary>
        [EPSGNumber(17710)]
        public static readonly ProjectedCoordinateSystem MTMZone10 = new ProjectedCoordinateSystem(
            epsgNumber: 17710,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-79.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / MTM zone 10");

        /// <summary>
        /// Gets the NAD27(76) / MTM zone 11
        /// </summary>
        [EPSGNumber(17711)]
        public static readonly ProjectedCoordinateSystem MTMZone11 = new ProjectedCoordinateSystem(
            epsgNumber: 17711,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-82.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / MTM zone 11");

        /// <summary>
        /// Gets the NAD27(76) / MTM zone 12
        /// </summary>
        [EPSGNumber(17712)]
        public static readonly ProjectedCoordinateSystem MTMZone12 = new ProjectedCoordinateSystem(
            epsgNumber: 17712,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-81.0d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / MTM zone 12");

        /// <summary>
        /// Gets the NAD27(76) / MTM zone 13
        /// </summary>
        [EPSGNumber(17713)]
        public static readonly ProjectedCoordinateSystem MTMZone13 = new ProjectedCoordinateSystem(
            epsgNumber: 17713,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-84.0d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / MTM zone 13");

        /// <summary>
        /// Gets the NAD27(76) / MTM zone 14
        /// </summary>
        [EPSGNumber(17714)]
        public static readonly ProjectedCoordinateSystem MTMZone14 = new ProjectedCoordinateSystem(
            epsgNumber: 17714,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-87.0d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / MTM zone 14");

        /// <summary>
        /// Gets the NAD27(76) / MTM zone 15
        /// </summary>
        [EPSGNumber(17715)]
        public static readonly ProjectedCoordinateSystem MTMZone15 = new ProjectedCoordinateSystem(
            epsgNumber: 17715,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-90.0d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / MTM zone 15");

        /// <summary>
        /// Gets the NAD27(76) / MTM zone 16
        /// </summary>
        [EPSGNumber(17716)]
        public static readonly ProjectedCoordinateSystem MTMZone16 = new ProjectedCoordinateSystem(
            epsgNumber: 17716,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-93.0d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / MTM zone 16");

        /// <summary>
        /// Gets the NAD27(76) / MTM zone 17
        /// </summary>
        [EPSGNumber(17717)]
        public static readonly ProjectedCoordinateSystem MTMZone17 = new ProjectedCoordinateSystem(
            epsgNumber: 17717,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-96.0d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / MTM zone 17");

        /// <summary>
        /// Gets the NAD27(76) / MTM zone 8
        /// </summary>
        [EPSGNumber(17708)]
        public static readonly ProjectedCoordinateSystem MTMZone8 = new ProjectedCoordinateSystem(
            epsgNumber: 17708,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-73.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / MTM zone 8");

        /// <summary>
        /// Gets the NAD27(76) / MTM zone 9
        /// </summary>
        [EPSGNumber(17709)]
        public static readonly ProjectedCoordinateSystem MTMZone9 = new ProjectedCoordinateSystem(
            epsgNumber: 17709,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-76.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / MTM zone 9");

        /// <summary>
        /// Gets the NAD27(76) / UTM zone 15N
        /// </summary>
        [EPSGNumber(16015)]
        public static readonly ProjectedCoordinateSystem UTMZone15N = new ProjectedCoordinateSystem(
            epsgNumber: 16015,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-93.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / UTM zone 15N");

        /// <summary>
        /// Gets the NAD27(76) / UTM zone 16N
        /// </summary>
        [EPSGNumber(16016)]
        public static readonly ProjectedCoordinateSystem UTMZone16N = new ProjectedCoordinateSystem(
            epsgNumber: 16016,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-87.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / UTM zone 16N");

        /// <summary>
        /// Gets the NAD27(76) / UTM zone 17N
        /// </summary>
        [EPSGNumber(16017)]
        public static readonly ProjectedCoordinateSystem UTMZone17N = new ProjectedCoordinateSystem(
            epsgNumber: 16017,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-81.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / UTM zone 17N");

        /// <summary>
        /// Gets the NAD27(76) / UTM zone 18N
        /// </summary>
        [EPSGNumber(16018)]
        public static readonly ProjectedCoordinateSystem UTMZone18N = new ProjectedCoordinateSystem(
            epsgNumber: 16018,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-75.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(76) / UTM zone 18N");
    }
}
