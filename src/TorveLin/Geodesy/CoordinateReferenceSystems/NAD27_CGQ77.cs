using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// NAD27(CGQ77)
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
    /// Search within this page for the matching value with this in the IndexAspect column: 16017-16021, 17700-17710, 19944
    /// </para>
    /// </remarks>
    [IsEpsgType(true)]
    public static class NAD27_CGQ77
    {
        /// <summary>
        /// Gets the NAD27(CGQ77) / Quebec Lambert
        /// </summary>
        [EPSGNumber(19944)]
        public static readonly ProjectedCoordinateSystem QuebecLambert = new ProjectedCoordinateSystem(
            epsgNumber: 19944,
            uomCode: 9001,
            projection: new LambertConformalConic(
                            centerLatitude: new Latitude(44.0d),
                            centerLongitude: new Longitude(-68.5d),
                            firstStandardParallel: new Latitude(60.0d),
                            secondStandardParallel: new Latitude(46.0d),
                            falseEasting: new Distance(0.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / Quebec Lambert");

        /// <summary>
        /// Gets the NAD27(CGQ77) / SCoPQ zone 10
        /// </summary>
        [EPSGNumber(17710)]
        public static readonly ProjectedCoordinateSystem SCoPQZone10 = new ProjectedCoordinateSystem(
            epsgNumber: 17710,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-79.5d),
                            falseEasting: new Distance(304800, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / SCoPQ zone 10");

        /// <summary>
        /// Gets the NAD27(CGQ77) / SCoPQ zone 2
        /// </summary>
        [EPSGNumber(17700)]
        public static readonly ProjectedCoordinateSystem SCoPQZone2 = new ProjectedCoordinateSystem(
            epsgNumber: 17700,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-55.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / SCoPQ zone 2");

        /// <summary>
        /// Gets the NAD27(CGQ77) / SCoPQ zone 3
        /// </summary>
        [EPSGNumber(17703)]
        public static readonly ProjectedCoordinateSystem SCoPQZone3 = new ProjectedCoordinateSystem(
            epsgNumber: 17703,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-58.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / SCoPQ zone 3");

        /// <summary>
        /// Gets the NAD27(CGQ77) / SCoPQ zone 4
        /// </summary>
        [EPSGNumber(17704)]
        public static readonly ProjectedCoordinateSystem SCoPQZone4 = new ProjectedCoordinateSystem(
            epsgNumber: 17704,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-61.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / SCoPQ zone 4");

        /// <summary>
        /// Gets the NAD27(CGQ77) / SCoPQ zone 5
        /// </summary>
        [EPSGNumber(17705)]
        public static readonly ProjectedCoordinateSystem SCoPQZone5 = new ProjectedCoordinateSystem(
            epsgNumber: 17705,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-64.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / SCoPQ zone 5");

        /// <summary>
        /// Gets the NAD27(CGQ77) / SCoPQ zone 6
        /// </summary>
        [EPSGNumber(17706)]
        public static readonly ProjectedCoordinateSystem SCoPQZone6 = new ProjectedCoordinateSystem(
            epsgNumber: 17706,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-67.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / SCoPQ zone 6");

        /// <summary>
        /// Gets the NAD27(CGQ77) / SCoPQ zone 7
        /// </summary>
        [EPSGNumber(17707)]
        public static readonly ProjectedCoordinateSystem SCoPQZone7 = new ProjectedCoordinateSystem(
            epsgNumber: 17707,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-70.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / SCoPQ zone 7");

        /// <summary>
        /// Gets the NAD27(CGQ77) / SCoPQ zone 8
        /// </summary>
        [EPSGNumber(17708)]
        public static readonly ProjectedCoordinateSystem SCoPQZone8 = new ProjectedCoordinateSystem(
            epsgNumber: 17708,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-73.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / SCoPQ zone 8");

        /// <summary>
        /// Gets the NAD27(CGQ77) / SCoPQ zone 9
        /// </summary>
        [EPSGNumber(17709)]
        public static readonly ProjectedCoordinateSystem SCoPQZone9 = new ProjectedCoordinateSystem(
            epsgNumber: 17709,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-76.5d),
                            falseEasting: new Distance(304800.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9999d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / SCoPQ zone 9");

        /// <summary>
        /// Gets the NAD27(CGQ77) / UTM zone 17N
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
            name: "NAD27(CGQ77) / UTM zone 17N");

        /// <summary>
        /// Gets the NAD27(CGQ77) / UTM zone 18N
        /// </summary>
        [EPSGNumber(16018)]
        public static readonly ProjectedCoordinateSystem UTMZone18N = new ProjectedCoordinateSystem(
            epsgNumber: 16018,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-75d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / UTM zone 18N");

        /// <summary>
        /// Gets the NAD27(CGQ77) / UTM zone 19N
        /// </summary>
        [EPSGNumber(16019)]
        public static readonly ProjectedCoordinateSystem UTMZone19N = new ProjectedCoordinateSystem(
            epsgNumber: 16019,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-69.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / UTM zone 19N");

        /// <summary>
        /// Gets the NAD27(CGQ77) / UTM zone 20N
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
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / UTM zone 20N");

        /// <summary>
        /// Gets the NAD27(CGQ77) / UTM zone 21N
        /// </summary>
        [EPSGNumber(16021)]
        public static readonly ProjectedCoordinateSystem UTMZone21N = new ProjectedCoordinateSystem(
            epsgNumber: 16021,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(-57.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
            name: "NAD27(CGQ77) / UTM zone 21N");
    }
}
