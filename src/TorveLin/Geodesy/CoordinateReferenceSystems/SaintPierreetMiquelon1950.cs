/*
 * Defines the Saint Pierre et Miquelon 1950 datum's UTM projected system and its WGS 84
 * transformation as static read-only fields. Each field is built once when the class is
 * initialized and tagged with the same EPSG number it passes as its first constructor argument.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class SaintPierreetMiquelon1950
	{
		/// <summary>
		/// Zone 21 gives a central meridian of 21 × 6 − 183 = −57; it is a northern zone, so the
		/// second Distance offset is 0.
		/// </summary>
		[EPSGNumber(16021)]
		public static readonly ProjectedCoordinateSystem UTMZone21N =
			new ProjectedCoordinateSystem(16021, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-57),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7008)),
				"Saint Pierre et Miquelon 1950 / UTM zone 21N");

		/// <summary>
		/// Only the first three of its seven parameters are nonzero.
		/// </summary>
		[EPSGNumber(1923)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1923, GeographicCoordinateSystem.FromEPSGNumber(4638),
				"Saint Pierre et Miquelon 1950 to WGS 84 (1)",
				new double[] { 30.0, 430.0, 368.0, 0.0, 0.0, 0.0, 0.0 });
	}
} // namespace TorveLin.Geodesy.CoordinateReferenceSystems
