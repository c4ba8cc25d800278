using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// This class represents a CRS used in Suriname.
	/// </summary>
	/// <remarks>
	/// It is therefore based in the specified <see cref="GeographicCoordinateSystem">GeographicCoordinateSystem</see>.
	/// </remarks>
	[IsEpsgType(true)]
	public static class Zanderij
	{
		/// <summary>
		/// Suriname Old TM
		/// </summary>
		[EPSGNumber(31170)]
		public static readonly ProjectedCoordinateSystem SurinameOldTM = 
			new ProjectedCoordinateSystem(31170, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-55.6833333333333), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Zanderij / Suriname Old TM");

		/// <summary>
		/// Suriname TM
		/// </summary>
		[EPSGNumber(31171)]
		public static readonly ProjectedCoordinateSystem SurinameTM = 
			new ProjectedCoordinateSystem(31171, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-55.6833333333333), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7022)), "Zanderij / Suriname TM");

		/// <summary>
		/// TM 54 NW
		/// </summary>
		[EPSGNumber(31154)]
		public static readonly ProjectedCoordinateSystem TM54NW = 
			new ProjectedCoordinateSystem(31154, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-54), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Zanderij / TM 54 NW");

		/// <summary>
		/// Transformation of this coordinate reference system to the World Geodetic System, version 84
		/// </summary>
		[EPSGNumber(1235)]
		public static readonly CoordinateSystemTransformation Variant01 = 
			new CoordinateSystemTransformation(1235, GeographicCoordinateSystem.FromEPSGNumber(4311), "Zanderij to WGS 84 (1)", new double[] {-265, 120, -358, 0, 0, 0, 0});
	}
}
