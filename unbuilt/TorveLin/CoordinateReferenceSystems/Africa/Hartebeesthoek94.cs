/*
 * Provides ten Lo projections and one transformation to WGS 84 as static readonly fields, all
 * built in the static constructor when the class is first touched, with LicenseRoot.Activate
 * called after the last assignment. Unlike the other projected systems here, every Lo entry passes
 * zero for both Distance arguments and a scale of exactly 1, on ellipsoid 7030.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	[IsEpsgType(true)]public static class Hartebeesthoek94
	{
		/// <summary>
		/// LoX has central meridian X and EPSG number 17500+X, for odd X from 15 to 33. Lo15 is
		/// 17515 at 15°, and Lo33 is 17533 at 33°.
		/// </summary>
		[EPSGNumber(17515)]public static readonly ProjectedCoordinateSystem Lo15;
		[EPSGNumber(17517)]public static readonly ProjectedCoordinateSystem Lo17;
		[EPSGNumber(17519)]public static readonly ProjectedCoordinateSystem Lo19;
		[EPSGNumber(17521)]public static readonly ProjectedCoordinateSystem Lo21;
		[EPSGNumber(17523)]public static readonly ProjectedCoordinateSystem Lo23;
		[EPSGNumber(17525)]public static readonly ProjectedCoordinateSystem Lo25;
		[EPSGNumber(17527)]public static readonly ProjectedCoordinateSystem Lo27;
		[EPSGNumber(17529)]public static readonly ProjectedCoordinateSystem Lo29;
		[EPSGNumber(17531)]public static readonly ProjectedCoordinateSystem Lo31;
		[EPSGNumber(17533)]public static readonly ProjectedCoordinateSystem Lo33;
		[EPSGNumber(1505)]public static readonly CoordinateSystemTransformation Variant01;

		/// <summary>
		/// The static constructor runs once per type. An exception from any ellipsoid or geographic
		/// system lookup leaves the type unusable, and later accesses throw
		/// TypeInitializationException.
		/// </summary>
		static Hartebeesthoek94()
		{
			// With zero in both Distance arguments and scale 1, the only per-zone differences are
			// the Longitude value, the EPSG number and the name.
			Lo15=new ProjectedCoordinateSystem(17515, 9001, new TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo15");
			Lo17=new ProjectedCoordinateSystem(17517, 9001, new TransverseMercator(Latitude.Empty, new Longitude(17), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo17");
			Lo19=new ProjectedCoordinateSystem(17519, 9001, new TransverseMercator(Latitude.Empty, new Longitude(19), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo19");
			Lo21=new ProjectedCoordinateSystem(17521, 9001, new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo21");
			Lo23=new ProjectedCoordinateSystem(17523, 9001, new TransverseMercator(Latitude.Empty, new Longitude(23), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo23");
			Lo25=new ProjectedCoordinateSystem(17525, 9001, new TransverseMercator(Latitude.Empty, new Longitude(25), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo25");
			Lo27=new ProjectedCoordinateSystem(17527, 9001, new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo27");
			Lo29=new ProjectedCoordinateSystem(17529, 9001, new TransverseMercator(Latitude.Empty, new Longitude(29), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo29");
			Lo31=new ProjectedCoordinateSystem(17531, 9001, new TransverseMercator(Latitude.Empty, new Longitude(31), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo31");
			Lo33=new ProjectedCoordinateSystem(17533, 9001, new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(0, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo33");
			// new double[7] creates seven values that are all zero by C# default, the same length
			// as the arrays in the other transformations. The array is paired with geographic
			// system 4148.
			Variant01=new CoordinateSystemTransformation(1505, GeographicCoordinateSystem.FromEPSGNumber(4148), "Hartebeesthoek94 to WGS 84 (1)", new double[7]);
			LicenseRoot.Activate();
		}
	}
}
