using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// Nahrwan 1934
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
    /// Search within this page for the matching value with this in the IndexAspect column: 19906
    /// </para>
    /// </remarks>
    [IsEpsgType(true)]
    public static class Nahrwan1934
    {
        /// <summary>
        /// Gets the Nahrwan 1934 / Iraq zone
        /// </summary>
        [EPSGNumber(19906)]
        public static readonly ProjectedCoordinateSystem IraqZone = new ProjectedCoordinateSystem(
            epsgNumber: 19906,
            uomCode: 9001,
            projection: new LambertConformalConic(
                            centerLatitude: new Latitude(32.5277777777778d),
                            centerLongitude: new Longitude(45.0d),
                            falseEasting: new Distance(1500000.0d, DistanceUnit.Meters),
                            falseNorthing: new Distance(1166200.0d, DistanceUnit.Meters),
                            scale: 0.998786408d,
                            ellipsoid: Ellipsoid.FromEPSGNumber(7012)),
            name: "Nahrwan 1934 / Iraq zone");
    }
}
