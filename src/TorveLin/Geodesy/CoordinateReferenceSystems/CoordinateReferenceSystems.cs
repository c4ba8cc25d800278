
/*
 * Provides ready-made coordinate reference systems, one static class per geodetic datum, each
 * member tagged with an EPSG number. Every member is a static readonly field built by its class's
 * type initializer, so the first touch of any member constructs every field of that class. That
 * includes the Ellipsoid.FromEPSGNumber and GeographicCoordinateSystem.FromEPSGNumber lookups, and
 * if one throws, the whole class becomes unusable. Projected systems wrap a TransverseMercator or
 * LambertConformalConic projection over a numbered ellipsoid. Transformations pair a geographic
 * system with a seven-entry parameter array and a name of the form "X to WGS 84 (n)". In every
 * entry the EPSGNumber attribute repeats the constructor's first argument, so change both
 * together.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class IRENET95
	{
		/// <summary>
		/// Origin at 53.5° N, 8° W, with a 600000 m false easting and 750000 m false northing. The
		/// scale of 0.99982, just under 1, shrinks distances on the central meridian so that scale
		/// error is split either side of it.
		/// </summary>
		[EPSGNumber(19962)]
		public static readonly ProjectedCoordinateSystem IrishTransverseMercator =
			new ProjectedCoordinateSystem(
				19962, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(53.5), new Longitude(-8),
					new Distance(600000, DistanceUnit.Meters), new Distance(750000, DistanceUnit.Meters),
					0.99982, Ellipsoid.FromEPSGNumber(7019)), "IRENET95 / Irish Transverse Mercator");

		/// <summary>
		/// UTM central meridians follow 6 × zone − 183, here 6 × 29 − 183 = −9. Latitude.Empty, a
		/// 500000 m false easting and a 0 m false northing follow the northern-hemisphere UTM
		/// pattern that every UTM entry below repeats.
		/// </summary>
		[EPSGNumber(16029)]
		public static readonly ProjectedCoordinateSystem UTMZone29N =
			new ProjectedCoordinateSystem(
				16029, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(-9),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7019)), "IRENET95 / UTM zone 29N");

		/// <summary>
		/// The source is geographic system 4173. CoordinateSystemTransformation reads the
		/// seven-entry array by position, so its length and order must stay as given.
		/// </summary>
		[EPSGNumber(1678)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				1678, GeographicCoordinateSystem.FromEPSGNumber(4173),
				"IRENET95 to WGS 84 (1)", new double[] { 0, 0, 0, 0, 0, 0, 0 });
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class ISN93
	{
		/// <summary>
		/// Origin at 65° N, 19° W, with the two latitudes 64.25 and 65.75 (64°15′ and 65°45′)
		/// placed 0.75° either side of it. This overload takes two parallels and no scale factor,
		/// unlike the Jamaican Lambert grids below. Both false offsets are 500000 m.
		/// </summary>
		[EPSGNumber(19989)]
		public static readonly ProjectedCoordinateSystem Lambert1993 =
			new ProjectedCoordinateSystem(
				19989, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(65), new Longitude(-19),
					new Latitude(64.25), new Latitude(65.75),
					new Distance(500000, DistanceUnit.Meters), new Distance(500000, DistanceUnit.Meters),
					Ellipsoid.FromEPSGNumber(7019)), "ISN93 / Lambert 1993");

		/// <summary>
		/// The source is geographic system 4659, with the same seven-entry layout as every other
		/// transformation here.
		/// </summary>
		[EPSGNumber(1952)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				1952, GeographicCoordinateSystem.FromEPSGNumber(4659),
				"ISN93 to WGS 84 (1)", new double[] { 0, 0, 0, 0, 0, 0, 0 });
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class Israel
	{
		/// <summary>
		/// The origin is given in decimal degrees to full precision: 31.7343936111111 is
		/// 31°44′03.817″. Rounding it would move every projected point. The false offsets are not
		/// round, and the scale of 1.0000067 is slightly above 1.
		/// </summary>
		[EPSGNumber(18204)]
		public static readonly ProjectedCoordinateSystem IsraeliTMGrid =
			new ProjectedCoordinateSystem(
				18204, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(31.7343936111111), new Longitude(35.2045169444444),
					new Distance(219529.584, DistanceUnit.Meters), new Distance(626907.39, DistanceUnit.Meters),
					1.0000067, Ellipsoid.FromEPSGNumber(7019)), "Israel / Israeli TM Grid");

		/// <summary>
		/// Only the first three of the seven entries are nonzero. The source is system 4240's
		/// neighbour 4141 from the Israel datum.
		/// </summary>
		[EPSGNumber(1073)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				1073, GeographicCoordinateSystem.FromEPSGNumber(4141),
				"Israel to WGS 84 (1)", new double[] { -48, 55, 52, 0, 0, 0, 0 });
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class Indian1975
	{
		/// <summary>
		/// Zone 47 gives 6 × 47 − 183 = 99. The ellipsoid 7015 is shared by every projected entry
		/// of Indian 1975 and Kalianpur 1937.
		/// </summary>
		[EPSGNumber(24047)]
		public static readonly ProjectedCoordinateSystem UTMZone47N =
			new ProjectedCoordinateSystem(
				24047, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(99),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7015)), "Indian 1975 / UTM zone 47N");

		/// <summary>
		/// Zone 48 gives 6 × 48 − 183 = 105.
		/// </summary>
		[EPSGNumber(24048)]
		public static readonly ProjectedCoordinateSystem UTMZone48N =
			new ProjectedCoordinateSystem(
				24048, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(105),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7015)), "Indian 1975 / UTM zone 48N");

		/// <summary>
		/// Indian 1975 carries four transformations, all from system 4240. The suffix of each field
		/// matches the "(n)" in its name string. No initializer reads another field, so the
		/// declaration order, with Variant04 before Variant02, changes nothing.
		/// </summary>
		[EPSGNumber(1154)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				1154, GeographicCoordinateSystem.FromEPSGNumber(4240),
				"Indian 1975 to WGS 84 (1)", new double[] { 209, 818, 290, 0, 0, 0, 0 });

		/// <summary>
		/// This is the only Indian 1975 variant whose last four entries are nonzero. Keep the small
		/// values to every digit shown.
		/// </summary>
		[EPSGNumber(1812)]
		public static readonly CoordinateSystemTransformation Variant04 =
			new CoordinateSystemTransformation(
				1812, GeographicCoordinateSystem.FromEPSGNumber(4240),
				"Indian 1975 to WGS 84 (4)",
				new double[] { 293, 836, 318, 0.00000242407, 0.00000775702, -0.0000135748, 1.0000021 });

		/// <summary>
		/// The shifts differ from Variant01 by only a few units per entry, so pick the variant by
		/// its EPSG number, not by eye.
		/// </summary>
		[EPSGNumber(1304)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(
				1304, GeographicCoordinateSystem.FromEPSGNumber(4240),
				"Indian 1975 to WGS 84 (2)",
				new double[] { 210, 814, 289, 0, 0, 0, 0 });

		/// <summary>
		/// The first three entries carry fractional parts. Keep them as written.
		/// </summary>
		[EPSGNumber(1537)]
		public static readonly CoordinateSystemTransformation Variant03 =
			new CoordinateSystemTransformation(
				1537, GeographicCoordinateSystem.FromEPSGNumber(4240),
				"Indian 1975 to WGS 84 (3)",
				new double[] { 204.64, 834.74, 293.8, 0, 0, 0, 0 });
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class IwoJima1945
	{
		/// <summary>
		/// This class holds a transformation only, with no projected system. It reads geographic
		/// system 4709.
		/// </summary>
		[EPSGNumber(15796)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				15796, GeographicCoordinateSystem.FromEPSGNumber(4709),
				"Iwo Jima 1945 to WGS 84 (1)", new double[] { 145, 75, -272, 0, 0, 0, 0 });
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class JAD2001
	{
		/// <summary>
		/// This LambertConformalConic overload takes one origin (18° N, 77° W) and a scale of 1
		/// instead of two parallels. The false offsets are 750000 m and 650000 m, on ellipsoid
		/// 7030.
		/// </summary>
		[EPSGNumber(19860)]
		public static readonly ProjectedCoordinateSystem JamaicaMetricGrid =
			new ProjectedCoordinateSystem(
				19860, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(18), new Longitude(-77),
					new Distance(750000, DistanceUnit.Meters), new Distance(650000, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7030)), "JAD2001 / Jamaica Metric Grid");

		/// <summary>
		/// Zone 17 gives 6 × 17 − 183 = −81.
		/// </summary>
		[EPSGNumber(16017)]
		public static readonly ProjectedCoordinateSystem UTMZone17N =
			new ProjectedCoordinateSystem(
				16017, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(-81),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7030)), "JAD2001 / UTM zone 17N");

		/// <summary>
		/// Zone 18 gives 6 × 18 − 183 = −75.
		/// </summary>
		[EPSGNumber(16018)]
		public static readonly ProjectedCoordinateSystem UTMZone18N =
			new ProjectedCoordinateSystem(
				16018, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(-75),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7030)), "JAD2001 / UTM zone 18N");

		/// <summary>
		/// The source is geographic system 4758.
		/// </summary>
		[EPSGNumber(15925)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				15925, GeographicCoordinateSystem.FromEPSGNumber(4758),
				"JAD2001 to WGS 84 (1)", new double[] { 0, 0, 0, 0, 0, 0, 0 });
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class JAD69
	{
		/// <summary>
		/// This grid shares its origin with the JAD2001 metric grid, but its offsets are 500000 m
		/// smaller in both easting and northing, and it uses ellipsoid 7008. Coordinates from the
		/// two grids are not interchangeable.
		/// </summary>
		[EPSGNumber(24200)]
		public static readonly ProjectedCoordinateSystem JamaicaNationalGrid =
			new ProjectedCoordinateSystem(
				24200, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(18), new Longitude(-77),
					new Distance(250000, DistanceUnit.Meters), new Distance(150000, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7008)), "JAD69 / Jamaica National Grid");

		/// <summary>
		/// JAD69 has three transformations, all from system 4242. Each is a separate field chosen
		/// by its EPSG number.
		/// </summary>
		[EPSGNumber(1084)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				1084, GeographicCoordinateSystem.FromEPSGNumber(4242),
				"JAD69 to WGS 84 (1)", new double[] { 70, 207, 389.5, 0, 0, 0, 0 });

		/// <summary>
		/// The shift values here are close to Variant01 but not equal, so keep every decimal.
		/// </summary>
		[EPSGNumber(1085)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(
				1085, GeographicCoordinateSystem.FromEPSGNumber(4242),
				"JAD69 to WGS 84 (2)", new double[] { 65.334, 212.46, 387.63, 0, 0, 0, 0 });

		/// <summary>
		/// This is the only JAD69 variant with nonzero entries after the first three, including
		/// negative values in the fourth to sixth positions.
		/// </summary>
		[EPSGNumber(15927)]
		public static readonly CoordinateSystemTransformation Variant03 =
			new CoordinateSystemTransformation(
				15927, GeographicCoordinateSystem.FromEPSGNumber(4242),
				"JAD69 to WGS 84 (3)",
				new double[] { -33.722, 153.789, 94.959, -0.0000416019, -0.00002171, 0.0000220105, 1.00000895 });
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class Jamaica1875
	{
		/// <summary>
		/// The second constructor argument is 9005 here rather than 9001, yet the false offsets are
		/// passed as Distance values in meters with long decimal tails. These meter figures are
		/// what the projection receives, so keep them exactly.
		/// </summary>
		[EPSGNumber(24100)]
		public static readonly ProjectedCoordinateSystem Jamaica_OldGrid =
			new ProjectedCoordinateSystem(
				24100, 9005,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(18), new Longitude(-77),
					new Distance(167638.495813305, DistanceUnit.Meters), new Distance(121918.90604604, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7034)), "Jamaica 1875 / Jamaica (Old Grid)");
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class JGD2000
	{
		/// <summary>
		/// Both false offsets are zero, so projected coordinates are measured from the origin (33°
		/// N, 129.5° E) itself. Points south or west of that origin come out negative. Every
		/// Japanese plane system here uses a scale of 0.9999.
		/// </summary>
		[EPSGNumber(17801)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSI =
			new ProjectedCoordinateSystem(
				17801, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(33), new Longitude(129.5),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS I");

		/// <summary>
		/// Same origin latitude as CS I, shifted to 131° E.
		/// </summary>
		[EPSGNumber(17802)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSII =
			new ProjectedCoordinateSystem(
				17802, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(33), new Longitude(131),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS II");

		/// <summary>
		/// 132.166666666667 is 132°10′ written as decimal degrees. Truncating the repeating digits
		/// would shift the central meridian.
		/// </summary>
		[EPSGNumber(17803)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSIII =
			new ProjectedCoordinateSystem(
				17803, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(36), new Longitude(132.166666666667),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS III");

		/// <summary>
		/// Origin at 33° N, 133.5° E (133°30′).
		/// </summary>
		[EPSGNumber(17804)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSIV =
			new ProjectedCoordinateSystem(
				17804, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(33), new Longitude(133.5),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS IV");

		/// <summary>
		/// CS IX is declared between IV and V. Field order carries no meaning because no
		/// initializer reads another field. 139.833333333333 is 139°50′.
		/// </summary>
		[EPSGNumber(17809)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSIX =
			new ProjectedCoordinateSystem(
				17809, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(36), new Longitude(139.833333333333),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS IX");

		/// <summary>
		/// 134.333333333333 is 134°20′.
		/// </summary>
		[EPSGNumber(17805)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSV =
			new ProjectedCoordinateSystem(
				17805, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(36), new Longitude(134.333333333333),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS V");

		/// <summary>
		/// Origin at 36° N, 136° E. CS XVIII below reuses the same meridian with a different origin
		/// latitude.
		/// </summary>
		[EPSGNumber(17806)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSVI =
			new ProjectedCoordinateSystem(
				17806, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(36), new Longitude(136),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS VI");

		/// <summary>
		/// 137.166666666667 is 137°10′.
		/// </summary>
		[EPSGNumber(17807)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSVII =
			new ProjectedCoordinateSystem(
				17807, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(36), new Longitude(137.166666666667),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS VII");

		/// <summary>
		/// Origin at 36° N, 138.5° E (138°30′).
		/// </summary>
		[EPSGNumber(17808)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSVIII =
			new ProjectedCoordinateSystem(
				17808, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(36), new Longitude(138.5),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS VIII");

		/// <summary>
		/// The origin latitude rises to 40° here. 140.833333333333 is 140°50′.
		/// </summary>
		[EPSGNumber(17810)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSX =
			new ProjectedCoordinateSystem(
				17810, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(40), new Longitude(140.833333333333),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS X");

		/// <summary>
		/// CS XI to XIII share origin latitude 44°. 140.25 is 140°15′.
		/// </summary>
		[EPSGNumber(17811)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXI =
			new ProjectedCoordinateSystem(
				17811, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(44), new Longitude(140.25),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XI");

		/// <summary>
		/// Origin at 44° N, 142.25° E (142°15′).
		/// </summary>
		[EPSGNumber(17812)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXII =
			new ProjectedCoordinateSystem(
				17812, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(44), new Longitude(142.25),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XII");

		/// <summary>
		/// Origin at 44° N, 144.25° E (144°15′).
		/// </summary>
		[EPSGNumber(17813)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXIII =
			new ProjectedCoordinateSystem(
				17813, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(44), new Longitude(144.25),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XIII");

		/// <summary>
		/// CS XIV to XVII and XIX share origin latitude 26°.
		/// </summary>
		[EPSGNumber(17814)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXIV =
			new ProjectedCoordinateSystem(
				17814, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(26), new Longitude(142),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XIV");

		/// <summary>
		/// XIX is declared before XV. As with IX, the order has no effect.
		/// </summary>
		[EPSGNumber(17819)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXIX =
			new ProjectedCoordinateSystem(
				17819, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(26), new Longitude(154),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XIX");

		/// <summary>
		/// Origin at 26° N, 127.5° E (127°30′).
		/// </summary>
		[EPSGNumber(17815)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXV =
			new ProjectedCoordinateSystem(
				17815, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(26), new Longitude(127.5),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XV");

		/// <summary>
		/// Origin at 26° N, 124° E, the westernmost central meridian of the Japanese plane systems
		/// here.
		/// </summary>
		[EPSGNumber(17816)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXVI =
			new ProjectedCoordinateSystem(
				17816, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(26), new Longitude(124),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XVI");

		/// <summary>
		/// Origin at 26° N, 131° E, the same meridian as CS II.
		/// </summary>
		[EPSGNumber(17817)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXVII =
			new ProjectedCoordinateSystem(
				17817, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(26), new Longitude(131),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XVII");

		/// <summary>
		/// At 20° N, this is the southernmost origin latitude among the nineteen Japanese plane
		/// systems.
		/// </summary>
		[EPSGNumber(17818)]
		public static readonly ProjectedCoordinateSystem JapanPlaneRectangularCSXVIII =
			new ProjectedCoordinateSystem(
				17818, 9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(20), new Longitude(136),
					new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9999, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / Japan Plane Rectangular CS XVIII");

		/// <summary>
		/// Zone 51 gives 6 × 51 − 183 = 123, on the same ellipsoid 7019 as the plane systems.
		/// </summary>
		[EPSGNumber(16051)]
		public static readonly ProjectedCoordinateSystem UTMZone51N =
			new ProjectedCoordinateSystem(
				16051, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(123),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / UTM zone 51N");

		/// <summary>
		/// Zone 52 gives 6 × 52 − 183 = 129.
		/// </summary>
		[EPSGNumber(16052)]
		public static readonly ProjectedCoordinateSystem UTMZone52N =
			new ProjectedCoordinateSystem(
				16052, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(129),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / UTM zone 52N");

		/// <summary>
		/// Zone 53 gives 6 × 53 − 183 = 135.
		/// </summary>
		[EPSGNumber(16053)]
		public static readonly ProjectedCoordinateSystem UTMZone53N =
			new ProjectedCoordinateSystem(
				16053, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(135),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / UTM zone 53N");

		/// <summary>
		/// Zone 54 gives 6 × 54 − 183 = 141.
		/// </summary>
		[EPSGNumber(16054)]
		public static readonly ProjectedCoordinateSystem UTMZone54N =
			new ProjectedCoordinateSystem(
				16054, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(141),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / UTM zone 54N");

		/// <summary>
		/// Zone 55 gives 6 × 55 − 183 = 147.
		/// </summary>
		[EPSGNumber(16055)]
		public static readonly ProjectedCoordinateSystem UTMZone55N =
			new ProjectedCoordinateSystem(
				16055, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(147),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7019)), "JGD2000 / UTM zone 55N");

		/// <summary>
		/// The source is geographic system 4612.
		/// </summary>
		[EPSGNumber(1826)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				1826, GeographicCoordinateSystem.FromEPSGNumber(4612),
				"JGD2000 to WGS 84 (1)", new double[] { 0, 0, 0, 0, 0, 0, 0 });
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class JohnstonIsland1961
	{
		/// <summary>
		/// This class holds a transformation only, from system 4725. Only the first three entries
		/// are nonzero.
		/// </summary>
		[EPSGNumber(15809)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				15809, GeographicCoordinateSystem.FromEPSGNumber(4725),
				"Johnston Island 1961 to WGS 84 (1)", new double[] { 189, -79, -202, 0, 0, 0, 0 });
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class Jouik1961
	{
		/// <summary>
		/// This class holds a transformation only, from system 4679. The fractional shifts must be
		/// kept as written.
		/// </summary>
		[EPSGNumber(15870)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				15870, GeographicCoordinateSystem.FromEPSGNumber(4679),
				"Jouik 1961 to WGS 84 (1)", new double[] { -80.01, 253.26, 291.19, 0, 0, 0, 0 });
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class Kalianpur1880
	{
		/// <summary>
		/// The second constructor argument here is 9084. The origin 39.5277777777778 is 39°31′40″.
		/// Zone 0 is the only Kalianpur 1880 zone with a scale of 0.99846154; the other zones use
		/// 0.99878641.
		/// </summary>
		[EPSGNumber(24370)]
		public static readonly ProjectedCoordinateSystem IndiaZone0 =
			new ProjectedCoordinateSystem(
				24370, 9084,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(39.5277777777778), new Longitude(68),
					new Distance(2153865.79387663, DistanceUnit.Meters), new Distance(2368292.25478263, DistanceUnit.Meters),
					0.99846154, Ellipsoid.FromEPSGNumber(7042)), "Kalianpur 1880 / India zone 0");

		[EPSGNumber(24371)]
		public static readonly ProjectedCoordinateSystem IndiaZoneI =
			new ProjectedCoordinateSystem(
				24371, 9084,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(32.5), new Longitude(68),
					new Distance(2743195.66191038, DistanceUnit.Meters), new Distance(914398.553970127, DistanceUnit.Meters),
					0.99878641, Ellipsoid.FromEPSGNumber(7042)), "Kalianpur 1880 / India zone I");

		/// <summary>
		/// Zone IIa is at 26° N, 74° E.
		/// </summary>
		[EPSGNumber(24372)]
		public static readonly ProjectedCoordinateSystem IndiaZoneIIa =
			new ProjectedCoordinateSystem(
				24372, 9084,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(26), new Longitude(74),
					new Distance(2743195.66191038, DistanceUnit.Meters), new Distance(914398.553970127, DistanceUnit.Meters),
					0.99878641, Ellipsoid.FromEPSGNumber(7042)), "Kalianpur 1880 / India zone IIa");

		/// <summary>
		/// Zone IIb has the same origin (26° N, 90° E) as the Kalianpur 1937 zone IIb below, but
		/// different offsets and ellipsoid.
		/// </summary>
		[EPSGNumber(24382)]
		public static readonly ProjectedCoordinateSystem IndiaZoneIIb =
			new ProjectedCoordinateSystem(
				24382, 9084,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(26), new Longitude(90),
					new Distance(2743195.66191038, DistanceUnit.Meters), new Distance(914398.553970127, DistanceUnit.Meters),
					0.99878641, Ellipsoid.FromEPSGNumber(7042)), "Kalianpur 1880 / India zone IIb");

		/// <summary>
		/// Zone III is at 19° N, 80° E.
		/// </summary>
		[EPSGNumber(24373)]
		public static readonly ProjectedCoordinateSystem IndiaZoneIII =
			new ProjectedCoordinateSystem(
				24373, 9084,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(19), new Longitude(80),
					new Distance(2743195.66191038, DistanceUnit.Meters), new Distance(914398.553970127, DistanceUnit.Meters),
					0.99878641, Ellipsoid.FromEPSGNumber(7042)), "Kalianpur 1880 / India zone III");

		/// <summary>
		/// Zone IV shares zone III's meridian, moved south to 12° N.
		/// </summary>
		[EPSGNumber(24374)]
		public static readonly ProjectedCoordinateSystem IndiaZoneIV =
			new ProjectedCoordinateSystem(
				24374, 9084,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(12), new Longitude(80),
					new Distance(2743195.66191038, DistanceUnit.Meters), new Distance(914398.553970127, DistanceUnit.Meters),
					0.99878641, Ellipsoid.FromEPSGNumber(7042)), "Kalianpur 1880 / India zone IV");
	}

	/// <summary>
	/// Contains constants for coordinate reference systems.
	/// </summary>
	[IsEpsgType(true)]
	public static class Kalianpur1937
	{
		/// <summary>
		/// This zone has the same origin and scale as Kalianpur 1880 zone IIb, but its meter
		/// offsets differ: 2743195.66191038 − 2743185.69 ≈ 9.97 m in easting and 914398.553970127 −
		/// 914395.23 ≈ 3.32 m in northing. It also uses unit 9001 and ellipsoid 7015, so values
		/// must not be copied between the two classes.
		/// </summary>
		[EPSGNumber(24375)]
		public static readonly ProjectedCoordinateSystem IndiaZoneIIb =
			new ProjectedCoordinateSystem(
				24375, 9001,
				new TorveLin.Projections.LambertConformalConic(
					new Latitude(26), new Longitude(90),
					new Distance(2743185.69, DistanceUnit.Meters), new Distance(914395.23, DistanceUnit.Meters),
					0.99878641, Ellipsoid.FromEPSGNumber(7015)), "Kalianpur 1937 / India zone IIb");

		/// <summary>
		/// Zone 45 gives 6 × 45 − 183 = 87.
		/// </summary>
		[EPSGNumber(24305)]
		public static readonly ProjectedCoordinateSystem UTMZone45N =
			new ProjectedCoordinateSystem(
				24305, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(87),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7015)), "Kalianpur 1937 / UTM zone 45N");

		/// <summary>
		/// Zone 46 gives 6 × 46 − 183 = 93.
		/// </summary>
		[EPSGNumber(24306)]
		public static readonly ProjectedCoordinateSystem UTMZone46N =
			new ProjectedCoordinateSystem(
				24306, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(93),
					new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),
					0.9996, Ellipsoid.FromEPSGNumber(7015)), "Kalianpur 1937 / UTM zone 46N");

		/// <summary>
		/// Kalianpur 1937 has two transformations, both from system 4144, with clearly different
		/// shift values.
		/// </summary>
		[EPSGNumber(1155)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				1155, GeographicCoordinateSystem.FromEPSGNumber(4144),
				"Kalianpur 1937 to WGS 84 (1)", new double[] { 282, 726, 254, 0, 0, 0, 0 });

		/// <summary>
		/// Only the first three entries are nonzero. The "(2)" in the name matches the Variant02
		/// field name.
		/// </summary>
		[EPSGNumber(1533)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(
				1533, GeographicCoordinateSystem.FromEPSGNumber(4144),
				"Kalianpur 1937 to WGS 84 (2)", new double[] { 214, 804, 268, 0, 0, 0, 0 });
	}
}
