/*
 * Repeats the Voirol 1875 Nord and Sud Algerie projections with the same arguments, under EPSG
 * numbers 30493 and 30494 and with different names. Unlike Voirol1875, it defines no
 * transformation.
 */
#pragma warning disable 1591


namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class Voirol1879
	{
		[EPSGNumber(30493)]
		public static readonly ProjectedCoordinateSystem NordAlgerie_ancienne = new ProjectedCoordinateSystem(30493, 9001, new TorveLin.Projections.LambertConformalConic(new Latitude(36), new Longitude(2.7), new Distance(500000, DistanceUnit.Meters), new Distance(300000, DistanceUnit.Meters), 0.999625544, Ellipsoid.FromEPSGNumber(7011)), "Voirol 1879 / Nord Algerie (ancienne)");

		[EPSGNumber(30494)]
		public static readonly ProjectedCoordinateSystem SudAlgerie_ancienne = new ProjectedCoordinateSystem(30494, 9001, new TorveLin.Projections.LambertConformalConic(new Latitude(33.3), new Longitude(2.7), new Distance(500000, DistanceUnit.Meters), new Distance(300000, DistanceUnit.Meters), 0.999625769, Ellipsoid.FromEPSGNumber(7011)), "Voirol 1879 / Sud Algerie (ancienne)");
	}
}
