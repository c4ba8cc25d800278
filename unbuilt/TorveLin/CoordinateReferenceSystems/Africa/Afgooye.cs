/*
 * Defines Afgooye reference data: UTM zones 38N and 39N on ellipsoid 7024, plus one transformation
 * toward WGS 84 from geographic system 4205, all built in the static constructor before
 * LicenseRoot.Activate.
 */
namespace TorveLin.CoordinateReferenceSystems.Africa
{
	using TorveLin.Geodesy;
	using TorveLin.Projections;

	[IsEpsgType(true)]
	public static class Afgooye
	{
		/// <summary>
		/// UTM zone 38N
		/// </summary>
		[EPSGNumber(20538)]
		public static readonly ProjectedCoordinateSystem UTMZone38N;

		/// <summary>
		/// UTM zone 39N
		/// </summary>
		[EPSGNumber(20539)]
		public static readonly ProjectedCoordinateSystem UTMZone39N;

		/// <summary>
		/// Afgooye to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1107)]
		public static readonly CoordinateSystemTransformation Variant01;

		static Afgooye()
		{
			// Zone 38 gives 38×6−183 = 45 and zone 39 gives 51; both are northern zones, so false
			// northing stays 0, while false easting is 500000 and scale 0.9996, as in every UTM
			// line here.
			UTMZone38N = new ProjectedCoordinateSystem(20538, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7024)), "Afgooye / UTM zone 38N");
			UTMZone39N = new ProjectedCoordinateSystem(20539, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7024)), "Afgooye / UTM zone 39N");
			Variant01 = new CoordinateSystemTransformation(1107, GeographicCoordinateSystem.FromEPSGNumber(4205), "Afgooye to WGS 84 (1)", -43, -163, 45, 0, 0, 0, 0);

			LicenseRoot.Activate();
		}
	}
}
