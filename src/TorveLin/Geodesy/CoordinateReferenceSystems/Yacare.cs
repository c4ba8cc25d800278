using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// This class represents a CRS used in Paraguay.
	/// </summary>
	/// <remarks>
	/// It is therefore based in the specified <see cref="GeographicCoordinateSystem">GeographicCoordinateSystem</see>.
	/// </remarks>
	[IsEpsgType(true)]
	public static class Yacare
	{
		/// <summary>
		/// Transformation of this coordinate reference system to the World Geodetic System, version 84
		/// </summary>
		[EPSGNumber(1234)]
		public static readonly CoordinateSystemTransformation Variant01 = 
			new CoordinateSystemTransformation(1234, GeographicCoordinateSystem.FromEPSGNumber(4309), "Yacare to WGS 84 (1)", new double[] { -155, 171, 37, 0, 0, 0, 0 });
	}
}
