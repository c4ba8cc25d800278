/*
 * Holds one EPSG-tagged transformation from geographic system 4668, with three non-zero offsets
 * and the other four values zero.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class ED79
	{
		[EPSGNumber(15752)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15752, GeographicCoordinateSystem.FromEPSGNumber(4668), "ED79 to WGS 84 (1)", new double[] {	-86,	-98,	-119,	0,	0,	0,	0});
	}
}
