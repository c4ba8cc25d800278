/*
 * Declares four Transverse Mercator projected systems on the ellipsoid from
 * Ellipsoid.FromEPSGNumber(7012) and ten transformations from the geographic system
 * GeographicCoordinateSystem.FromEPSGNumber(4220) returns, all static readonly fields built in
 * textual order during type initialization. Every projected field shares the 500000 and 10000000
 * offsets, Latitude.Empty and scale 0.9996, and differs only in longitude. The transformation
 * fields are not declared in variant order, so find a variant by its name suffix, not by position.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Camacupa.
	/// </summary>
	[IsEpsgType(true)]
	public static class Camacupa
	{
		#region ProjectedCoordinateSystems
		/// <summary>
		/// The two TM fields use longitudes 11.5 and 12, between the 9 and 15 of the UTM fields
		/// below.
		/// </summary>
		[EPSGNumber(22091)]
		public static readonly ProjectedCoordinateSystem TM1130SE = new ProjectedCoordinateSystem(22091, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(11.5), new Distance(500000,DistanceUnit.Meters), new Distance(10000000,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7012)), "Camacupa / TM 11.30 SE");
		[EPSGNumber(22092)]
		public static readonly ProjectedCoordinateSystem TM12SE = new ProjectedCoordinateSystem(22092, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(12), new Distance(500000,DistanceUnit.Meters), new Distance(10000000,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7012)), "Camacupa / TM 12 SE");
		/// <summary>
		/// Longitude 9 follows the UTM rule 6 × zone − 183 for zone 32 (192 − 183); the 10000000
		/// second distance is the value every S zone in these classes uses.
		/// </summary>
		[EPSGNumber(22032)]
		public static readonly ProjectedCoordinateSystem UTMZone32S = new ProjectedCoordinateSystem(22032, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(9), new Distance(500000,DistanceUnit.Meters), new Distance(10000000,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7012)), "Camacupa / UTM zone 32S");
		/// <summary>
		/// Zone 33 gives 6 × 33 − 183 = 15, the longitude passed here.
		/// </summary>
		[EPSGNumber(22033)]
		public static readonly ProjectedCoordinateSystem UTMZone33S = new ProjectedCoordinateSystem(22033, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(500000,DistanceUnit.Meters), new Distance(10000000,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7012)), "Camacupa / UTM zone 33S");
		#endregion
		#region CoordinateSystemTransformations
		/// <summary>
		/// EPSG numbers run 1317 + variant for all ten fields, for example 1317 + 4 = 1321 for this
		/// variant 04.
		/// </summary>
		[EPSGNumber(1321)]
		public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(1321, GeographicCoordinateSystem.FromEPSGNumber(4220) , "Camacupa to WGS 84 (4)", new double[] { -41.8 , -342.2 , -228.2 , 0 , 0 , 0 , 0 });
		/// <summary>
		/// Variants 03 and 09 are the only ones with non-zero values past the third, and they share
		/// the same last four values (0, 0, 2.68587e-06, 1.000000219); the rest have only the first
		/// three non-zero.
		/// </summary>
		[EPSGNumber(1320)]
		public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1320, GeographicCoordinateSystem.FromEPSGNumber(4220) , "Camacupa to WGS 84 (3)", new double[] { -37.2 , -370.6 , -224 , 0 , 0 , 2.68587e-06 , 1.000000219 });
		[EPSGNumber(1325)]
		public static readonly CoordinateSystemTransformation Variant08 = new CoordinateSystemTransformation(1325, GeographicCoordinateSystem.FromEPSGNumber(4220) , "Camacupa to WGS 84 (8)", new double[] { -48.6 , -345.1 , -230.8 , 0 , 0 , 0 , 0 });
		[EPSGNumber(1319)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1319, GeographicCoordinateSystem.FromEPSGNumber(4220) , "Camacupa to WGS 84 (2)", new double[] { -40 , -354 , -224 , 0 , 0 , 0 , 0 });
		[EPSGNumber(1326)]
		public static readonly CoordinateSystemTransformation Variant09 = new CoordinateSystemTransformation(1326, GeographicCoordinateSystem.FromEPSGNumber(4220) , "Camacupa to WGS 84 (9)", new double[] { -41.057 , -374.564 , -226.287 , 0 , 0 , 2.68587e-06 , 1.000000219 });
		[EPSGNumber(1327)]
		public static readonly CoordinateSystemTransformation Variant10 = new CoordinateSystemTransformation(1327, GeographicCoordinateSystem.FromEPSGNumber(4220) , "Camacupa to WGS 84 (10)", new double[] { -50.9 , -347.6 , -231 , 0 , 0 , 0 , 0 });
		[EPSGNumber(1322)]
		public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(1322, GeographicCoordinateSystem.FromEPSGNumber(4220) , "Camacupa to WGS 84 (5)", new double[] { -55.5 , -348 , -229.2 , 0 , 0 , 0 , 0 });
		[EPSGNumber(1323)]
		public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(1323, GeographicCoordinateSystem.FromEPSGNumber(4220) , "Camacupa to WGS 84 (6)", new double[] { -43 , -337 , -233 , 0 , 0 , 0 , 0 });
		/// <summary>
		/// Variant 01 is declared near the end; its first three values (-42.01, -332.21, -229.75)
		/// lie within a few units of most other variants here.
		/// </summary>
		[EPSGNumber(1318)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1318, GeographicCoordinateSystem.FromEPSGNumber(4220) , "Camacupa to WGS 84 (1)", new double[] { -42.01 , -332.21 , -229.75 , 0 , 0 , 0 , 0 });
		[EPSGNumber(1324)]
		public static readonly CoordinateSystemTransformation Variant07 = new CoordinateSystemTransformation(1324, GeographicCoordinateSystem.FromEPSGNumber(4220) , "Camacupa to WGS 84 (7)", new double[] { -48 , -345 , -231 , 0 , 0 , 0 , 0 });
		#endregion
	}
}
