/*
 * Publishes the projected systems and seven-number transformations for one datum as static
 * readonly fields, each tagged with its EPSG code. All three projected systems use metres and
 * ellipsoid 7011, and all five transformations take geographic system 4227 as their source. The
 * first read of any member initializes every field in textual order, and only then does the static
 * constructor run LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	/// <summary>
	/// Declaration order is not numeric, since Variant04 sits after Variant06, but each field's
	/// suffix matches the number in its label.
	/// </summary>
	[IsEpsgType(true)]	public static class DeirezZor
	{

		/// <summary>
		/// The EPSG code appears both in the attribute and as the first constructor argument, and
		/// every entry here keeps the two equal, so a change to one goes with a change to the
		/// other.
		/// </summary>
		[EPSGNumber(22780)]
		public static readonly ProjectedCoordinateSystem LevantStereographic = new ProjectedCoordinateSystem(
		
			22780,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new Stereographic(new Latitude(34.2), new Longitude(39.15), new Distance(0, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9995341, Ellipsoid.FromEPSGNumber(7011)), 
			"Deir ez Zor / Levant Stereographic");

		/// <summary>
		/// Shares its origin, both offsets, factor and ellipsoid with SyriaLambert; only the
		/// projection class differs, LambertConformalConicAlternative here against
		/// LambertConformalConic there.
		/// </summary>
		[EPSGNumber(22700)]
		public static readonly ProjectedCoordinateSystem LevantZone = new ProjectedCoordinateSystem(
		
			22700,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new LambertConformalConicAlternative(new Latitude(34.65), new Longitude(37.35), new Distance(300000, DistanceUnit.Metre), new Distance(300000, DistanceUnit.Metre), 0.9996256, Ellipsoid.FromEPSGNumber(7011)), 
			"Deir ez Zor / Levant Zone");

		/// <summary>
		/// With every argument equal to LevantZone's, any difference between the two systems comes
		/// from the projection class alone.
		/// </summary>
		[EPSGNumber(22770)]
		public static readonly ProjectedCoordinateSystem SyriaLambert = new ProjectedCoordinateSystem(
		
			22770,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new LambertConformalConic(new Latitude(34.65), new Longitude(37.35), new Distance(300000, DistanceUnit.Metre), new Distance(300000, DistanceUnit.Metre), 0.9996256, Ellipsoid.FromEPSGNumber(7011)), 
			"Deir ez Zor / Syria Lambert");

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [-187.5, 14.1, 237.6, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(15741)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation
		(15741, GeographicCoordinateSystem.FromEPSGNumber(4227), "Deir ez Zor to WGS 84 (2)", new double[]{-187.5,14.1,237.6,0,0,0,0});

		/// <summary>
		/// <para>Transformation: [-175.09, 1.218, 238.831, -2.27862E-07, 9.21146E-08, 3.91729E-06, 1.00000017]</para>
		/// </summary>
		[EPSGNumber(1586)]
		public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation
		(1586, GeographicCoordinateSystem.FromEPSGNumber(4227), "Deir ez Zor to WGS 84 (3)", new double[]{-175.09,1.218,238.831,-2.27862E-07,9.21146E-08,3.91729E-06,1.00000017});

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [-190.421, 8.532, 238.69, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(15742)]
		public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation
		(15742, GeographicCoordinateSystem.FromEPSGNumber(4227), "Deir ez Zor to WGS 84 (5)", new double[]{-190.421,8.532,238.69,0,0,0,0});

		/// <summary>
		/// <para>Type=Position Vector</para>
		/// <para>Transformation: [-83.58, -397.54, 458.78, -8.5303E-05, -1.38026E-05, 2.06337E-05, 1.000003225]</para>
		/// </summary>
		[EPSGNumber(15743)]
		public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation
		(15743, GeographicCoordinateSystem.FromEPSGNumber(4227), "Deir ez Zor to WGS 84 (6)", new double[]{-83.58,-397.54,458.78,-8.5303E-05,-1.38026E-05,2.06337E-05,1.000003225});

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [-191.77, 15.01, 235.07, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1587)]
		public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation
		(1587, GeographicCoordinateSystem.FromEPSGNumber(4227), "Deir ez Zor to WGS 84 (4)", new double[]{-191.77,15.01,235.07,0,0,0,0});

		/// <summary>
		/// Declaring an explicit static constructor makes initialization happen exactly at the
		/// first access of a static member.
		/// </summary>
		static DeirezZor()
		{
			// By this point every GeographicCoordinateSystem.FromEPSGNumber and
			// Ellipsoid.FromEPSGNumber lookup in the initializers has already run.
			LicenseRoot.Activate();
		}

	}
}
