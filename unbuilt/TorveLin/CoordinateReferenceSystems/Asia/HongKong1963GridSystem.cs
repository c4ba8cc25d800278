/*
 * Defines one Cassini grid whose axis unit code is 9005 rather than 9001, built on first use of
 * the class.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class HongKong1963GridSystem
	{

		/// <summary>
		/// The offsets are passed as metre Distance values, so each Distance carries its own unit
		/// apart from the system's unit code.
		/// </summary>
		[EPSGNumber(19896)]
		public static readonly ProjectedCoordinateSystem GridSystem = new ProjectedCoordinateSystem(
		
			19896,     // EPSG Coordinate System Code.
			9005,             // EPSG Aliment Unit (9005 = "Foot (Clarke)")
			new Cassini(new Latitude(22.3121333333333), new Longitude(114.178555555556), new Distance(40243.5777184259, DistanceUnit.Metre), new Distance(19069.9334973007, DistanceUnit.Metre), Ellipsoid.FromEPSGNumber(7007)), 
			"Hong Kong 1963 Grid System");

		static HongKong1963GridSystem()
		{
			LicenseRoot.Activate();
		}

	}
}
