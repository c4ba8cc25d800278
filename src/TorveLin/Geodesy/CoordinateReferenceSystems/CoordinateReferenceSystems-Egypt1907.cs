/*
 * Declares EPSG-tagged projected systems and transformations as static readonly fields, each built
 * once when its class is first used. Every projection here is a transverse Mercator on ellipsoid
 * 7020, with origin latitude 30 and scale argument 1.0. The belts differ only in central longitude
 * and in their two metre offsets.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class Egypt1907
	{
		/// <summary>
		/// The attribute number and the first constructor argument are the same value, and every
		/// field in these files keeps that pairing. Writing 1.0 * 30 makes the degree value a
		/// double.
		/// </summary>
		[EPSGNumber(22991)]
		public static readonly ProjectedCoordinateSystem BlueBelt = new ProjectedCoordinateSystem(22991, 9001, new TransverseMercator(new Latitude(1.0 * 30), new Longitude(1.0 * 35), new Distance(300000, DistanceUnit.Meters), new Distance(1100000, DistanceUnit.Meters), 1.0, Ellipsoid.FromEPSGNumber(7020)), "Egypt 1907 / Blue Belt");

		/// <summary>
		/// This belt shares its origin and first offset with PurpleBelt. Only the second offset
		/// differs: 1,200,000 m against 200,000 m, exactly 1,000,000 m apart.
		/// </summary>
		[EPSGNumber(22994)]
		public static readonly ProjectedCoordinateSystem ExtendedPurpleBelt = new ProjectedCoordinateSystem(22994, 9001, new TransverseMercator(new Latitude(1.0 * 30), new Longitude(1.0 * 27), new Distance(700000, DistanceUnit.Meters), new Distance(1200000, DistanceUnit.Meters), 1.0, Ellipsoid.FromEPSGNumber(7020)), "Egypt 1907 / Extended Purple Belt");

		[EPSGNumber(22993)]
		public static readonly ProjectedCoordinateSystem PurpleBelt = new ProjectedCoordinateSystem(22993, 9001, new TransverseMercator(new Latitude(1.0 * 30), new Longitude(1.0 * 27), new Distance(700000, DistanceUnit.Meters), new Distance(200000, DistanceUnit.Meters), 1.0, Ellipsoid.FromEPSGNumber(7020)), "Egypt 1907 / Purple Belt");

		/// <summary>
		/// These parameters match EgyptGulfofSuezS_650TL.RedBelt exactly, so only the EPSG number
		/// and the name tell the two apart.
		/// </summary>
		[EPSGNumber(22992)]
		public static readonly ProjectedCoordinateSystem RedBelt = new ProjectedCoordinateSystem(22992, 9001, new TransverseMercator(new Latitude(1.0 * 30), new Longitude(1.0 * 31), new Distance(615000, DistanceUnit.Meters), new Distance(810000, DistanceUnit.Meters), 1.0, Ellipsoid.FromEPSGNumber(7020)), "Egypt 1907 / Red Belt");

		/// <summary>
		/// This transformation starts from geographic system 4229. Only its first three values are
		/// non-zero, unlike ED87, whose seventh value is near 1.
		/// </summary>
		[EPSGNumber(1148)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1148, GeographicCoordinateSystem.FromEPSGNumber(4229), "Egypt 1907 to WGS 84 (1)", new double[] {	-130,	110,	-13,	0,	0,	0,	0});
	}

	[IsEpsgType(true)]
	public static class EgyptGulfofSuezS_650TL
	{
		[EPSGNumber(18072)]
		public static readonly ProjectedCoordinateSystem RedBelt = new ProjectedCoordinateSystem(18072, 9001, new TransverseMercator(new Latitude(1.0 * 30), new Longitude(1.0 * 31), new Distance(615000, DistanceUnit.Meters), new Distance(810000, DistanceUnit.Meters), 1.0, Ellipsoid.FromEPSGNumber(7020)), "Egypt Gulf of Suez S-650 TL / Red Belt");

		/// <summary>
		/// The source here is 4706, not 4229, so this is not interchangeable with
		/// Egypt1907.Variant01.
		/// </summary>
		[EPSGNumber(15846)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(15846, GeographicCoordinateSystem.FromEPSGNumber(4706), "Egypt Gulf of Suez S-650 TL to WGS 84 (2)", new double[] {	-146.21,	112.63,	4.05,	0,	0,	0,	0});
	}
}
