/*
 * Declares two Lambert Conformal Conic projected systems and three transformations from the
 * geographic system that GeographicCoordinateSystem.FromEPSGNumber(4313) returns, all as static
 * readonly fields built in textual order during type initialization. If any FromEPSGNumber lookup
 * throws there, every later access to the class fails with a TypeInitializationException, so each
 * number passed must resolve.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Belge 1972.
	/// </summary>
	[IsEpsgType(true)]
	public static class Belge1972
	{
		#region ProjectedCoordinateSystems
		/// <summary>
		/// The EPSGNumber attribute value repeats the first constructor argument, here and on every
		/// field of this class; keep the two equal when editing either.
		/// </summary>
		[EPSGNumber(31300)]
		public static readonly ProjectedCoordinateSystem BelgeLambert72 = new ProjectedCoordinateSystem(31300, 9001, new TorveLin.Projections.LambertConformalConic(new Latitude(90), new Longitude(4.35693972222222), new Latitude(49.8333333333333), new Latitude(51.1666666666667), new Distance(150000.0126,DistanceUnit.Meters), new Distance(5400088.438,DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7022)), "Belge 1972 / Belge Lambert 72");
		/// <summary>
		/// Lists its two latitudes in the opposite order to BelgeLambert72 and with slightly
		/// different values, and it also uses a different longitude and first distance, so the two
		/// fields are not interchangeable.
		/// </summary>
		[EPSGNumber(31370)]
		public static readonly ProjectedCoordinateSystem BelgianLambert72 = new ProjectedCoordinateSystem(31370, 9001, new TorveLin.Projections.LambertConformalConic(new Latitude(90), new Longitude(4.36748666666667), new Latitude(51.1666672222222), new Latitude(49.8333338888889), new Distance(150000.013,DistanceUnit.Meters), new Distance(5400088.438,DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7022)), "Belge 1972 / Belgian Lambert 72");
		#endregion
		#region CoordinateSystemTransformations
		[EPSGNumber(15749)]
		public static readonly CoordinateSystemTransformation D72toWGS84Variant03 = new CoordinateSystemTransformation(15749, GeographicCoordinateSystem.FromEPSGNumber(4313) , "BD72 to WGS 84 (3)", new double[] { -106.8686 , 52.2978 , -103.7239 , 1.63188e-06 , -2.2156e-06 , 8.93124e-06 , 1.000001275 });
		/// <summary>
		/// Only the first three of the seven values are non-zero, unlike variants 01 and 03, which
		/// fill all seven.
		/// </summary>
		[EPSGNumber(1610)]
		public static readonly CoordinateSystemTransformation D72toWGS84Variant02 = new CoordinateSystemTransformation(1610, GeographicCoordinateSystem.FromEPSGNumber(4313) , "BD72 to WGS 84 (2)", new double[] { -125.8 , 79.9 , -100.5 , 0 , 0 , 0 , 0 });
		[EPSGNumber(1609)]
		public static readonly CoordinateSystemTransformation D72toWGS84Variant01 = new CoordinateSystemTransformation(1609, GeographicCoordinateSystem.FromEPSGNumber(4313) , "BD72 to WGS 84 (1)", new double[] { -99.059 , 53.322 , -112.486 , 2.03137e-06 , -4.02395e-06 , 9.13874e-06 , 0.999999 });
		#endregion
	}
}
