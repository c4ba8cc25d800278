/*
 * Builds two read-only projected coordinate systems, both Transverse Mercator projections on the
 * ellipsoid given by EPSG code 7030; the static constructor then calls LicenseRoot.Activate.
 */
namespace TorveLin.CoordinateReferenceSystems.Asia
{
	using Geodesy;
	using Projections;

	/// <summary>
	/// http://www.epsg.org/Coordinate_Reference_Systems.360.0.html
	/// </summary>
	[IsEpsgType(true)]
	public static class VN_2000
	{
		/// <summary>
		/// Central meridian 105°, false easting 500000 m, no false northing, scale 0.9996.
		/// </summary>
		[EPSGNumber(16048)]
		public static readonly ProjectedCoordinateSystem UTMZone48N = new ProjectedCoordinateSystem(
			16048,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(105),
				new Distance(500000, DistanceUnit.Meters),
				new Distance(0, DistanceUnit.Meters),
				.9996,
				Ellipsoid.FromEPSGNumber(7030)),
			"VN-2000 / UTM zone 48N");

		/// <summary>
		/// Same parameters as zone 48N except central meridian 111°.
		/// </summary>
		[EPSGNumber(16049)]
		public static readonly ProjectedCoordinateSystem UTMZone49N = new ProjectedCoordinateSystem(
			16049,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(111),
				new Distance(500000, DistanceUnit.Meters),
				new Distance(0, DistanceUnit.Meters),
				.9996,
				Ellipsoid.FromEPSGNumber(7030)),
			"VN-2000 / UTM zone 49N");

		static VN_2000()
		{
			// C# runs static field initializers before this body, so both systems already exist
			// when Activate runs.
			LicenseRoot.Activate();
		}
	}
}
