/*
 * Holds one UTM zone 33N projection, built once by the static constructor with central meridian
 * 15° (6×33−183), scale 0.9996 and ellipsoid 7012.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	[IsEpsgType(true)]public static class Garoua
	{
		[EPSGNumber(16033)]public static readonly ProjectedCoordinateSystem UTMZone33N;

		static Garoua()
		{
			UTMZone33N=new ProjectedCoordinateSystem(16033, 9001, new TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Garoua / UTM zone 33N");
			LicenseRoot.Activate();
		}
	}
}
