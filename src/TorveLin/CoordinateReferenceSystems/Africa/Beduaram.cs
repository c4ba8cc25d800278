/*
 * Provides one Beduaram transverse Mercator system and one transformation toward WGS 84, both
 * created in the static constructor, which then calls LicenseRoot.Activate.
 */
namespace TorveLin.CoordinateReferenceSystems.Africa
{
	using TorveLin.Geodesy;
	using TorveLin.Projections;

	[IsEpsgType(true)]
	public static class Beduaram
	{
		/// <summary>
		/// TM 13 NE
		/// </summary>
		[EPSGNumber(16413)]
		public static readonly ProjectedCoordinateSystem TM13NE;

		/// <summary>
		/// Beduaram to WGS 84 (2)
		/// </summary>
		[EPSGNumber(15849)]
		public static readonly CoordinateSystemTransformation Variant02;

		static Beduaram()
		{
			// Central meridian 13 matches the number in the field name, and the projection uses
			// ellipsoid 7011, whereas Arc 1960 uses 7012.
			TM13NE = new ProjectedCoordinateSystem(16413, 9001, new TransverseMercator(Latitude.Empty, new Longitude(13), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7011)), "Beduaram / TM 13 NE");
			Variant02 = new CoordinateSystemTransformation(15849, GeographicCoordinateSystem.FromEPSGNumber(4213), "Beduaram to WGS 84 (2)", -106, -87, 188, 0, 0, 0, 0);

			LicenseRoot.Activate();
		}
	}
}
