/*
 * Provides the Douala 1948 definitions: one Transverse Mercator system and one transformation from
 * the geographic system for EPSG code 4192. The projection uses spheroid 7022, scale 0.999, and
 * false easting and northing of 1,000,000 m each. With those offsets, a point 100 km west of the
 * central meridian still gets an easting near 1,000,000 − 99,900 = 900,100.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	/// <summary>
	/// Douala 1948
	/// </summary>
    [global::TorveLin.Geodesy.IsEpsgType(true)]
	public static class Douala1948
	{
        /// <summary>
		/// AEF west
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(18415)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem AEFwest = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			18415,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(10.5), 
                falseEasting: new Distance(1000000, DistanceUnit.meter), 
                falseNorthing: new Distance(1000000, DistanceUnit.meter), 
                scale: 0.999, 
                spheroid: Ellipsoid.FromEPSGNumber(7022)),
			"Douala 1948 / AEF west");

        /// <summary>
		/// Douala 1948 to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(15873)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant01 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			15873,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4192),
			"Douala 1948 to WGS 84 (1)",
			new double[7] {-206.1, -174.7, -87.7, 0, 0, 0, 0});

        /// <summary>
        /// Makes both initializers run in order on first access, before activation.
        /// </summary>
        static Douala1948()
        {
            // Runs once, after both fields exist.
            TorveLin.Geodesy.LicenseRoot.Activate();
        }

	}
}
