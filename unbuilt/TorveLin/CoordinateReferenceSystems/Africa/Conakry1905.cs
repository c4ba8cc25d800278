/*
 * Provides the Conakry 1905 definitions: two northern UTM zones on spheroid 7011 with zero false
 * northing, and one transformation from the geographic system for EPSG code 4315. Zones 28 and 29
 * give central meridians 6 × 28 − 183 = −15 and 6 × 29 − 183 = −9, which is why both longitudes
 * are negative, west of Greenwich.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	/// <summary>
	/// Conakry 1905
	/// </summary>
    [global::TorveLin.Geodesy.IsEpsgType(true)]
	public static class Conakry1905
	{
        /// <summary>
		/// UTM zone 28N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(31528)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone28N = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			31528,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(-15), 
                falseEasting: new Distance(500000, DistanceUnit.meter), 
                falseNorthing: new Distance(0, DistanceUnit.meter), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7011)),
			"Conakry 1905 / UTM zone 28N");

        /// <summary>
		/// UTM zone 29N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(31529)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone29N = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			31529,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(-9), 
                falseEasting: new Distance(500000, DistanceUnit.meter), 
                falseNorthing: new Distance(0, DistanceUnit.meter), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7011)),
			"Conakry 1905 / UTM zone 29N");

        /// <summary>
		/// Conakry 1905 to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1517)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant01 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1517,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4315),
			"Conakry 1905 to WGS 84 (1)",
			new double[7] {-23, 259, -9, 0, 0, 0, 0});

        /// <summary>
        /// Its presence makes the three initializers run, in order, at the first access to the
        /// class and before this body.
        /// </summary>
        static Conakry1905()
        {
            // Activation runs last and only once; a throw here makes every later use of the class
            // fail with TypeInitializationException.
            TorveLin.Geodesy.LicenseRoot.Activate();
        }

	}
}
