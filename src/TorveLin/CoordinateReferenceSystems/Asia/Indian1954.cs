/*
 * Publishes three UTM projected coordinate systems and one WGS 84 transformation for the Indian
 * 1954 datum, each as a static readonly field tagged with its EPSG code. The field initializers
 * run in declaration order before the static constructor body. LicenseRoot.Activate therefore runs
 * once, after every field is built, on first use of the class.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class Indian1954
	{

		/// <summary>
		/// The UTM central meridian is 6 × zone − 183: zone 46 gives 93, 47 gives 99 and 48 gives
		/// 105. Each zone uses the UTM false easting of 500,000 m and scale 0.9996 on ellipsoid
		/// 7015.
		/// </summary>
		[EPSGNumber(23946)]
		public static readonly ProjectedCoordinateSystem UTMZone46N = new ProjectedCoordinateSystem(
		
			23946,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(93), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7015)), 
			"Indian 1954 / UTM zone 46N");

		[EPSGNumber(23947)]
		public static readonly ProjectedCoordinateSystem UTMZone47N = new ProjectedCoordinateSystem(
		
			23947,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7015)), 
			"Indian 1954 / UTM zone 47N");

		[EPSGNumber(23948)]
		public static readonly ProjectedCoordinateSystem UTMZone48N = new ProjectedCoordinateSystem(
		
			23948,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7015)), 
			"Indian 1954 / UTM zone 48N");

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [217, 823, 299, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1153)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation
		(1153, GeographicCoordinateSystem.FromEPSGNumber(4239), "Indian 1954 to WGS 84 (1)", new double[]{217,823,299,0,0,0,0});

		static Indian1954()
		{
			LicenseRoot.Activate();
		}

	}
}
