/*
 * Holds three transverse Mercator systems with factor 1 on ellipsoid 7024 and one transformation
 * from geographic system 4147, listed as a geocentric translation. All are initialized together on
 * first use of the class.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class Hanoi1972
	{

		/// <summary>
		/// The zone number is folded into the first offset, 18 × 1000000 + 500000 = 18500000 m, and
		/// the meridian is 6 × 18 − 3 = 105.
		/// </summary>
		[EPSGNumber(16218)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone18 = new ProjectedCoordinateSystem(
		
			16218,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(18500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Hanoi 1972 / Gauss-Kruger zone 18");

		/// <summary>
		/// The same pattern holds for zone 19: 19500000 m and 6 × 19 − 3 = 111.
		/// </summary>
		[EPSGNumber(16219)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone19 = new ProjectedCoordinateSystem(
		
			16219,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(19500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Hanoi 1972 / Gauss-Kruger zone 19");

		/// <summary>
		/// This system has no zone prefix: meridian 106 and a plain 500000 m offset.
		/// </summary>
		[EPSGNumber(16586)]
		public static readonly ProjectedCoordinateSystem GK106NE = new ProjectedCoordinateSystem(
		
			16586,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new TransverseMercator(Latitude.Empty, new Longitude(106), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Hanoi 1972 / GK 106 NE");

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [-17.51, -108.32, -62.39, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1544)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation
		(1544, GeographicCoordinateSystem.FromEPSGNumber(4147), "Hanoi 1972 to WGS 84 (1)", new double[]{-17.51,-108.32,-62.39,0,0,0,0});

		/// <summary>
		/// Runs once, after all four fields are initialized.
		/// </summary>
		static Hanoi1972()
		{
			LicenseRoot.Activate();
		}

	}
}
