/*
 * Defines the Vanua Levu 1915 Cassini grid and one transformation from geographic system 4748,
 * both as static read-only fields.
 */
#pragma warning disable 1591


namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class VanuaLevu1915
	{
		[EPSGNumber(19878)]
		public static readonly ProjectedCoordinateSystem VanuaLevuGrid = new ProjectedCoordinateSystem(19878, 9098, new TorveLin.Projections.Cassini(new Latitude(-16.2222222222222), new Longitude(179.333333333333), new Distance(251725.656858426, DistanceUnit.Meters), new Distance(334516.952214291, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7055)), "Vanua Levu 1915 / Vanua Levu Grid");

		[EPSGNumber(15878)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15878, GeographicCoordinateSystem.FromEPSGNumber(4748), "Vanua Levu 1915 to WGS 84 (1)", new double[] { 51.0000000000000, 391.000000000000, -36.0000000000000, 0.000000000000, 0.000000000000, 0.000000000000, 0.00000000000000 } );
	}
}
