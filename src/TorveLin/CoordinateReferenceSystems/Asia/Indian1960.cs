/*
 * Publishes three transverse Mercator projected systems for the Indian 1960 datum, plus two WGS 84
 * transformations that share source system 4131 and differ only in their translation values. All
 * are EPSG-tagged static readonly fields. Initializers run in declaration order before the static
 * constructor, so LicenseRoot.Activate follows all of them.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class Indian1960
	{

		/// <summary>
		/// Uses UTM's easting, scale and ellipsoid but a central meridian of 106. That is not a UTM
		/// zone meridian, since those fall at 6 × zone − 183, such as 105 and 111.
		/// </summary>
		[EPSGNumber(16506)]
		public static readonly ProjectedCoordinateSystem TM106NE = new ProjectedCoordinateSystem(
		
			16506,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(106), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7015)), 
			"Indian 1960 / TM 106 NE");

		/// <summary>
		/// Zone 48 gives 48 × 6 − 183 = 105, and zone 49 gives 111.
		/// </summary>
		[EPSGNumber(16048)]
		public static readonly ProjectedCoordinateSystem UTMZone48N = new ProjectedCoordinateSystem(
		
			16048,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7015)), 
			"Indian 1960 / UTM zone 48N");

		[EPSGNumber(16049)]
		public static readonly ProjectedCoordinateSystem UTMZone49N = new ProjectedCoordinateSystem(
		
			16049,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7015)), 
			"Indian 1960 / UTM zone 49N");

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [198, 881, 317, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1542)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation
		(1542, GeographicCoordinateSystem.FromEPSGNumber(4131), "Indian 1960 to WGS 84 (2)", new double[]{198,881,317,0,0,0,0});

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [182, 915, 344, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1543)]
		public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation
		(1543, GeographicCoordinateSystem.FromEPSGNumber(4131), "Indian 1960 to WGS 84 (3)", new double[]{182,915,344,0,0,0,0});

		static Indian1960()
		{
			LicenseRoot.Activate();
		}

	}
}
