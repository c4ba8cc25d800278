/*
 * Holds three Gauss-Kruger projected systems and one seven-value transformation to WGS 84 for a
 * single datum. C# runs the Variant01 field initialiser before the static constructor body, which
 * then assigns the three zones and calls LicenseRoot.Activate last. The zones share ellipsoid
 * 7024, unit code 9001 and scale 1, and differ only in meridian and false easting.
 */
namespace TorveLin.CoordinateReferenceSystems.EasternEurope {
	using Geodesy;
	using Projections;

	/// <summary>
	/// Defines EPSG projected coordinate reference systems and the WGS 84 transformation for the Pulkovo 1942(83) datum.
	/// </summary>
	[IsEpsgType(true)]
	public static class Pulkovo1942_83 {
		/// <summary>
		/// Pulkovo 1942(83) / Gauss-Kruger zone 3
		/// </summary>
		[EPSGNumber(16263)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone3;

		/// <summary>
		/// Pulkovo 1942(83) / Gauss-Kruger zone 4
		/// </summary>
		[EPSGNumber(16264)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4;

		/// <summary>
		/// Pulkovo 1942(83) / Gauss-Kruger zone 5
		/// </summary>
		[EPSGNumber(16265)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone5;

		/// <summary>
		/// Pulkovo 1942(83) to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1675)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
			1675,
			GeographicCoordinateSystem.FromEPSGNumber(4178),
			@"Pulkovo 1942(83) to WGS 84 (1)",
			new double[] { 24, -123, -94, 9.69627E-08, -1.21203E-06, -6.30258E-07, 1.0000011 }
		);

		static Pulkovo1942_83() {
			// Meridian is 3 × zone and false easting is zone × 1000000 + 500000, so zone 3 gives 9
			// and 3500000 m; zones 4 and 5 follow the same rule.
			Gauss_KrugerZone3 = new ProjectedCoordinateSystem(
				16263,
				9001,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(9),
					new Distance(3500000, DistanceUnit.Meters),
					Distance.Empty,
					1,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(83) / Gauss-Kruger zone 3"
			);

			Gauss_KrugerZone4 = new ProjectedCoordinateSystem(
				16264,
				9001,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(12),
					new Distance(4500000, DistanceUnit.Meters),
					Distance.Empty,
					1,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(83) / Gauss-Kruger zone 4"
			);

			Gauss_KrugerZone5 = new ProjectedCoordinateSystem(
				16265,
				9001,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(15),
					new Distance(5500000, DistanceUnit.Meters),
					Distance.Empty,
					1,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(83) / Gauss-Kruger zone 5"
			);

			// An exception here or in any earlier assignment surfaces as a
			// TypeInitializationException, and every later access to the class fails the same way.
			LicenseRoot.Activate();
		}
	}
}
