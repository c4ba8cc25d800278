/*
 * Defines two transverse Mercator grids for Sierra Leone 1924 and no transformation. Both grids
 * pass 9094 as the second constructor argument, where the other classes here pass 9001.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class SierraLeone1924
	{
		/// <summary>
		/// The origin latitude 6.66666666666667 is 6 + 2/3 degrees. An explicit latitude and a 1.0
		/// factor set this grid apart from the UTM entries, which use Latitude.Empty and 0.9996.
		/// </summary>
		[EPSGNumber(19963)]
		public static readonly ProjectedCoordinateSystem NewColonyGrid =
			new ProjectedCoordinateSystem(19963, 9094,
				new TransverseMercator(
					new Latitude(6.66666666666667), new Longitude(-12),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1.0,
					Ellipsoid.FromEPSGNumber(7029)),
				"Sierra Leone 1924 / New Colony Grid");

		/// <summary>
		/// This grid has the same origin, factor and ellipsoid as NewColonyGrid; only the two
		/// Distance offsets change, from 500000/0 to 800000/600000.
		/// </summary>
		[EPSGNumber(19964)]
		public static readonly ProjectedCoordinateSystem NewWarOfficeGrid =
			new ProjectedCoordinateSystem(19964, 9094,
				new TransverseMercator(
					new Latitude(6.66666666666667), new Longitude(-12),
					new Distance(800000, DistanceUnit.Meters),
					new Distance(600000, DistanceUnit.Meters),
					1.0,
					Ellipsoid.FromEPSGNumber(7029)),
				"Sierra Leone 1924 / New War Office Grid");
	}
} // namespace TorveLin.Geodesy.CoordinateReferenceSystems
