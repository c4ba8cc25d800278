/*
 * Builds six transverse Mercator grids and two seven-value transformations from geographic system
 * 4124 as public static readonly fields, created once when the class is first initialized. The six
 * grids share the ellipsoid with EPSG code 7004, a false easting of 1500000 m, a zero false
 * northing and a scale of 1.0. They differ only in central meridian. Each field's EPSGNumber
 * attribute equals the first constructor argument, so change both together when editing an entry.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class RT90
	{
		/// <summary>
		/// The other five grids sit at fixed offsets from this central meridian. 20.3082777777778 −
		/// 18.0582777777778 = 2.25 degrees for 2.5 gon, 4.5 degrees for 5 gon and 6.75 degrees for
		/// 7.5 gon. O entries have the greater longitude and V entries the smaller.
		/// </summary>
		[EPSGNumber(17336)]
		public static readonly ProjectedCoordinateSystem RT900gon =
			new ProjectedCoordinateSystem(17336, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(18.0582777777778),
					new Distance(1500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1.0,
					Ellipsoid.FromEPSGNumber(7004)),
				"RT90 0 gon");

		[EPSGNumber(17337)]
		public static readonly ProjectedCoordinateSystem RT9025gonO =
			new ProjectedCoordinateSystem(17337, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(20.3082777777778),
					new Distance(1500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1.0,
					Ellipsoid.FromEPSGNumber(7004)),
				"RT90 2.5 gon O");

		[EPSGNumber(19929)]
		public static readonly ProjectedCoordinateSystem RT9025gonV =
			new ProjectedCoordinateSystem(19929, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(15.8082777777778),
					new Distance(1500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1.0,
					Ellipsoid.FromEPSGNumber(7004)),
				"RT90 2.5 gon V");

		[EPSGNumber(17338)]
		public static readonly ProjectedCoordinateSystem RT905gonO =
			new ProjectedCoordinateSystem(17338, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(22.5582777777778),
					new Distance(1500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1.0,
					Ellipsoid.FromEPSGNumber(7004)),
				"RT90 5 gon O");

		[EPSGNumber(17335)]
		public static readonly ProjectedCoordinateSystem RT905gonV =
			new ProjectedCoordinateSystem(17335, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(13.5582777777778),
					new Distance(1500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1.0,
					Ellipsoid.FromEPSGNumber(7004)),
				"RT90 5 gon V");

		/// <summary>
		/// This is the westernmost grid in the class: 18.0582777777778 − 6.75 = 11.3082777777778.
		/// </summary>
		[EPSGNumber(17334)]
		public static readonly ProjectedCoordinateSystem RT9075gonV =
			new ProjectedCoordinateSystem(17334, 9001,
				new TransverseMercator(
					Latitude.Empty, new Longitude(11.3082777777778),
					new Distance(1500000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1.0,
					Ellipsoid.FromEPSGNumber(7004)),
				"RT90 7.5 gon V");

		/// <summary>
		/// Unlike the SAD69, Santo1965, Schwarzeck and Segara entries, both RT90 transformations
		/// have nonzero values in positions four to six. The seventh value is 0.999999005 here and
		/// 1.0 in Variant02.
		/// </summary>
		[EPSGNumber(1680)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(1680, GeographicCoordinateSystem.FromEPSGNumber(4124),
				"RT90 to WGS 84 (1)",
				new double[] { 419.3836, 99.3335, 591.3451, 0.0000041228, 0.00000881041, -0.0000381172, 0.999999005 });

		[EPSGNumber(1896)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(1896, GeographicCoordinateSystem.FromEPSGNumber(4124),
				"RT90 to WGS 84 (2)",
				new double[] { 414.1, 41.3, 603.1, -0.00000414516, 0.0000103799, -0.0000340485, 1.0 });
	}
} // namespace TorveLin.Geodesy.CoordinateReferenceSystems
