/*
 * Declares five Transverse Mercator projected systems on the ellipsoid from
 * Ellipsoid.FromEPSGNumber(7022) and ten transformations, all from the geographic system
 * GeographicCoordinateSystem.FromEPSGNumber(4218) returns, as static readonly fields. They are
 * built in textual order during type initialization, so a lookup that throws makes the whole class
 * unusable afterwards. Each transformation's field name suffix matches the number in parentheses
 * in its name string, but the fields are not declared in that numeric order.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Bogota 1975.
	/// </summary>
	[IsEpsgType(true)]
	public static class Bogota1975
	{
		#region ProjectedCoordinateSystems
		/// <summary>
		/// The four Colombia zones share the latitude 4.61571388888889, both 1000000 offsets and
		/// scale 1, and differ only in longitude, which steps by 3 degrees: -77.069… (West),
		/// -74.069… (Bogota), -71.069… (East Central), -68.069… (East).
		/// </summary>
		[EPSGNumber(21897)]
		public static readonly ProjectedCoordinateSystem ColombiaBogotaZone = new ProjectedCoordinateSystem(21897, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(4.61571388888889), new Longitude(-74.0690833333333), new Distance(1000000,DistanceUnit.Meters), new Distance(1000000,DistanceUnit.Meters), 1.00000000, Ellipsoid.FromEPSGNumber(7022)), "Bogota 1975 / Colombia Bogota zone");
		[EPSGNumber(21899)]
		public static readonly ProjectedCoordinateSystem ColombiaEast = new ProjectedCoordinateSystem(21899, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(4.61571388888889), new Longitude(-68.0690833333333), new Distance(1000000,DistanceUnit.Meters), new Distance(1000000,DistanceUnit.Meters), 1.00000000, Ellipsoid.FromEPSGNumber(7022)), "Bogota 1975 / Colombia East");
		[EPSGNumber(21898)]
		public static readonly ProjectedCoordinateSystem ColombiaEastCentralZone = new ProjectedCoordinateSystem(21898, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(4.61571388888889), new Longitude(-71.0690833333333), new Distance(1000000,DistanceUnit.Meters), new Distance(1000000,DistanceUnit.Meters), 1.00000000, Ellipsoid.FromEPSGNumber(7022)), "Bogota 1975 / Colombia East Central zone");
		[EPSGNumber(21896)]
		public static readonly ProjectedCoordinateSystem ColombiaWestZone = new ProjectedCoordinateSystem(21896, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(4.61571388888889), new Longitude(-77.0690833333333), new Distance(1000000,DistanceUnit.Meters), new Distance(1000000,DistanceUnit.Meters), 1.00000000, Ellipsoid.FromEPSGNumber(7022)), "Bogota 1975 / Colombia West zone");
		/// <summary>
		/// Longitude -75 follows the UTM rule 6 × zone − 183 for zone 18 (108 − 183), with
		/// Latitude.Empty, 500000 and 0 offsets and scale 0.9996 instead of the zone fields'
		/// values.
		/// </summary>
		[EPSGNumber(21818)]
		public static readonly ProjectedCoordinateSystem UTMZone18N = new ProjectedCoordinateSystem(21818, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7022)), "Bogota 1975 / UTM zone 18N");
		#endregion
		#region CoordinateSystemTransformations
		/// <summary>
		/// For variants 03 to 10 the EPSG number is 15709 + 2 × variant, for example 15709 + 18 =
		/// 15727 here for variant 09; variants 01 and 02 use 1125 and 1597 instead.
		/// </summary>
		[EPSGNumber(15727)]
		public static readonly CoordinateSystemTransformation Variant09 = new CoordinateSystemTransformation(15727, GeographicCoordinateSystem.FromEPSGNumber(4218) , "Bogota 1975 to WGS 84 (9)", new double[] { -305.356 , 222.004 , -30.023 , 4.69808e-05 , -5.00312e-06 , 9.57866e-05 , 1.000006326 });
		/// <summary>
		/// Variants 01 and 02 are the only ones here whose last four values are all zero; their
		/// first three values differ by only a few units (304.5 against 307, for example).
		/// </summary>
		[EPSGNumber(1597)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1597, GeographicCoordinateSystem.FromEPSGNumber(4218) , "Bogota 1975 to WGS 84 (2)", new double[] { 304.5 , 306.5 , -318.1 , 0 , 0 , 0 , 0 });
		[EPSGNumber(1125)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1125, GeographicCoordinateSystem.FromEPSGNumber(4218) , "Bogota 1975 to WGS 84 (1)", new double[] { 307 , 304 , -318 , 0 , 0 , 0 , 0 });
		/// <summary>
		/// Variant 03 has the largest values of the ten, with a seventh value below 1
		/// (0.999979184), while variants 09, 08 and 07 have theirs slightly above 1.
		/// </summary>
		[EPSGNumber(15715)]
		public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(15715, GeographicCoordinateSystem.FromEPSGNumber(4218) , "Bogota 1975 to WGS 84 (3)", new double[] { -806.413 , -263.5 , -622.671 , -6.01858e-05 , 1.45e-05 , 0.000189246 , 0.999979184 });
		[EPSGNumber(15717)]
		public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(15717, GeographicCoordinateSystem.FromEPSGNumber(4218) , "Bogota 1975 to WGS 84 (4)", new double[] { 100.783 , 187.382 , -47 , 4.47184e-05 , -1.17509e-05 , 4.02797e-05 , 0.999986434 });
		[EPSGNumber(15719)]
		public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(15719, GeographicCoordinateSystem.FromEPSGNumber(4218) , "Bogota 1975 to WGS 84 (5)", new double[] { 336.026 , 348.565 , 252.978 , 8.35881e-05 , 3.05747e-05 , -7.57303e-06 , 0.999994228 });
		[EPSGNumber(15721)]
		public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(15721, GeographicCoordinateSystem.FromEPSGNumber(4218) , "Bogota 1975 to WGS 84 (6)", new double[] { 963.273 , 486.386 , 190.997 , 7.99217e-05 , 8.0907e-06 , -0.00010517 , 0.999986101 });
		[EPSGNumber(15725)]
		public static readonly CoordinateSystemTransformation Variant08 = new CoordinateSystemTransformation(15725, GeographicCoordinateSystem.FromEPSGNumber(4218) , "Bogota 1975 to WGS 84 (8)", new double[] { -0.562 , 244.299 , -456.938 , -3.32915e-05 , 4.00101e-05 , 4.50721e-05 , 1.000003747 });
		/// <summary>
		/// Variant 10 is declared after variant 08 and before variant 07, so the declaration order
		/// cannot be used to infer variant numbers.
		/// </summary>
		[EPSGNumber(15729)]
		public static readonly CoordinateSystemTransformation Variant10 = new CoordinateSystemTransformation(15729, GeographicCoordinateSystem.FromEPSGNumber(4218) , "Bogota 1975 to WGS 84 (10)", new double[] { 221.899 , 274.136 , -397.554 , -1.36157e-05 , 2.17443e-06 , 1.36241e-05 , 0.9999978 });
		[EPSGNumber(15723)]
		public static readonly CoordinateSystemTransformation Variant07 = new CoordinateSystemTransformation(15723, GeographicCoordinateSystem.FromEPSGNumber(4218) , "Bogota 1975 to WGS 84 (7)", new double[] { -90.29 , 247.559 , -21.989 , 4.21637e-05 , 2.03042e-05 , 6.20962e-05 , 1.000002182 });
		#endregion
	}
}
