/*
 * Publishes EPSG projected coordinate systems for the Pulkovo 1942(58) datum, all on ellipsoid
 * 7024, plus one WGS 84 transformation. The systems are seven Gauss-Kruger transverse Mercator
 * zones, five Polish zones and the stereographic GUGiK-80 grid. The transformation is built by its
 * field initializer, which runs before the static constructor body. The projected systems are
 * readonly and are assigned in that body, with LicenseRoot.Activate last.
 */
namespace TorveLin.CoordinateReferenceSystems.EasternEurope {
	using Geodesy;
	using Projections;

	/// <summary>
	/// Defines EPSG projected coordinate reference systems and the WGS 84 transformation for the Pulkovo 1942(58) datum.
	/// </summary>
	[IsEpsgType(true)]
	public static class Pulkovo1942_58 {
		/// <summary>
		/// Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 5
		/// </summary>
		[EPSGNumber(16265)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone5;

		/// <summary>
		/// Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 6
		/// </summary>
		[EPSGNumber(16266)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone6;

		/// <summary>
		/// Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 7
		/// </summary>
		[EPSGNumber(16267)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone7;

		/// <summary>
		/// Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 8
		/// </summary>
		[EPSGNumber(16268)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone8;

		/// <summary>
		/// Pulkovo 1942(58) / Gauss-Kruger zone 3
		/// </summary>
		[EPSGNumber(16203)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone3;

		/// <summary>
		/// Pulkovo 1942(58) / Gauss-Kruger zone 4
		/// </summary>
		[EPSGNumber(16204)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4;

		/// <summary>
		/// Pulkovo 1942(58) / Gauss-Kruger zone 5
		/// </summary>
		[EPSGNumber(16205)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone5;

		/// <summary>
		/// Pulkovo 1942(58) / GUGiK-80
		/// </summary>
		[EPSGNumber(18286)]
		public static readonly ProjectedCoordinateSystem GUGiK_80;

		/// <summary>
		/// Pulkovo 1942(58) / Poland zone I
		/// </summary>
		[EPSGNumber(18280)]
		public static readonly ProjectedCoordinateSystem PolandZoneI;

		/// <summary>
		/// Pulkovo 1942(58) / Poland zone II
		/// </summary>
		[EPSGNumber(18282)]
		public static readonly ProjectedCoordinateSystem PolandZoneII;

		/// <summary>
		/// Pulkovo 1942(58) / Poland zone III
		/// </summary>
		[EPSGNumber(18283)]
		public static readonly ProjectedCoordinateSystem PolandZoneIII;

		/// <summary>
		/// Pulkovo 1942(58) / Poland zone IV
		/// </summary>
		[EPSGNumber(18284)]
		public static readonly ProjectedCoordinateSystem PolandZoneIV;

		/// <summary>
		/// Pulkovo 1942(58) / Poland zone V
		/// </summary>
		[EPSGNumber(18285)]
		public static readonly ProjectedCoordinateSystem PolandZoneV;

		/// <summary>
		/// Pulkovo 1942(58) to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1645)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(
			1645,
			GeographicCoordinateSystem.FromEPSGNumber(4179),
			@"Pulkovo 1942(58) to WGS 84 (1)",
			new double[] { 33.4, -146.6, -76.3, -1.74048E-06, -2.56951E-07, 4.09183E-06, 0.99999916 }
		);

		/// <summary>
		/// The runtime runs this once, before the first access to any member, so every field is set
		/// before callers can read it.
		/// </summary>
		static Pulkovo1942_58() {
			// Three-degree zones put the central meridian at 3 × zone and prefix the false easting
			// with the zone number, so zone 5 gives 15 and 5,500,000 m, with scale 1.
			// TransverseMercator takes origin latitude, central meridian, false easting, false
			// northing, scale and ellipsoid, as the UTM values in the other classes show.
			ThreeDegreeGauss_KrugerZone5 = new ProjectedCoordinateSystem(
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
				@"Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 5"
			);

			// Zone 6: 3 × 6 = 18 and 6,500,000 m.
			ThreeDegreeGauss_KrugerZone6 = new ProjectedCoordinateSystem(
				16266,
				9001,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(18),
					new Distance(6500000, DistanceUnit.Meters),
					Distance.Empty,
					1,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 6"
			);

			// Zone 7: 21 and 7,500,000 m.
			ThreeDegreeGauss_KrugerZone7 = new ProjectedCoordinateSystem(
				16267,
				9001,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(21),
					new Distance(7500000, DistanceUnit.Meters),
					Distance.Empty,
					1,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 7"
			);

			// Zone 8: 24 and 8,500,000 m.
			ThreeDegreeGauss_KrugerZone8 = new ProjectedCoordinateSystem(
				16268,
				9001,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(24),
					new Distance(8500000, DistanceUnit.Meters),
					Distance.Empty,
					1,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 8"
			);

			// Six-degree zones put the central meridian at 6 × zone − 3 with the same easting
			// prefix, so zone 3 gives 15 and 3,500,000 m. That is the same meridian as
			// three-degree zone 5, but the easting of any point is 2,000,000 m smaller.
			Gauss_KrugerZone3 = new ProjectedCoordinateSystem(
				16203,
				9001,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(15),
					new Distance(3500000, DistanceUnit.Meters),
					Distance.Empty,
					1,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / Gauss-Kruger zone 3"
			);

			// Zone 4: 6 × 4 − 3 = 21 and 4,500,000 m, the meridian of three-degree zone 7.
			Gauss_KrugerZone4 = new ProjectedCoordinateSystem(
				16204,
				9001,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(21),
					new Distance(4500000, DistanceUnit.Meters),
					Distance.Empty,
					1,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / Gauss-Kruger zone 4"
			);

			// Zone 5: 6 × 5 − 3 = 27 and 5,500,000 m.
			Gauss_KrugerZone5 = new ProjectedCoordinateSystem(
				16205,
				9001,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(27),
					new Distance(5500000, DistanceUnit.Meters),
					Distance.Empty,
					1,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / Gauss-Kruger zone 5"
			);

			// Stereographic grid with equal 500,000 m false easting and northing and a scale of
			// 0.999714; its arguments follow the same order as TransverseMercator.
			GUGiK_80 = new ProjectedCoordinateSystem(
				18286,
				9001,
				new Stereographic(
					new Latitude(52.1666666666667),
					new Longitude(19.1666666666667),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(500000, DistanceUnit.Meters),
					0.999714,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / GUGiK-80"
			);

			PolandZoneI = new ProjectedCoordinateSystem(
				18280,
				9001,
				new Stereographic(
					new Latitude(50.625),
					new Longitude(21.0833333333333),
					new Distance(4637000, DistanceUnit.Meters),
					new Distance(5467000, DistanceUnit.Meters),
					0.9998,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / Poland zone I"
			);

			PolandZoneII = new ProjectedCoordinateSystem(
				18282,
				9001,
				new Stereographic(
					new Latitude(53.0019444444445),
					new Longitude(21.5027777777778),
					new Distance(4603000, DistanceUnit.Meters),
					new Distance(5806000, DistanceUnit.Meters),
					0.9998,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / Poland zone II"
			);

			PolandZoneIII = new ProjectedCoordinateSystem(
				18283,
				9001,
				new Stereographic(
					new Latitude(53.5833333333333),
					new Longitude(17.0083333333333),
					new Distance(3501000, DistanceUnit.Meters),
					new Distance(5999000, DistanceUnit.Meters),
					0.9998,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / Poland zone III"
			);

			PolandZoneIV = new ProjectedCoordinateSystem(
				18284,
				9001,
				new Stereographic(
					new Latitude(51.6708333333333),
					new Longitude(16.6722222222222),
					new Distance(3703000, DistanceUnit.Meters),
					new Distance(5627000, DistanceUnit.Meters),
					0.9998,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / Poland zone IV"
			);

			// Zone V is the only Polish zone here on transverse Mercator, with a negative false
			// northing of −4,700,000 m and scale 0.999983.
			PolandZoneV = new ProjectedCoordinateSystem(
				18285,
				9001,
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(18.9583333333333),
					new Distance(237000, DistanceUnit.Meters),
					new Distance(-4700000, DistanceUnit.Meters),
					0.999983,
					Ellipsoid.FromEPSGNumber(7024)
				),
				@"Pulkovo 1942(58) / Poland zone V"
			);

			// Runs after every projected system above has been assigned.
			LicenseRoot.Activate();
		}
	}
}
