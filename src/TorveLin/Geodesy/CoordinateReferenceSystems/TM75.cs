/*
 * Defines EPSG-numbered objects for the TM75 datum as static read-only fields: one Transverse
 * Mercator grid and two transformations from geographic system 4300. The fields are set up in the
 * order written, the first time the class is used, and each one looks up its ellipsoid or
 * geographic system by EPSG number at that point.
 */
#pragma warning disable 1591


namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class TM75
	{
		[EPSGNumber(29903)]
		public static readonly ProjectedCoordinateSystem IrishGrid = new ProjectedCoordinateSystem(29903, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(53.5), new Longitude(-8), new Distance(200000, DistanceUnit.Meters), new Distance(250000, DistanceUnit.Meters), 1.000035, Ellipsoid.FromEPSGNumber(7002)), "TM75 / Irish Grid");

		[EPSGNumber(1956)]
		public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1956, GeographicCoordinateSystem.FromEPSGNumber(4300), "TM75 to WGS 84 (3)", new double[] { 506.000000000000, -122.000000000000, 611.000000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );

		[EPSGNumber(1954)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1954, GeographicCoordinateSystem.FromEPSGNumber(4300), "TM75 to WGS 84 (2)", new double[] { 482.500000000000, -130.600000000000, 564.600000000000, -0.00000505175903540073, -0.00000103750029826020, -0.00000305916824297826, 1.00000815265054000000 } );
	}
}
