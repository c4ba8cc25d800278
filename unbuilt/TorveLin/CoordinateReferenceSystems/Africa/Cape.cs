/*
 * Holds the Cape datum's definitions as static readonly fields built on first use: three southern
 * UTM zones on spheroid 7013 and two transformations whose source is the geographic system for
 * EPSG code 4222. The zones share every parameter but the central meridian, which follows 6 × zone
 * − 183: zone 34 gives 21, 35 gives 27 and 36 gives 33. A false northing of 10,000,000 m keeps
 * southern-hemisphere northings positive.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	/// <summary>
	/// Cape
	/// </summary>
    [global::TorveLin.Geodesy.IsEpsgType(true)]
	public static class Cape
	{
        /// <summary>
		/// UTM zone 34S
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22234)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone34S = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22234,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(21), 
                falseEasting: new Distance(500000, DistanceUnit.meter), 
                falseNorthing: new Distance(10000000, DistanceUnit.meter), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7013)),
			"Cape / UTM zone 34S");

        /// <summary>
		/// UTM zone 35S
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22235)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone35S = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22235,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(27), 
                falseEasting: new Distance(500000, DistanceUnit.meter), 
                falseNorthing: new Distance(10000000, DistanceUnit.meter), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7013)),
			"Cape / UTM zone 35S");

        /// <summary>
		/// UTM zone 36S
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22236)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone36S = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22236,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(33), 
                falseEasting: new Distance(500000, DistanceUnit.meter), 
                falseNorthing: new Distance(10000000, DistanceUnit.meter), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7013)),
			"Cape / UTM zone 36S");

        /// <summary>
		/// Cape to WGS 84 (2)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1129)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant02 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1129,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4222),
			"Cape to WGS 84 (2)",
			new double[7] {-134.73, -110.92, -292.66, 0, 0, 0, 0});

        /// <summary>
		/// Cape to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1128)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant01 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1128,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4222),
			"Cape to WGS 84 (1)",
			new double[7] {-136, -108, -292, 0, 0, 0, 0});

        /// <summary>
        /// The explicit static constructor ties initialisation to the first access of any member,
        /// and it runs after all five field initializers have completed in declaration order.
        /// </summary>
        static Cape()
        {
            // Activation comes last, so no field sees its effect while being built. An exception
            // here leaves the class permanently unusable, surfacing as
            // TypeInitializationException.
            TorveLin.Geodesy.LicenseRoot.Activate();
        }

	}
}
