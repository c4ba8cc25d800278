/*
 * Holds Fort Marigot's UTM zone 20N and one transformation, both created when the class is first
 * used.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// Zone 20 yields central meridian -183 + 6 × 20 = -63. The transformation array is written
    /// with integer literals, which C# converts to double.
    /// </summary>
    [IsEpsgType(true)]
    public static class FortMarigot {
        //UTM zone 20N
        [EPSGNumber(16020)]
        public static readonly ProjectedCoordinateSystem UTMZone20N =
            new ProjectedCoordinateSystem (16020, 9001, new TransverseMercator (Latitude.Empty, new Longitude (-63), new Distance (500000, DistanceUnit.Meters), new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7022)), "Fort Marigot / UTM zone 20N");

        //Variant 01
        [EPSGNumber(1903)]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation (1903, GeographicCoordinateSystem.FromEPSGNumber (4621), "Fort Marigot to WGS 84 (1)", new double[]{
                137, 248, -430, 0, 0, 0, 0
            });
    }
}
