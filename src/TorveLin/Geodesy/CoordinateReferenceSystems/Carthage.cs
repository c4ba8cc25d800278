/*
 * Declares two transformations from geographic system 4223 and five projected systems on the
 * ellipsoid from Ellipsoid.FromEPSGNumber(7011), using three different projection types. Unlike
 * the other classes here, the transformation region comes first, so those fields are initialized
 * before the projected ones; none of them reads another field, so the order does not affect
 * results.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Carthage.
	/// </summary>
	[IsEpsgType(true)]
	public static class Carthage
	{
		#region CoordinateSystemTransformations
		/// <summary>
		/// Variants 01 and 02 have only their first three values non-zero and differ by at most
		/// about 3 units.
		/// </summary>
		[EPSGNumber(1130)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1130, GeographicCoordinateSystem.FromEPSGNumber(4223) , "Carthage to WGS 84 (1)", new double[] { -263 , 6 , 431 , 0 , 0 , 0 , 0 });
		[EPSGNumber(1538)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1538, GeographicCoordinateSystem.FromEPSGNumber(4223) , "Carthage to WGS 84 (2)", new double[] { -260.1 , 5.5 , 432.2 , 0 , 0 , 0 , 0 });
		#endregion
		#region ProjectedCoordinateSystems
		/// <summary>
		/// The only field here whose second argument is 9036 instead of 9001, and whose offsets are
		/// given with Distance.FromKilometers (270 and 582); keep the unit code and offset units
		/// consistent if editing either.
		/// </summary>
		[EPSGNumber(22300)]
		public static readonly ProjectedCoordinateSystem TunisiaMiningGrid = new ProjectedCoordinateSystem(22300, 9036, new TorveLin.Projections.TunisiaMiningGrid(new Latitude(34.937757), new Longitude(7.051005), Distance.FromKilometers(270), Distance.FromKilometers(582), Ellipsoid.FromEPSGNumber(7011)), "Carthage (Paris) / Tunisia Mining Grid");
		/// <summary>
		/// This Lambert overload takes a single latitude plus a scale, unlike the two-latitude form
		/// in the Belge classes; Nord and Sud Tunisie differ only in latitude (36 against 33.3) and
		/// scale.
		/// </summary>
		[EPSGNumber(22391)]
		public static readonly ProjectedCoordinateSystem NordTunisie = new ProjectedCoordinateSystem(22391, 9001, new TorveLin.Projections.LambertConformalConic(new Latitude(36), new Longitude(9.9), new Distance(500000,DistanceUnit.Meters), new Distance(300000,DistanceUnit.Meters), 0.99962554400000, Ellipsoid.FromEPSGNumber(7011)), "Carthage / Nord Tunisie");
		[EPSGNumber(22392)]
		public static readonly ProjectedCoordinateSystem SudTunisie = new ProjectedCoordinateSystem(22392, 9001, new TorveLin.Projections.LambertConformalConic(new Latitude(33.3), new Longitude(9.9), new Distance(500000,DistanceUnit.Meters), new Distance(300000,DistanceUnit.Meters), 0.99962576900000, Ellipsoid.FromEPSGNumber(7011)), "Carthage / Sud Tunisie");
		/// <summary>
		/// Matches UTMZone32N in every argument except longitude, 11 here against 9, which is 6 ×
		/// 32 − 183 for zone 32.
		/// </summary>
		[EPSGNumber(16411)]
		public static readonly ProjectedCoordinateSystem TM11NE = new ProjectedCoordinateSystem(16411, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(11), new Distance(500000,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7011)), "Carthage / TM 11 NE");
		[EPSGNumber(22332)]
		public static readonly ProjectedCoordinateSystem UTMZone32N = new ProjectedCoordinateSystem(22332, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(9), new Distance(500000,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7011)), "Carthage / UTM zone 32N");
		#endregion
	}
}
