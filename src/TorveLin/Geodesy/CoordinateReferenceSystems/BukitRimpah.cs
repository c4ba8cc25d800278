/*
 * Exposes a single transformation as a static readonly field, built on first use of the class from
 * the geographic system GeographicCoordinateSystem.FromEPSGNumber(4219) returns; only the first
 * three of its seven values are non-zero.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Bukit Rimpah.
	/// </summary>
	[IsEpsgType(true)]
	public static class BukitRimpah
	{
		#region CoordinateSystemTransformations
		[EPSGNumber(1126)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1126, GeographicCoordinateSystem.FromEPSGNumber(4219) , "Bukit Rimpah to WGS 84 (1)", new double[] { -384 , 664 , -48 , 0 , 0 , 0 , 0 });
		#endregion
	}
}
