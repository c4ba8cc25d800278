using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Nahrwan 1967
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
    /// Search within this page for the matching value with this in the IndexAspect column: 27037-27040
    /// </para>
    /// </remarks>
    [IsEpsgType(true)]
    public static class Nahrwan1967
    {
        #region CoordinateSystemTransformation

        /// <summary>
        /// Nahrwan 1967 to WGS 84 (6)
        ///
        /// This 1st-order polynomial transformation applies to Kuwait.
        /// </summary>
        [EPSGNumber(15871)]
        public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(
            epsgNumber: 15871,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4270),
            name: "Nahrwan 1967 to WGS 84 (6)",
            transform: new[] { -242.2, -144.9, 370.3, 0.0, 0.0, 0.0, 0.0 });

        /// <summary>
        /// Nahrwan 1967 to WGS 84 (1)
        ///
        /// This 1st-order polynomial transformation applies to Saudi Arabia.
        /// </summary>
        [EPSGNumber(1189)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            epsgNumber: 1189,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4270),
            name: "Nahrwan 1967 to WGS 84 (1)",
            transform: new[] { -247.00, -148.00, 369.00, 0.0, 0.0, 0.0, 0.0 });

        /// <summary>
        /// Nahrwan 1967 to WGS 84 (2)
        ///
        /// This 1st-order polynomial transformation applies to Saudi Arabia.
        /// </summary>
        [EPSGNumber(1190)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(
            epsgNumber: 1190,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4270),
            name: "Nahrwan 1967 to WGS 84 (2)",
            transform: new[] { -243.00, -192.00, 477.00, 0.0, 0.0, 0.0, 0.0 });

        /// <summary>
        /// Nahrwan 1967 to WGS 84 (4)
        ///
        /// This 1st-order polynomial transformation applies to Saudi Arabia.
        /// </summary>
        [EPSGNumber(1531)]
        public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(
            epsgNumber: 1531,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4270),
            name: "Nahrwan 1967 to WGS 84 (4)",
            transform: new[] { -245.00, -153.9, 382.8, 0.0, 0.0, 0.0, 0.0 });

        /// <summary>
        /// Nahrwan 1967 to WGS 84 (3)
        ///
        /// This 1st-order polynomial transformation applies to Saudi Arabia.
        /// </summary>
        [EPSGNumber(1191)]
        public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(
            epsgNumber: 1191,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4270),
            name: "Nahrwan 1967 to WGS 84 (3)",
            transform: new[] { -249.00, -156.00, 381.00, 0.0, 0.0, 0.0, 0.0 });

        /// <summary>
        /// Nahrwan 1967 to WGS 84 (5)
        ///
        /// This 1st-order polynomial transformation applies to Saudi Arabia.
        /// </summary>
        [EPSGNumber(1536)]
        public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(
            epsgNumber: 1536,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4270),
            name: "Nahrwan 1967 to WGS 84 (5)",
            transform: new[] { -250.2, -153.09, 391.7, 0.0, 0.0, 0.0, 0.0 });

        #endregion

        /// <summary>
        /// Gets the Nahrwan 1967 / UTM zone 37N
        /// </summary>
        [EPSGNumber(27037)]
        public static readonly ProjectedCoordinateSystem UTMZone37N = new ProjectedCoordinateSystem(
            epsgNumber: 27037,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(39.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7012)),
            name: "Nahrwan 1967 / UTM zone 37N");

        /// <summary>
        /// Gets the Nahrwan 1967 / UTM zone 38N
        /// </summary>
        [EPSGNumber(27038)]
        public static readonly ProjectedCoordinateSystem UTMZone38N = new ProjectedCoordinateSystem(
            epsgNumber: 27038,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(45.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7012)),
            name: "Nahrwan 1967 / UTM zone 38N");

        /// <summary>
        /// Gets the Nahrwan 1967 / UTM zone 39N
        /// </summary>
        [EPSGNumber(27039)]
        public static readonly ProjectedCoordinateSystem UTMZone39N = new ProjectedCoordinateSystem(
            epsgNumber: 27039,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(51.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7012)),
            name: "Nahrwan 1967 / UTM zone 39N");

        /// <summary>
        /// Gets the Nahrwan 1967 / UTM zone 40N
        /// </summary>
        [EPSGNumber(27040)]
        public static readonly ProjectedCoordinateSystem UTMZone40N = new ProjectedCoordinateSystem(
            epsgNumber: 27040,
            uomCode: 9001,
            projection: new TransverseMercator(
                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                            centralMeridian: new Longitude(57.0d),
                            falseEasting: new Distance(500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(0.0d, DistanceUnit.Meters),
                            scaleFactorAtNaturalOrigin: 0.9996d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7012)),
            name: "Nahrwan 1967 / UTM zone 40N");
    }
}
