/*
 * Holds two Transverse Mercator projected systems and eleven CoordinateSystemTransformation
 * entries, all static readonly fields built once when the class is first used. The two projections
 * share scale 0.9996 and ellipsoid 7022, and differ in longitude (9 versus 15) and first Distance
 * (1500000 versus 2520000). Every transformation starts from
 * GeographicCoordinateSystem.FromEPSGNumber(4265) and carries a seven-element double array. The
 * fields are declared out of numeric order, starting with Variant02, and their initializers run in
 * that textual order rather than by variant number. The arrays come in two shapes: Variant01 and
 * Variant05 to Variant11 set only the first three elements and leave the rest 0, while Variant02,
 * Variant03 and Variant04 set all seven, with the last just under 1, such as 0.99999052. Because
 * each array is written as new double[7] with an initializer list, the compiler rejects a row that
 * gains or loses an element.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// CRS from epsg.
	/// </summary>
	[IsEpsgType(true)]
	public static class MonteMario
	{
		/// <summary>
		/// Monte Mario / Italy zone 1 (18121).
		/// </summary>
		[EPSGNumber(18121)]
		public static readonly ProjectedCoordinateSystem ItalyZone1 =
			new ProjectedCoordinateSystem(18121, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(9),
					new Distance(1500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7022)),
				@"Monte Mario / Italy zone 1");

		/// <summary>
		/// Monte Mario / Italy zone 2 (18122).
		/// </summary>
		[EPSGNumber(18122)]
		public static readonly ProjectedCoordinateSystem ItalyZone2 =
			new ProjectedCoordinateSystem(18122, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(15),
					new Distance(2520000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7022)),
				@"Monte Mario / Italy zone 2");

		/// <summary>
		/// Monte Mario to WGS 84 (2) (1662).
		/// </summary>
		[EPSGNumber(1662)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(1662,
				GeographicCoordinateSystem.FromEPSGNumber(4265),
				"Monte Mario to WGS 84 (2)",
				new double[7]
				{
					-168.6,
					-34,
					38.6,
					-0.0000018132,
					-0.00000329188,
					-0.00000668558,
					0.99999052,
				});

		/// <summary>
		/// Monte Mario to WGS 84 (1) (1169).
		/// </summary>
		[EPSGNumber(1169)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1169,
				GeographicCoordinateSystem.FromEPSGNumber(4265),
				"Monte Mario to WGS 84 (1)",
				new double[7]
				{
					-225,
					-65,
					9,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// Monte Mario to WGS 84 (6) (1089).
		/// </summary>
		[EPSGNumber(1089)]
		public static readonly CoordinateSystemTransformation Variant06 =
			new CoordinateSystemTransformation(1089,
				GeographicCoordinateSystem.FromEPSGNumber(4265),
				"Monte Mario to WGS 84 (6)",
				new double[7]
				{
					-225.4,
					-67.7,
					7.85,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// Monte Mario to WGS 84 (4) (1660).
		/// </summary>
		[EPSGNumber(1660)]
		public static readonly CoordinateSystemTransformation Variant04 =
			new CoordinateSystemTransformation(1660,
				GeographicCoordinateSystem.FromEPSGNumber(4265),
				"Monte Mario to WGS 84 (4)",
				new double[7]
				{
					-104.1,
					-49.1,
					-9.9,
					0.00000470754,
					-0.000014142,
					0.00000346157,
					0.99998832,
				});

		/// <summary>
		/// Monte Mario to WGS 84 (7) (1090).
		/// </summary>
		[EPSGNumber(1090)]
		public static readonly CoordinateSystemTransformation Variant07 =
			new CoordinateSystemTransformation(1090,
				GeographicCoordinateSystem.FromEPSGNumber(4265),
				"Monte Mario to WGS 84 (7)",
				new double[7]
				{
					-227.1,
					-68.1,
					14.4,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// Monte Mario to WGS 84 (3) (1664).
		/// </summary>
		[EPSGNumber(1664)]
		public static readonly CoordinateSystemTransformation Variant03 =
			new CoordinateSystemTransformation(1664,
				GeographicCoordinateSystem.FromEPSGNumber(4265),
				"Monte Mario to WGS 84 (3)",
				new double[7]
				{
					-50.2,
					-50.4,
					84.8,
					-0.00000334521,
					-0.00000975445,
					0.00000222529,
					0.99997192,
				});

		/// <summary>
		/// Monte Mario to WGS 84 (9) (1092).
		/// </summary>
		[EPSGNumber(1092)]
		public static readonly CoordinateSystemTransformation Variant09 =
			new CoordinateSystemTransformation(1092,
				GeographicCoordinateSystem.FromEPSGNumber(4265),
				"Monte Mario to WGS 84 (9)",
				new double[7]
				{
					-225.06,
					-67.37,
					14.61,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// Monte Mario to WGS 84 (5) (1088).
		/// </summary>
		[EPSGNumber(1088)]
		public static readonly CoordinateSystemTransformation Variant05 =
			new CoordinateSystemTransformation(1088,
				GeographicCoordinateSystem.FromEPSGNumber(4265),
				"Monte Mario to WGS 84 (5)",
				new double[7]
				{
					-223.7,
					-67.38,
					1.34,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// Monte Mario to WGS 84 (10) (1093).
		/// </summary>
		[EPSGNumber(1093)]
		public static readonly CoordinateSystemTransformation Variant10 =
			new CoordinateSystemTransformation(1093,
				GeographicCoordinateSystem.FromEPSGNumber(4265),
				"Monte Mario to WGS 84 (10)",
				new double[7]
				{
					-229.08,
					-65.73,
					20.21,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// Monte Mario to WGS 84 (11) (1094).
		/// </summary>
		[EPSGNumber(1094)]
		public static readonly CoordinateSystemTransformation Variant11 =
			new CoordinateSystemTransformation(1094,
				GeographicCoordinateSystem.FromEPSGNumber(4265),
				"Monte Mario to WGS 84 (11)",
				new double[7]
				{
					-230.47,
					-56.08,
					22.43,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// Monte Mario to WGS 84 (8) (1091).
		/// </summary>
		[EPSGNumber(1091)]
		public static readonly CoordinateSystemTransformation Variant08 =
			new CoordinateSystemTransformation(1091,
				GeographicCoordinateSystem.FromEPSGNumber(4265),
				"Monte Mario to WGS 84 (8)",
				new double[7]
				{
					-231.61,
					-68.21,
					13.93,
					0,
					0,
					0,
					0,
				});

		/// <summary>
		/// Declaring this constructor makes the type initializer run once, at the first access to
		/// any field, with the thirteen field initializers above executing first in declaration
		/// order. A throw during any of them, or during this body, surfaces as
		/// TypeInitializationException and leaves the class unusable for the rest of the
		/// application domain.
		/// </summary>
		static MonteMario()
		{
			// Activation happens only after all thirteen fields, including the eleven
			// FromEPSGNumber(4265) lookups, are already built. Only code placed after this call in
			// the constructor runs once activation has taken place.
			LicenseRoot.Activate();
		}
	}
}
