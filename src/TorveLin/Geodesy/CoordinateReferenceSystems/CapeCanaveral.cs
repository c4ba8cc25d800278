/*
 * Exposes a single transformation as a static readonly field, built on first use of the class from
 * the geographic system GeographicCoordinateSystem.FromEPSGNumber(4717) returns; only the first
 * three of its seven values are non-zero.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Cape Canaveral.
	/// </summary>
	[IsEpsgType(true)]
	public static class CapeCanaveral
	{
		#region CoordinateSystemTransformations
		[EPSGNumber(15804)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15804, GeographicCoordinateSystem.FromEPSGNumber(4717) , "Cape Canaveral to WGS 84 (1)", new double[] { -2 , 151 , 181 , 0 , 0 , 0 , 0 });
		#endregion
	}
}
