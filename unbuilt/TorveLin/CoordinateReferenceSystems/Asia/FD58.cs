/*
 * Defines one Lambert conformal conic system on ellipsoid 7012 and three transformations from
 * geographic system 4132. In all three transformations only the first three entries are non-zero.
 * Every field is built in textual order on first use of the class, then LicenseRoot.Activate runs.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class FD58
	{

		/// <summary>
		/// The two offsets are large here, 1500000 m and 1166200 m, and the factor 0.998786408 is
		/// below 1.
		/// </summary>
		[EPSGNumber(19906)]
		public static readonly ProjectedCoordinateSystem IraqZone = new ProjectedCoordinateSystem(
		
			19906,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new LambertConformalConic(new Latitude(32.5277777777778), new Longitude(45), new Distance(1500000, DistanceUnit.Metre), new Distance(1166200, DistanceUnit.Metre), 0.998786408, Ellipsoid.FromEPSGNumber(7012)), 
			"FD58 / Iraq zone");

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [-239.1, -170.02, 397.5, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1854)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation
		(1854, GeographicCoordinateSystem.FromEPSGNumber(4132), "FD58 to WGS 84 (2)", new double[]{-239.1,-170.02,397.5,0,0,0,0});

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [-244.72, -162.773, 400.75, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1855)]
		public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation
		(1855, GeographicCoordinateSystem.FromEPSGNumber(4132), "FD58 to WGS 84 (3)", new double[]{-244.72,-162.773,400.75,0,0,0,0});

		/// <summary>
		/// <para>Transformation: [-241.54, -163.64, 396.06, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1513)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation
		(1513, GeographicCoordinateSystem.FromEPSGNumber(4132), "FD58 to WGS 84 (1)", new double[]{-241.54,-163.64,396.06,0,0,0,0});

		/// <summary>
		/// The fields are declared Variant02, Variant03, then Variant01, and they are initialized
		/// in that textual order, not by number, before this body runs.
		/// </summary>
		static FD58()
		{
			LicenseRoot.Activate();
		}

	}
}
