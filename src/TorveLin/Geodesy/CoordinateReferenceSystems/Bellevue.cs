/*
 * Exposes a single transformation as a static readonly field, built on first use of the class from
 * the geographic system GeographicCoordinateSystem.FromEPSGNumber(4714) returns; only the first
 * three of its seven values are non-zero.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Bellevue.
	/// </summary>
	[IsEpsgType(true)]
	public static class Bellevue
	{
		#region CoordinateSystemTransformations
		[EPSGNumber(15801)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15801, GeographicCoordinateSystem.FromEPSGNumber(4714) , "Bellevue to WGS 84 (1)", new double[] { -127 , -769 , 472 , 0 , 0 , 0 , 0 });
		#endregion
	}
}
