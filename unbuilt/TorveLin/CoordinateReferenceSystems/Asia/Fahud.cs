/*
 * Supplies two UTM-style transverse Mercator systems on ellipsoid 7012 and two transformations
 * from geographic system 4232. All four are static readonly fields, created on the first use of
 * the class and followed by LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class Fahud
	{

		/// <summary>
		/// Central meridian 51 follows the UTM rule 6 × zone − 183, giving 6 × 39 − 183 = 51. The
		/// offset 500000 m and factor 0.9996 are the usual UTM values, and the origin latitude
		/// argument is Latitude.Empty.
		/// </summary>
		[EPSGNumber(23239)]
		public static readonly ProjectedCoordinateSystem UTMZone39N = new ProjectedCoordinateSystem(
		
			23239,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7012)), 
			"Fahud / UTM zone 39N");

		/// <summary>
		/// Identical to zone 39N except for the meridian, 6 × 40 − 183 = 57.
		/// </summary>
		[EPSGNumber(23240)]
		public static readonly ProjectedCoordinateSystem UTMZone40N = new ProjectedCoordinateSystem(
		
			23240,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7012)), 
			"Fahud / UTM zone 40N");

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [-346, -1, 224, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1256)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation
		(1256, GeographicCoordinateSystem.FromEPSGNumber(4232), "Fahud to WGS 84 (1)", new double[]{-346,-1,224,0,0,0,0});

		/// <summary>
		/// <para>Transformation: [-333.102, -11.02, 230.69, 0, 0, 2.68587E-06, 1.000000219]</para>
		/// </summary>
		[EPSGNumber(1438)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation
		(1438, GeographicCoordinateSystem.FromEPSGNumber(4232), "Fahud to WGS 84 (2)", new double[]{-333.102,-11.02,230.69,0,0,2.68587E-06,1.000000219});

		/// <summary>
		/// Variant02, unlike Variant01, has non-zero sixth and seventh entries, so the two differ
		/// by more than a shift.
		/// </summary>
		static Fahud()
		{
			LicenseRoot.Activate();
		}

	}
}
