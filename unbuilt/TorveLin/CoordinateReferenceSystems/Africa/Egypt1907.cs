/*
 * Provides the Egypt 1907 definitions: four Transverse Mercator belts on spheroid 7020 with
 * latitude 30 and scale 1, and one transformation from the geographic system for EPSG code 4229.
 * PurpleBelt and ExtendedPurpleBelt share central meridian 27 and false easting 700,000 m,
 * differing only in false northing, 200,000 vs 1,200,000 m. So one point's northing differs by
 * exactly 1,000,000 m between them. The belts are not declared in EPSG-number order; since no
 * field reads another, that order only decides construction order.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	/// <summary>
	/// Egypt 1907
	/// </summary>
    [global::TorveLin.Geodesy.IsEpsgType(true)]
	public static class Egypt1907
	{
        /// <summary>
		/// Blue Belt
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22991)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem BlueBelt = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22991,
			9001,
			new TransverseMercator(
                latitude: new Latitude(30), 
                longitude: new Longitude(35), 
                falseEasting: new Distance(300000, DistanceUnit.meter), 
                falseNorthing: new Distance(1100000, DistanceUnit.meter), 
                scale: 1, 
                spheroid: Ellipsoid.FromEPSGNumber(7020)),
			"Egypt 1907 / Blue Belt");

        /// <summary>
		/// Extended Purple Belt
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22994)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem ExtendedPurpleBelt = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22994,
			9001,
			new TransverseMercator(
                latitude: new Latitude(30), 
                longitude: new Longitude(27), 
                falseEasting: new Distance(700000, DistanceUnit.meter), 
                falseNorthing: new Distance(1200000, DistanceUnit.meter), 
                scale: 1, 
                spheroid: Ellipsoid.FromEPSGNumber(7020)),
			"Egypt 1907 / Extended Purple Belt");

        /// <summary>
		/// Purple Belt
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22993)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem PurpleBelt = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22993,
			9001,
			new TransverseMercator(
                latitude: new Latitude(30), 
                longitude: new Longitude(27), 
                falseEasting: new Distance(700000, DistanceUnit.meter), 
                falseNorthing: new Distance(200000, DistanceUnit.meter), 
                scale: 1, 
                spheroid: Ellipsoid.FromEPSGNumber(7020)),
			"Egypt 1907 / Purple Belt");

        /// <summary>
		/// Red Belt
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22992)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem RedBelt = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22992,
			9001,
			new TransverseMercator(
                latitude: new Latitude(30), 
                longitude: new Longitude(31), 
                falseEasting: new Distance(615000, DistanceUnit.meter), 
                falseNorthing: new Distance(810000, DistanceUnit.meter), 
                scale: 1, 
                spheroid: Ellipsoid.FromEPSGNumber(7020)),
			"Egypt 1907 / Red Belt");

        /// <summary>
		/// Egypt 1907 to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1148)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant01 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1148,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4229),
			"Egypt 1907 to WGS 84 (1)",
			new double[7] {-130, 110, -13, 0, 0, 0, 0});

        /// <summary>
        /// The explicit static constructor makes all five initializers run in declaration order at
        /// the first access to the class, before this body.
        /// </summary>
        static Egypt1907()
        {
            // Activation comes after every belt and the transformation exist. A throw here leaves
            // the class failed, and later accesses raise TypeInitializationException.
            TorveLin.Geodesy.LicenseRoot.Activate();
        }

	}
}
