/*
 * Holds the Yemen NGN96 projections for UTM zones 38N and 39N and a transformation to WGS 84, each
 * tagged with its EPSG number; the static constructor checks the license once the fields exist.
 */
namespace TorveLin.CoordinateReferenceSystems.Asia
{
	using Projections;
	using Geodesy;

	[IsEpsgType(true)]
	public static class YemenNGN96
	{
		/// <summary>
		/// The central meridian is 45° here and 51° for zone 39N.
		/// </summary>
		[EPSGNumber(16038)]
		public static readonly ProjectedCoordinateSystem
			UTMZone38N =
			new ProjectedCoordinateSystem(
			16038,
			9001,
			new TransverseMercator(
			Latitude.Empty,
			new Longitude(45.0),
			new Distance(500000.0, DistanceUnit.Meters),
			new Distance(0.0, DistanceUnit.Meters),
			0.9996,
			Ellipsoid.FromEPSGNumber(7030)),
			@"Yemen NGN96 / UTM zone 38N");

		[EPSGNumber(16039)]
		public static readonly ProjectedCoordinateSystem
			UTMZone39N =
			new ProjectedCoordinateSystem(
			16039,
			9001,
			new TransverseMercator(
			Latitude.Empty,
			new Longitude(51.0),
			new Distance(500000.0, DistanceUnit.Meters),
			new Distance(0.0, DistanceUnit.Meters),
			0.9996,
			Ellipsoid.FromEPSGNumber(7030)),
			@"Yemen NGN96 / UTM zone 39N");

		[EPSGNumber(1540)]
		public static readonly
			CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
			1540,
			GeographicCoordinateSystem.FromEPSGNumber(4163),
			"Yemen NGN96 to WGS 84 (1)",
			new double[7]);

		/// <summary>
		/// Field initializers run before this body, so a failed check leaves the type unusable.
		/// </summary>
		static YemenNGN96()
		{
			LicenseRoot.Activate();
		}
	}
}
