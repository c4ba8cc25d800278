/*
 * Declares one transverse Mercator system on ellipsoid 7015 and one transformation from geographic
 * system 4682, each tagged with its EPSG code and built on first access.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	/// <summary>
	/// Meridian 90 with offset 500000 m and factor 0.9996 fits the UTM rule for zone 46 (6 × 46 −
	/// 183 = 90), yet the system carries its own code, 16490.
	/// </summary>
	[IsEpsgType(true)]	public static class Gulshan303
	{

		/// <summary>
		/// <para>Bangladesh Transverse Mercator.</para>
		/// </summary>
		[EPSGNumber(16490)]
		public static readonly ProjectedCoordinateSystem BangladeshTransverseMercator = new ProjectedCoordinateSystem(
		
			16490,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(90), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7015)), 
			"Gulshan 303 / Bangladesh Transverse Mercator");

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [283.7, 735.9, 261.1, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(15779)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation
		(15779, GeographicCoordinateSystem.FromEPSGNumber(4682), "Gulshan 303 to WGS 84 (1)", new double[]{283.7,735.9,261.1,0,0,0,0});

		static Gulshan303()
		{
			LicenseRoot.Activate();
		}

	}
}
