/*
 * Holds two adjacent northern UTM systems and one WGS 84 transformation for Sierra Leone 1968 as
 * static read-only fields. Both projections are built on ellipsoid 7012.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class SierraLeone1968
	{
		/// <summary>
		/// Zone 28 gives −15. This field has the same EPSG number and member name as the one in
		/// SelvagemGrande but uses ellipsoid 7012 instead of 7022.
		/// </summary>
		[EPSGNumber(16028)]
		public static readonly ProjectedCoordinateSystem UTMZone28N =
			new ProjectedCoordinateSystem(16028, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-15),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7012)),
				"Sierra Leone 1968 / UTM zone 28N");

		/// <summary>
		/// Zone 29 gives 29 × 6 − 183 = −9, six degrees east of zone 28.
		/// </summary>
		[EPSGNumber(16029)]
		public static readonly ProjectedCoordinateSystem UTMZone29N =
			new ProjectedCoordinateSystem(16029, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-9),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7012)),
				"Sierra Leone 1968 / UTM zone 29N");

		/// <summary>
		/// Transformation 1614 starts from geographic system 4175 and sets only three nonzero
		/// values.
		/// </summary>
		[EPSGNumber(1614)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1614, GeographicCoordinateSystem.FromEPSGNumber(4175),
				"Sierra Leone 1968 to WGS 84 (1)",
				new double[] { -88.0, 4.0, 101.0, 0.0, 0.0, 0.0, 0.0 });
	}
} // namespace TorveLin.Geodesy.CoordinateReferenceSystems
