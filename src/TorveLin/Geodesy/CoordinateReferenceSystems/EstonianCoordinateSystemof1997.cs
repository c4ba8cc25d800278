/*
 * Exposes one predefined projected coordinate system built during static initialization; its
 * number, projection arguments and ellipsoid match the 1992 class, and only the name string passed
 * last differs.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class EstonianCoordinateSystemof1997
	{
		[EPSGNumber(19938)]
		public static readonly ProjectedCoordinateSystem CoordinateSystem = new ProjectedCoordinateSystem(19938, 9001, new LambertConformalConic(new Latitude(1.0 * 57.5175539444444), new Longitude(1.0 * 24), new Latitude(1.0 * 59.3333333333333), new Latitude(1.0 * 58), new Distance(500000, DistanceUnit.Meters), new Distance(6375000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7019)), "Estonian Coordinate System of 1997");
	}
}
