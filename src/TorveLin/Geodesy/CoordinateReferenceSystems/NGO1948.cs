using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// NGO 1948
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
    /// Search within this page for the matching value with this in the IndexAspect column: 1654
    /// </para>
    /// </remarks>
    [IsEpsgType(true)]
    public static class NGO1948
    {
        #region CoordinateSystemTransformation


        /// <summary>
        /// NGO 1948 to WGS 84 (1)
        ///
        /// This 7-parameter Bursa-Wolf mathematical transformation applies to the territory of Norway.
        /// </summary>
        [EPSGNumber(1654)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
            epsgNumber: 1654,
            geographicCoordinateSystem: GeographicCoordinateSystem.FromEPSGNumber(4273),
            name: "NGO 1948 to WGS 84 (1)",
            transform: new[] { 278.3, 93.000, 474.5, 0.0000382470000, 0.00000024240700, -0.0000320462000, 1.00000621000000 });

        #endregion
    }
}
