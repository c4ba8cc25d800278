/*
 * Exposes a single transformation as a static readonly field, built on first use of the class from
 * the geographic system GeographicCoordinateSystem.FromEPSGNumber(4216) returns; only the first
 * three of its seven values are non-zero.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Bermuda 1957.
	/// </summary>
	[IsEpsgType(true)]
	public static class Bermuda1957
	{
		#region CoordinateSystemTransformations
		[EPSGNumber(1124)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1124, GeographicCoordinateSystem.FromEPSGNumber(4216) , "Bermuda 1957 to WGS 84 (1)", new double[] { -73 , 213 , 296 , 0 , 0 , 0 , 0 });
		#endregion
	}
}
