using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// This class represents a CRS used in Yemen.
	/// </summary>
	/// <remarks>
	/// It is therefore based in the specified <see cref="GeographicCoordinateSystem">GeographicCoordinateSystem</see>.
	/// </remarks>
	[IsEpsgType(true)]
	public static class YemenNGN96
	{
		/// <summary>
		/// UTM zone 38N
		/// </summary>
		[EPSGNumber(16038)]
		public static readonly ProjectedCoordinateSystem UTMZone38N = new ProjectedCoordinateSystem(16038, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7030)), "Yemen NGN96 / UTM zone 38N");

		/// <summary>
		/// UTM zone 39N
		/// </summary>
		[EPSGNumber(16039)]
		public static readonly ProjectedCoordinateSystem UTMZone39N = new ProjectedCoordinateSystem(16039, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7030)), "Yemen NGN96 / UTM zone 39N");

		/// <summary>
		/// Transformation of this coordinate reference system to the World Geodetic System, version 84
		/// </summary>
		[EPSGNumber(1540)]
		public static readonly CoordinateSystemTransformation Variant01 = 
			new CoordinateSystemTransformation(1540, GeographicCoordinateSystem.FromEPSGNumber(4163), "Yemen NGN96 to WGS 84 (1)", new double[7]);
	}
}
