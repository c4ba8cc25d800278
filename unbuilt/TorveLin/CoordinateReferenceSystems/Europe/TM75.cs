/*
 * Holds TM75 coordinate definitions as read-only statics tagged with EPSG numbers: the Irish Grid
 * projection and two transformations that both start from geographic system 4300, each with its
 * own parameter set.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
    [IsEpsgType(true)]
    public static class TM75
    {		
		[EPSGNumber(29903)]
		public static readonly ProjectedCoordinateSystem IrishGrid
            = new ProjectedCoordinateSystem(
                29903, 9001,
                new Projections.TransverseMercator(
                    new Latitude(53.5), new Longitude(-8), new Distance(200000, DistanceUnit.Meter),
                    new Distance(250000, DistanceUnit.Meter), 1.000035,
                    Ellipsoid.FromEPSGNumber(7002)),
                "TM75 / Irish Grid");

        /// <summary>
        /// Only the first three of this variant's seven values are nonzero, while Variant02 fills
        /// all seven.
        /// </summary>
        [EPSGNumber(1956)]
        public static readonly CoordinateSystemTransformation Variant03 = 
            new CoordinateSystemTransformation(
                1956, GeographicCoordinateSystem.FromEPSGNumber(4300),
                "TM75 to WGS 84 (3)",
                new double[] { 506.0, -122.0, 611.0, 0, 0, 0, 0 });
        
        [EPSGNumber(1954)]
        public static readonly CoordinateSystemTransformation Variant02 = 
            new CoordinateSystemTransformation(
                1954, GeographicCoordinateSystem.FromEPSGNumber(4300),
                "TM75 to WGS 84 (2)",
                new double[] { 482.5, -130.6, 564.6, -5.05176e-06, -1.0375e-06, -3.05917e-06, 1.00000815 });

        /// <summary>
        /// The field initializers above run before this body on first use of the class, and if
        /// validation throws, later access fails with TypeInitializationException.
        /// </summary>
        static TM75()
        {
            LicenseRoot.Activate();
        }
    }
}
