/*
 * Holds one EPSG-tagged transformation from geographic system 4133. Its offsets are below one in
 * size, and its seventh value is just under 1.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class EST92
	{
		[EPSGNumber(1333)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1333, GeographicCoordinateSystem.FromEPSGNumber(4133), "EST92 to WGS 84 (1)", new double[] {	0.055,	-0.541,	-0.185,	0.0000000887209,	-0.00000000145444,	-0.0000000339370,	0.999999986});
	}
}
