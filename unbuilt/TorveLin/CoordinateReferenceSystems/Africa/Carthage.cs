/*
 * Collects the Carthage datum's definitions as static fields built on first use, all on spheroid
 * 7011. These are two transformations from the geographic system for EPSG code 4223, a Tunisia
 * Mining Grid, two Lambert Conformal Conic systems and two Transverse Mercator systems. The mining
 * grid alone uses unit code 9036 and its own projection class, with false offsets of 270 and 582
 * km set through Distance.FromKilometers; the others use 9001 and metres. The Lambert pair shares
 * longitude 9.9 and offsets 500,000/300,000 m, differing only in latitude (36 vs 33.3) and scale.
 * TM11NE and UTMZone32N differ only in central meridian, 11 vs 9, where 6 × 32 − 183 = 9.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	/// <summary>
	/// Carthage
	/// </summary>
    [global::TorveLin.Geodesy.IsEpsgType(true)]
	public static class Carthage
	{
        /// <summary>
		/// Carthage to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1130)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant01 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1130,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4223),
			"Carthage to WGS 84 (1)",
			new double[7] {-263, 6, 431, 0, 0, 0, 0});

        /// <summary>
		/// Carthage to WGS 84 (2)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1538)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant02 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1538,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4223),
			"Carthage to WGS 84 (2)",
			new double[7] {-260.1, 5.5, 432.2, 0, 0, 0, 0});

        /// <summary>
		/// Tunisia Mining Grid
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22300)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem TunisiaMiningGrid = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22300,
			9036,
			new TorveLin.Projections.TunisiaMiningGrid(
                latitude: new Latitude(34.937757), 
                longitude: new Longitude(7.051005), 
                falseEasting: Distance.FromKilometers(270), 
                falseNorthing: Distance.FromKilometers(582), 
                spheroid: Ellipsoid.FromEPSGNumber(7011)),
			"Carthage (Paris) / Tunisia Mining Grid");

        /// <summary>
		/// Nord Tunisie
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22391)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem NordTunisie = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22391,
			9001,
			new LambertConformalConic(
                latitude: new Latitude(36), 
                longitude: new Longitude(9.9), 
                falseEasting: new Distance(500000, DistanceUnit.meter), 
                falseNorthing: new Distance(300000, DistanceUnit.meter), 
                scale: 0.999625544, 
                spheroid: Ellipsoid.FromEPSGNumber(7011)),
			"Carthage / Nord Tunisie");

        /// <summary>
		/// Sud Tunisie
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22392)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem SudTunisie = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22392,
			9001,
			new LambertConformalConic(
                latitude: new Latitude(33.3), 
                longitude: new Longitude(9.9), 
                falseEasting: new Distance(500000, DistanceUnit.meter), 
                falseNorthing: new Distance(300000, DistanceUnit.meter), 
                scale: 0.999625769, 
                spheroid: Ellipsoid.FromEPSGNumber(7011)),
			"Carthage / Sud Tunisie");

        /// <summary>
		/// TM 11 NE
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(16411)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem TM11NE = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			16411,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(11), 
                falseEasting: new Distance(500000, DistanceUnit.meter), 
                falseNorthing: new Distance(0, DistanceUnit.meter), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7011)),
			"Carthage / TM 11 NE");

        /// <summary>
		/// UTM zone 32N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22332)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone32N = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22332,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(9), 
                falseEasting: new Distance(500000, DistanceUnit.meter), 
                falseNorthing: new Distance(0, DistanceUnit.meter), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7011)),
			"Carthage / UTM zone 32N");

        /// <summary>
        /// An explicit static constructor makes the seven initializers above run in order at the
        /// first member access, before this body. A throw from any of them surfaces as
        /// TypeInitializationException on that access and on every later one.
        /// </summary>
        static Carthage()
        {
            // Called once, after every field exists. A failure here also marks the type as failed,
            // and the runtime does not retry initialisation.
            TorveLin.Geodesy.LicenseRoot.Activate();
        }

	}
}
