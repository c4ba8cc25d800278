/*
 * Holds two EPSG-tagged transformations that start from the same geographic system, 4231. Each
 * uses all seven values: three offsets, three tiny terms and one near 1.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class ED87
	{
		/// <summary>
		/// This field is declared before Variant01. The two differ in every value, for example
		/// -83.11 against -82.981 in the first.
		/// </summary>
		[EPSGNumber(1960)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1960, GeographicCoordinateSystem.FromEPSGNumber(4231), "ED87 to WGS 84 (2)", new double[] {	-83.11,	-97.38,	-117.22,	0.0000000276004,	-0.000000216663,	0.000000214675,	1.000001218});

		[EPSGNumber(1146)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1146, GeographicCoordinateSystem.FromEPSGNumber(4231), "ED87 to WGS 84 (1)", new double[] {	-82.981,	-99.719,	-110.709,	-0.0000005076,	0.0000001503,	0.0000003898,	0.999999686});
	}
}
