/*
 * Lists eleven projected systems for one datum, all in metres on ellipsoid 7019: two oblique
 * Mercator grids and nine Cassini grids. No transformations are declared, so the class carries
 * projection definitions only. The first read of any member builds every field in declaration
 * order, and then the static constructor runs.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class GDM2000
	{

		/// <summary>
		/// ObliqueMercator takes one more number than the Cassini constructors, placed after the
		/// 0.99984 factor: 53.1301023611111 here and 323.1301025 for PeninsulaRSO.
		/// </summary>
		[EPSGNumber(19894)]
		public static readonly ProjectedCoordinateSystem EastMalaysiaBRSO = new ProjectedCoordinateSystem(
		
			19894,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new ObliqueMercator(new Latitude(4), new Longitude(115), new Distance(0, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.99984, 53.1301023611111, Ellipsoid.FromEPSGNumber(7019)), 
			"GDM2000 / East Malaysia BRSO");

		/// <summary>
		/// Cassini takes no factor argument, so each grid is fixed by its origin, two offsets and
		/// ellipsoid alone. Negative offsets such as -14810.562 m are passed as they are.
		/// </summary>
		[EPSGNumber(19893)]
		public static readonly ProjectedCoordinateSystem JohorGrid = new ProjectedCoordinateSystem(
		
			19893,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new Cassini(new Latitude(2.12167974444445), new Longitude(103.427936111111), new Distance(-14810.562, DistanceUnit.Metre), new Distance(8758.32, DistanceUnit.Metre), Ellipsoid.FromEPSGNumber(7019)), 
			"GDM2000 / Johor Grid");

		/// <summary>
		/// This is the only Cassini grid here with both offsets zero.
		/// </summary>
		[EPSGNumber(19887)]
		public static readonly ProjectedCoordinateSystem KedahandPerlisGrid = new ProjectedCoordinateSystem(
		
			19887,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new Cassini(new Latitude(5.98133938055556), new Longitude(100.636371111111), new Distance(0, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), Ellipsoid.FromEPSGNumber(7019)), 
			"GDM2000 / Kedah and Perlis Grid");

		[EPSGNumber(19885)]
		public static readonly ProjectedCoordinateSystem KelantanGrid = new ProjectedCoordinateSystem(
		
			19885,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new Cassini(new Latitude(5.97254365833333), new Longitude(102.295241666667), new Distance(13227.851, DistanceUnit.Metre), new Distance(8739.894, DistanceUnit.Metre), Ellipsoid.FromEPSGNumber(7019)), 
			"GDM2000 / Kelantan Grid");

		[EPSGNumber(19891)]
		public static readonly ProjectedCoordinateSystem PahangGrid = new ProjectedCoordinateSystem(
		
			19891,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new Cassini(new Latitude(3.76938808888889), new Longitude(102.368298888889), new Distance(-7368.228, DistanceUnit.Metre), new Distance(6485.858, DistanceUnit.Metre), Ellipsoid.FromEPSGNumber(7019)), 
			"GDM2000 / PahangGrid");

		/// <summary>
		/// Shares the factor with EastMalaysiaBRSO but has a first offset of 804671 m and an origin
		/// longitude of 102.25.
		/// </summary>
		[EPSGNumber(19895)]
		public static readonly ProjectedCoordinateSystem PeninsulaRSO = new ProjectedCoordinateSystem(
		
			19895,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new ObliqueMercator(new Latitude(4), new Longitude(102.25), new Distance(804671, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.99984, 323.1301025, Ellipsoid.FromEPSGNumber(7019)), 
			"GDM2000 / Peninsula RSO");

		/// <summary>
		/// The first offset is only -1.769 m while the second is 133454.779 m, so no common offset
		/// pattern holds across these grids.
		/// </summary>
		[EPSGNumber(19886)]
		public static readonly ProjectedCoordinateSystem PerakGrid = new ProjectedCoordinateSystem(
		
			19886,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new Cassini(new Latitude(4.85906302222222), new Longitude(100.832077222222), new Distance(-1.769, DistanceUnit.Metre), new Distance(133454.779, DistanceUnit.Metre), Ellipsoid.FromEPSGNumber(7019)), 
			"GDM2000 / Perak Grid");

		/// <summary>
		/// Both offsets are small here, -23.414 m and 62.283 m.
		/// </summary>
		[EPSGNumber(19888)]
		public static readonly ProjectedCoordinateSystem PinangGrid = new ProjectedCoordinateSystem(
		
			19888,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new Cassini(new Latitude(5.42151754166667), new Longitude(100.344376944444), new Distance(-23.414, DistanceUnit.Metre), new Distance(62.283, DistanceUnit.Metre), Ellipsoid.FromEPSGNumber(7019)), 
			"GDM2000 / Pinang Grid");

		[EPSGNumber(19890)]
		public static readonly ProjectedCoordinateSystem SelangorGrid = new ProjectedCoordinateSystem(
		
			19890,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new Cassini(new Latitude(3.68464905), new Longitude(101.389107777778), new Distance(-34836.161, DistanceUnit.Metre), new Distance(56464.049, DistanceUnit.Metre), Ellipsoid.FromEPSGNumber(7019)), 
			"GDM2000 / Selangor Grid");

		/// <summary>
		/// This is the only grid here whose second offset is negative, at -4240.573 m.
		/// </summary>
		[EPSGNumber(19892)]
		public static readonly ProjectedCoordinateSystem SembilanandMelakaGrid = new ProjectedCoordinateSystem(
		
			19892,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new Cassini(new Latitude(2.69901430277778), new Longitude(101.974905), new Distance(3673.785, DistanceUnit.Metre), new Distance(-4240.573, DistanceUnit.Metre), Ellipsoid.FromEPSGNumber(7019)), 
			"GDM2000 / Sembilan and Melaka Grid");

		/// <summary>
		/// This is the last field initialized, and the LicenseRoot.Activate call in the static
		/// constructor follows it.
		/// </summary>
		[EPSGNumber(19889)]
		public static readonly ProjectedCoordinateSystem TerengganuGrid = new ProjectedCoordinateSystem(
		
			19889,     // EPSG Coordinate System Code.
			9001,             // EPSG Aliment Unit (9001 = "metre")
			new Cassini(new Latitude(4.9762852), new Longitude(103.070275555556), new Distance(19594.245, DistanceUnit.Metre), new Distance(3371.895, DistanceUnit.Metre), Ellipsoid.FromEPSGNumber(7019)), 
			"GDM2000 / Terengganu Grid");

		/// <summary>
		/// Because this constructor is declared, initialization is triggered exactly at the first
		/// static member access rather than at an earlier point the runtime chooses.
		/// </summary>
		static GDM2000()
		{
			LicenseRoot.Activate();
		}

	}
}
