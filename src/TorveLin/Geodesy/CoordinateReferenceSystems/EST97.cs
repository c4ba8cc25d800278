/*
 * Holds one EPSG-tagged transformation from geographic system 4180, and all seven of its values
 * are zero.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class EST97
	{
		[EPSGNumber(1649)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1649, GeographicCoordinateSystem.FromEPSGNumber(4180), "EST97 to WGS 84 (1)", new double[] {	0,	0,	0,	0,	0,	0,	0});
	}
}
