using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// NAD Michigan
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
    /// Search within this page for the matching value with this in the IndexAspect column: 26801-26813
    /// </para>
    /// </remarks>
    [IsEpsgType(true)]
    public static class NADMichigan
    {
        /// <summary>
        /// Gets the NAD Michigan / Michigan Central
        /// </summary>
        [EPSGNumber(26812)]
        public static readonly ProjectedCoordinateSystem MichiganCentral = new ProjectedCoordinateSystem(
            epsgNumber: 26812,
            uomCode: 9003,
            projection: new LambertConformalConic(
                            centerLatitude: new Latitude(43.3166666666667d),
                            centerLongitude: new Longitude(-84.3333333333333d),
                            firstStandardParallel: new Latitude(44.1833333333333d),
                            secondStandardParallel: new Latitude(45.7d),
                            falseEasting: new Distance(609601.219202438d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            ellipsoid: Ellipsoid.FromEPSGNumber(7009)),
            name: "NAD Michigan / Michigan Central");

        /// <summary>
        /// Gets the NAD Michigan / Michigan East
        /// </summary>
        [EPSGNumber(26801)]
        public static readonly ProjectedCoordinateSystem MichiganEast = new ProjectedCoordinateSystem(
            epsgNumber: 26801,
            uomCode: 9003,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: new Latitude(41.5d),
                            centralMeridian: new Longitude(-83.6666666666667d),
                            falseEasting: new Distance(152400.30480061d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.999942857d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7009)),
            name: "NAD Michigan / Michigan East");

        /// <summary>
        /// Gets the NAD Michigan / Michigan North
        /// </summary>
        [EPSGNumber(26811)]
        public static readonly ProjectedCoordinateSystem MichiganNorth = new ProjectedCoordinateSystem(
            epsgNumber: 26811,
            uomCode: 9003,
            projection: new LambertConformalConic(
                            centerLatitude: new Latitude(44.7833333333333d),
                            centerLongitude: new Longitude(-87.0d),
                            firstStandardParallel: new Latitude(45.4833333333333d),
                            secondStandardParallel: new Latitude(47.0833333333333d),
                            falseEasting: new Distance(609601.219202438d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0d, DistanceUnit.Meters),
                            ellipsoid: Ellipsoid.FromEPSGNumber(7009)),
            name: "NAD Michigan / Michigan North");

        /// <summary>
        /// Gets the NAD Michigan / Michigan Old Central
        /// </summary>
        [EPSGNumber(26802)]
        public static readonly ProjectedCoordinateSystem MichiganOldCentral = new ProjectedCoordinateSystem(
            epsgNumber: 26802,
            uomCode: 9003,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: new Latitude(41.5d),
                            centralMeridian: new Longitude(-85.75d),
                            falseEasting: new Distance(152400.30480061d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.999909091d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7009)),
            name: "NAD Michigan / Michigan Old Central");

        /// <summary>
        /// Gets the NAD Michigan / Michigan South
        /// </summary>
        [EPSGNumber(26813)]
        public static readonly ProjectedCoordinateSystem MichiganSouth = new ProjectedCoordinateSystem(
            epsgNumber: 26813,
            uomCode: 9003,
            projection: new LambertConformalConic(
                            centerLatitude: new Latitude(41.5d),
                            centerLongitude: new Longitude(-84.3333333333333d),
                            firstStandardParallel: new Latitude(42.1000000000000d),
                            secondStandardParallel: new Latitude(43.6666666666667d),
                            falseEasting: new Distance(609601.219202438d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0d, DistanceUnit.Meters),
                            ellipsoid: Ellipsoid.FromEPSGNumber(7009)),
            name: "NAD Michigan / Michigan South");

        /// <summary>
        /// Gets the NAD Michigan / Michigan West
        /// </summary>
        [EPSGNumber(26803)]
        public static readonly ProjectedCoordinateSystem MichiganWest = new ProjectedCoordinateSystem(
            epsgNumber: 26803,
            uomCode: 9003,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: new Latitude(41.5d),
                            centralMeridian: new Longitude(-88.75d),
                            falseEasting: new Distance(152400.30480061d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.999909091d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7009)),
            name: "NAD Michigan / Michigan West");
    }
}
