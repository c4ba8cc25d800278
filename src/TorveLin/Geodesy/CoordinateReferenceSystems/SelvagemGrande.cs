/*
 * Declares the Selvagem Grande datum's UTM zone 28N system and its WGS 84 transformation as static
 * read-only fields.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class SelvagemGrande
	{
		/// <summary>
		/// Zone 28 gives 28 × 6 − 183 = −15. EPSG number 16028 is also used by UTMZone28N in
		/// SierraLeone1968, PortoSanto and PortoSanto1995, so the number alone does not single out
		/// this field.
		/// </summary>
		[EPSGNumber(16028)]
		public static readonly ProjectedCoordinateSystem UTMZone28N =
			new ProjectedCoordinateSystem(16028, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(-15),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				"Selvagem Grande / UTM zone 28N");

		[EPSGNumber(1965)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1965, GeographicCoordinateSystem.FromEPSGNumber(4616),
				"Selvagem Grande to WGS 84 (1)",
				new double[] { -289.0, -124.0, 60.0, 0.0, 0.0, 0.0, 0.0 });
	}
} // namespace TorveLin.Geodesy.CoordinateReferenceSystems
