/*
 * Defines two Transverse Mercator grids on ellipsoid 7030. They share a 500000 m false easting,
 * zero false northing and scale factor 0.9996, and differ only in EPSG number, name and central
 * meridian (105 or 111).
 */
#pragma warning disable 1591


namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class VN_2000
	{
		[EPSGNumber(16048)]
		public static readonly ProjectedCoordinateSystem UTMZone48N = new ProjectedCoordinateSystem(16048, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7030)), "VN-2000 / UTM zone 48N");

		[EPSGNumber(16049)]
		public static readonly ProjectedCoordinateSystem UTMZone49N = new ProjectedCoordinateSystem(16049, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7030)), "VN-2000 / UTM zone 49N");
	}
}
