using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// This class represents a CRS used in Senegal.
	/// </summary>
	/// <remarks>
	/// It is therefore based in the specified <see cref="GeographicCoordinateSystem">GeographicCoordinateSystem</see>.
	/// </remarks>
	[IsEpsgType(true)]
	public static class Yoff
	{
		/// <summary>
		/// UTM zone 28N
		/// </summary>
		[EPSGNumber(31028)]
		public static readonly ProjectedCoordinateSystem UTMZone28N = 
			new ProjectedCoordinateSystem(31028, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-15), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7011)), "Yoff / UTM zone 28N");
	}
}
