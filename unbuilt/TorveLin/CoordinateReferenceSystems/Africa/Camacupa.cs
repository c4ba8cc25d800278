/*
 * Defines the Camacupa datum's coordinates as public static readonly fields, built once when the
 * class is first used. There are four Transverse Mercator projected systems on spheroid 7012 with
 * unit code 9001, and ten transformations whose source is the geographic system fetched by EPSG
 * code 4220. Each field repeats its EPSG code in the EPSGNumber attribute and as the first
 * constructor argument, so both must change together. The UTM fields follow central meridian = 6 ×
 * zone − 183: zone 32 gives 9 and zone 33 gives 15. With false northing 10,000,000 m and scale
 * 0.9996, a point 1,000 km south of the equator on the central meridian lands near northing
 * 9,000,400.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	/// <summary>
	/// Camacupa
	/// </summary>
    [global::TorveLin.Geodesy.IsEpsgType(true)]
	public static class Camacupa
	{
        /// <summary>
		/// 1130SE
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22091)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem TM1130SE = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22091,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(11.5), 
                falseEasting: new Distance(500000, DistanceUnit.Meters), 
                falseNorthing: new Distance(10000000, DistanceUnit.Meters), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7012)),
			"Camacupa / TM 11.30 SE");

        /// <summary>
		/// 12SE
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22092)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem TM12SE = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22092,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(12), 
                falseEasting: new Distance(500000, DistanceUnit.Meters), 
                falseNorthing: new Distance(10000000, DistanceUnit.Meters), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7012)),
			"Camacupa / TM 12 SE");

        /// <summary>
		/// UTM zone 32S
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22032)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone32S = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22032,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(9), 
                falseEasting: new Distance(500000, DistanceUnit.Meters), 
                falseNorthing: new Distance(10000000, DistanceUnit.Meters), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7012)),
			"Camacupa / UTM zone 32S");

        /// <summary>
		/// UTM zone 33S
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(22033)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone33S = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			22033,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(15), 
                falseEasting: new Distance(500000, DistanceUnit.Meters), 
                falseNorthing: new Distance(10000000, DistanceUnit.Meters), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7012)),
			"Camacupa / UTM zone 33S");

        /// <summary>
		/// Camacupa to WGS 84 (4)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1321)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant04 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1321,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4220),
			"Camacupa to WGS 84 (4)",
			new double[7] {-41.8, -342.2, -228.2, 0, 0, 0, 0});

        /// <summary>
		/// Camacupa to WGS 84 (3)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1320)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant03 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1320,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4220),
			"Camacupa to WGS 84 (3)",
			new double[7] {-37.2, -370.6, -224, 0, 0, 2.68587E-06, 1.000000219});

        /// <summary>
		/// Camacupa to WGS 84 (8)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1325)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant08 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1325,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4220),
			"Camacupa to WGS 84 (8)",
			new double[7] {-48.6, -345.1, -230.8, 0, 0, 0, 0});

        /// <summary>
		/// Camacupa to WGS 84 (2)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1319)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant02 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1319,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4220),
			"Camacupa to WGS 84 (2)",
			new double[7] {-40, -354, -224, 0, 0, 0, 0});

        /// <summary>
		/// Camacupa to WGS 84 (9)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1326)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant09 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1326,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4220),
			"Camacupa to WGS 84 (9)",
			new double[7] {-41.057, -374.564, -226.287, 0, 0, 2.68587E-06, 1.000000219});

        /// <summary>
		/// Camacupa to WGS 84 (10)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1327)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant10 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1327,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4220),
			"Camacupa to WGS 84 (10)",
			new double[7] {-50.9, -347.6, -231, 0, 0, 0, 0});

        /// <summary>
		/// Camacupa to WGS 84 (5)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1322)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant05 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1322,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4220),
			"Camacupa to WGS 84 (5)",
			new double[7] {-55.5, -348, -229.2, 0, 0, 0, 0});

        /// <summary>
		/// Camacupa to WGS 84 (6)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1323)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant06 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1323,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4220),
			"Camacupa to WGS 84 (6)",
			new double[7] {-43, -337, -233, 0, 0, 0, 0});

        /// <summary>
		/// Camacupa to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1318)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant01 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1318,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4220),
			"Camacupa to WGS 84 (1)",
			new double[7] {-42.01, -332.21, -229.75, 0, 0, 0, 0});

        /// <summary>
		/// Camacupa to WGS 84 (7)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1324)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant07 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1324,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4220),
			"Camacupa to WGS 84 (7)",
			new double[7] {-48, -345, -231, 0, 0, 0, 0});

        /// <summary>
        /// Declaring an explicit static constructor makes the runtime initialise the class at the
        /// first access to any of its members, rather than at a moment of its own choosing. By the
        /// C# rules, every field initializer above runs top to bottom before this body. So each
        /// ProjectedCoordinateSystem, TransverseMercator, Ellipsoid.FromEPSGNumber,
        /// GeographicCoordinateSystem.FromEPSGNumber and CoordinateSystemTransformation call has
        /// already finished here. No field reads another, so their textual order only sets
        /// construction order. If any initializer throws, the class is left unusable and every
        /// later access raises TypeInitializationException.
        /// </summary>
        static Camacupa()
        {
            // Runs once for the type, after all fourteen fields exist, so nothing built in the
            // initializers can rely on this call having happened. A throw here also marks the type
            // as failed for good, and later accesses rethrow without retrying. The transformation
            // arrays are declared as new double[7] with seven values, so the compiler rejects a
            // list with a value added or dropped. Only the first three values are nonzero, except
            // in Variant03 and Variant09, which also set the sixth and seventh.
            TorveLin.Geodesy.LicenseRoot.Activate();
        }

	}
}
