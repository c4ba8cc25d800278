/*
 * Holds two southern UTM systems and one WGS 84 transformation for Sapper Hill 1943 as static
 * read-only fields. Both projections use ellipsoid 7022 and differ only in their central meridian.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class SapperHill1943
	{
		/// <summary>
		/// Zone 20 gives 20 × 6 − 183 = −63. Both southern zones here use a 10000000 m second
		/// offset so that northings stay positive south of the equator.
		/// </summary>
		[EPSGNumber(29220)]
		public static readonly ProjectedCoordinateSystem UTMZone20S =
			new ProjectedCoordinateSystem(29220, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-63),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				"Sapper Hill 1943 / UTM zone 20S");

		/// <summary>
		/// Zone 21 gives 21 × 6 − 183 = −57, six degrees east of zone 20.
		/// </summary>
		[EPSGNumber(29221)]
		public static readonly ProjectedCoordinateSystem UTMZone21S =
			new ProjectedCoordinateSystem(29221, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-57),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				"Sapper Hill 1943 / UTM zone 21S");

		/// <summary>
		/// As in the other single-variant entries, only the first three values are nonzero.
		/// </summary>
		[EPSGNumber(1225)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1225, GeographicCoordinateSystem.FromEPSGNumber(4292),
				"Sapper Hill 1943 to WGS 84 (1)",
				new double[] { -355.0, 21.0, 72.0, 0.0, 0.0, 0.0, 0.0 });
	}
} // namespace TorveLin.Geodesy.CoordinateReferenceSystems
