/*
 * Exposes ten Congo TM zone projections as static readonly fields, all built together in the
 * static constructor the first time any member of the class is touched. Every zone uses the same
 * Transverse Mercator setup and differs only in the Longitude argument, the EPSG number and the
 * display name. LicenseRoot.Activate runs last, after every field has been assigned.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	[IsEpsgType(true)]public static class IGC1962
	{
		/// <summary>
		/// Names, EPSG numbers and central meridians follow one pattern: zone N has number 17400+N
		/// and Longitude N, so zone 12 is 17412 at 12°, with zones stepping by 2 from 12 to 30.
		/// Each attribute number matches the first constructor argument of its field's assignment
		/// below.
		/// </summary>
		[EPSGNumber(17412)]public static readonly ProjectedCoordinateSystem CongoTMZone12;
		[EPSGNumber(17414)]public static readonly ProjectedCoordinateSystem CongoTMZone14;
		[EPSGNumber(17416)]public static readonly ProjectedCoordinateSystem CongoTMZone16;
		[EPSGNumber(17418)]public static readonly ProjectedCoordinateSystem CongoTMZone18;
		[EPSGNumber(17420)]public static readonly ProjectedCoordinateSystem CongoTMZone20;
		[EPSGNumber(17422)]public static readonly ProjectedCoordinateSystem CongoTMZone22;
		[EPSGNumber(17424)]public static readonly ProjectedCoordinateSystem CongoTMZone24;
		[EPSGNumber(17426)]public static readonly ProjectedCoordinateSystem CongoTMZone26;
		[EPSGNumber(17428)]public static readonly ProjectedCoordinateSystem CongoTMZone28;
		[EPSGNumber(17430)]public static readonly ProjectedCoordinateSystem CongoTMZone30;

		/// <summary>
		/// Because the class declares a static constructor, the runtime runs it once, on first
		/// access to any static member. If any Ellipsoid lookup or constructor here throws, the
		/// type fails to initialise and every later access raises TypeInitializationException.
		/// </summary>
		static IGC1962()
		{
			// Worked example: zone 12 passes Latitude.Empty, Longitude(12), distances of 500000 m
			// and 10000000 m, scale 0.9999 and ellipsoid 7012. The other nine lines change only
			// the longitude, the number and the name.
			CongoTMZone12=new ProjectedCoordinateSystem(17412, 9001, new TransverseMercator(Latitude.Empty, new Longitude(12), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGC 1962 / Congo TM zone 12");
			CongoTMZone14=new ProjectedCoordinateSystem(17414, 9001, new TransverseMercator(Latitude.Empty, new Longitude(14), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGC 1962 / Congo TM zone 14");
			CongoTMZone16=new ProjectedCoordinateSystem(17416, 9001, new TransverseMercator(Latitude.Empty, new Longitude(16), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGC 1962 / Congo TM zone 16");
			CongoTMZone18=new ProjectedCoordinateSystem(17418, 9001, new TransverseMercator(Latitude.Empty, new Longitude(18), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGC 1962 / Congo TM zone 18");
			CongoTMZone20=new ProjectedCoordinateSystem(17420, 9001, new TransverseMercator(Latitude.Empty, new Longitude(20), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGC 1962 / Congo TM zone 20");
			CongoTMZone22=new ProjectedCoordinateSystem(17422, 9001, new TransverseMercator(Latitude.Empty, new Longitude(22), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGC 1962 / Congo TM zone 22");
			CongoTMZone24=new ProjectedCoordinateSystem(17424, 9001, new TransverseMercator(Latitude.Empty, new Longitude(24), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGC 1962 / Congo TM zone 24");
			CongoTMZone26=new ProjectedCoordinateSystem(17426, 9001, new TransverseMercator(Latitude.Empty, new Longitude(26), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGC 1962 / Congo TM zone 26");
			CongoTMZone28=new ProjectedCoordinateSystem(17428, 9001, new TransverseMercator(Latitude.Empty, new Longitude(28), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGC 1962 / Congo TM zone 28");
			CongoTMZone30=new ProjectedCoordinateSystem(17430, 9001, new TransverseMercator(Latitude.Empty, new Longitude(30), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGC 1962 / Congo TM zone 30");
			LicenseRoot.Activate();
		}
	}
}
