/*
 * Defines the Viti Levu 1912 Cassini grid and one transformation from geographic system 4752, both
 * as static read-only fields.
 */
#pragma warning disable 1591


namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class VitiLevu1912
	{
		[EPSGNumber(19879)]
		public static readonly ProjectedCoordinateSystem VitiLevuGrid = new ProjectedCoordinateSystem(19879, 9098, new TorveLin.Projections.Cassini(new Latitude(-18), new Longitude(178), new Distance(109434.410066925, DistanceUnit.Meters), new Distance(141621.00126308, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7055)), "Viti Levu 1912 / Viti Levu Grid");

		[EPSGNumber(15897)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15897, GeographicCoordinateSystem.FromEPSGNumber(4752), "Viti Levu 1912 to WGS 84 (1)", new double[] { 51.0000000000000, 391.000000000000, -36.0000000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
	}
}
