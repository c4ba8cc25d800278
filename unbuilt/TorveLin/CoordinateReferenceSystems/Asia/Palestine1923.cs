/*
 * Builds three Palestine 1923 grids on ellipsoid 7010 (two Cassini and one transverse Mercator)
 * and one transformation from geographic system 4281 to WGS 84. They are stored in static
 * read-only fields set by the static constructor, which calls LicenseRoot.Activate last.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;
// ReSharper disable InconsistentNaming

namespace TorveLin.CoordinateReferenceSystems.Asia {
	[IsEpsgType(true)]
	public static class Palestine1923 {
		static Palestine1923() {
			// All three grids share origin 31.7340969444444°, 35.2120805555556° and false easting
			// 170251.555 m. The Israeli CS Grid's false northing, 1126867.909, is the Palestine
			// Grid's 126867.909 plus 1,000,000. Only the Palestine Belt uses transverse Mercator,
			// with scale 1, because the Cassini constructor takes no scale argument.
			IsraeliCSGrid = new ProjectedCoordinateSystem(28193, 9001, new Cassini(new Latitude(31.7340969444444), new Longitude(35.2120805555556), new Distance(170251.555, DistanceUnit.Meter), new Distance(1126867.909, DistanceUnit.Meter), Ellipsoid.FromEPSGNumber(7010)), "Palestine 1923 / Israeli CS Grid");
			PalestineBelt = new ProjectedCoordinateSystem(28192, 9001, new TransverseMercator(new Latitude(31.7340969444444), new Longitude(35.2120805555556), new Distance(170251.555, DistanceUnit.Meter), new Distance(1126867.909, DistanceUnit.Meter), 1, Ellipsoid.FromEPSGNumber(7010)), "Palestine 1923 / Palestine Belt");
			PalestineGrid = new ProjectedCoordinateSystem(28191, 9001, new Cassini(new Latitude(31.7340969444444), new Longitude(35.2120805555556), new Distance(170251.555, DistanceUnit.Meter), new Distance(126867.909, DistanceUnit.Meter), Ellipsoid.FromEPSGNumber(7010)), "Palestine 1923 / Palestine Grid");
			Variant01 = new CoordinateSystemTransformation(1074, GeographicCoordinateSystem.FromEPSGNumber(4281), "Palestine 1923 to WGS 84 (1)", new [] {-275.7224, 94.7824, 340.8944, -0.0000387899, -0.0000214288, -0.0000573098, 1.000001});

			LicenseRoot.Activate();
		}
		[EPSGNumber(28193)]
		public static readonly ProjectedCoordinateSystem IsraeliCSGrid;
		[EPSGNumber(28192)]
		public static readonly ProjectedCoordinateSystem PalestineBelt;
		[EPSGNumber(28191)]
		public static readonly ProjectedCoordinateSystem PalestineGrid;
		[EPSGNumber(1074)]
		public static readonly CoordinateSystemTransformation Variant01;
	}
}
