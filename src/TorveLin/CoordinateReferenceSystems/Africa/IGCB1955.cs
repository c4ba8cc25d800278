/*
 * Defines four projected systems and one transformation to WGS 84, all assigned in the static
 * constructor on first use of the class, before LicenseRoot.Activate runs. The three Congo TM
 * zones repeat the pattern in which zone N sits at Longitude N with number 17400+N.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	[IsEpsgType(true)]public static class IGCB1955
	{
		[EPSGNumber(17412)]public static readonly ProjectedCoordinateSystem CongoTMZone12;
		[EPSGNumber(17414)]public static readonly ProjectedCoordinateSystem CongoTMZone14;
		[EPSGNumber(17416)]public static readonly ProjectedCoordinateSystem CongoTMZone16;
		[EPSGNumber(16133)]public static readonly ProjectedCoordinateSystem UTMZone33S;
		[EPSGNumber(15787)]public static readonly CoordinateSystemTransformation Variant01;

		static IGCB1955()
		{
			CongoTMZone12=new ProjectedCoordinateSystem(17412, 9001, new TransverseMercator(Latitude.Empty, new Longitude(12), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGCB 1955 / Congo TM zone 12");
			CongoTMZone14=new ProjectedCoordinateSystem(17414, 9001, new TransverseMercator(Latitude.Empty, new Longitude(14), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGCB 1955 / Congo TM zone 14");
			CongoTMZone16=new ProjectedCoordinateSystem(17416, 9001, new TransverseMercator(Latitude.Empty, new Longitude(16), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7012)), "IGCB 1955 / Congo TM zone 16");
			// UTM zone 33S takes central meridian 6×33−183 = 15°. It uses scale 0.9996 rather than
			// the 0.9999 of the Congo zones, with the same distances and ellipsoid.
			UTMZone33S=new ProjectedCoordinateSystem(16133, 9001, new TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "IGCB 1955 / UTM zone 33S");
			// Of the seven values, only the first three are nonzero; the array is paired with
			// geographic system 4701.
			Variant01=new CoordinateSystemTransformation(15787, GeographicCoordinateSystem.FromEPSGNumber(4701), "IGCB 1955 to WGS 84 (1)", new double[] {-79.9,-158,-168.9,0,0,0,0});
			LicenseRoot.Activate();
		}
	}
}
