/*
 * Provides UTM zone 28N as a Transverse Mercator at longitude -15, with Distances 500000 and 0,
 * scale 0.9996 and the same ellipsoid 7022 as MonteMario. It also provides one transformation from
 * system 4616 that sets only its first three values: -289, -124 and 60.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// CRS from epsg.
	/// </summary>
	[IsEpsgType(true)]
	public static class SelvagemGrande
	{
		/// <summary>
		/// Selvagem Grande / UTM zone 28N (16028).
		/// </summary>
		[EPSGNumber(16028)]
		public static readonly ProjectedCoordinateSystem UTMZone28N =
			new ProjectedCoordinateSystem(16028, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(-15),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					0.9996, Ellipsoid.FromEPSGNumber(7022)),
				@"Selvagem Grande / UTM zone 28N");

		/// <summary>
		/// Selvagem Grande to WGS 84 (1) (1965).
		/// </summary>
		[EPSGNumber(1965)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1965,
				GeographicCoordinateSystem.FromEPSGNumber(4616),
				"Selvagem Grande to WGS 84 (1)",
				new double[7]
				{
					-289,
					-124,
					60,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// Runs both field initializers before activation.
		/// </summary>
		static SelvagemGrande()
		{
			LicenseRoot.Activate();
		}
	}
}
