/*
 * Exposes a single transformation as a static readonly field, built on first use of the class from
 * the geographic system GeographicCoordinateSystem.FromEPSGNumber(4715) returns; only the first
 * three of its seven values are non-zero.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Camp Area Astro.
	/// </summary>
	[IsEpsgType(true)]
	public static class CampAreaAstro
	{
		#region CoordinateSystemTransformations
		[EPSGNumber(15802)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15802, GeographicCoordinateSystem.FromEPSGNumber(4715) , "Camp Area Astro to WGS 84 (1)", new double[] { -104 , -129 , 239 , 0 , 0 , 0 , 0 });
		#endregion
	}
}
