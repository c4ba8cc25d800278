/*
 * Defines two Lambert conformal conic systems and one transformation for Scoresbysund 1952 as
 * static read-only fields. Both projections pass zero offsets and a 1.0 factor, so they differ
 * only in their origin latitude and longitude.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class Scoresbysund1952
	{
		/// <summary>
		/// The origin is latitude 70.5 and longitude −24. Unlike the Stereographic constructor,
		/// LambertConformalConic takes the latitude before the longitude.
		/// </summary>
		[EPSGNumber(18425)]
		public static readonly ProjectedCoordinateSystem GreenlandZone5east =
			new ProjectedCoordinateSystem(18425, 9001,
				new LambertConformalConic(
					new Latitude(70.5), new Longitude(-24),
					new Distance(0, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1.0,
					Ellipsoid.FromEPSGNumber(7022)),
				"Scoresbysund 1952 / Greenland zone 5 east");

		/// <summary>
		/// Zone 6 lies 3 degrees south of zone 5 and 8 degrees west of it, at 67.5 and −32.
		/// </summary>
		[EPSGNumber(18426)]
		public static readonly ProjectedCoordinateSystem GreenlandZone6east =
			new ProjectedCoordinateSystem(18426, 9001,
				new LambertConformalConic(
					new Latitude(67.5), new Longitude(-32),
					new Distance(0, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1.0,
					Ellipsoid.FromEPSGNumber(7022)),
				"Scoresbysund 1952 / Greenland zone 6 east");

		/// <summary>
		/// Unlike the Sapper Hill and Selvagem Grande entries, the sixth and seventh values here
		/// are nonzero.
		/// </summary>
		[EPSGNumber(1799)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1799, GeographicCoordinateSystem.FromEPSGNumber(4195),
				"Scoresbysund 1952 to WGS 84 (1)",
				new double[] { 105.0, 326.0, -102.5, 0.0, 0.0, 0.00000394638, 0.9999994 });
	}
} // namespace TorveLin.Geodesy.CoordinateReferenceSystems
