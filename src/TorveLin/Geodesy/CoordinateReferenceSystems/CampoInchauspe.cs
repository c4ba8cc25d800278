/*
 * Declares seven Argentina Transverse Mercator zones, two UTM zones and two transformations, all
 * on the ellipsoid from Ellipsoid.FromEPSGNumber(7022) or from geographic system 4221, as static
 * readonly fields built during type initialization. The Argentina zones share the latitude -90, a
 * 0 second distance and scale 1; longitude and first distance both step with the zone number.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// EPSG Coordinate Reference Systems for Campo Inchauspe.
	/// </summary>
	[IsEpsgType(true)]
	public static class CampoInchauspe
	{
		#region ProjectedCoordinateSystems
		/// <summary>
		/// Each later Argentina zone adds 3 degrees of longitude and 1000000 to the first distance:
		/// for zone 7, (-54 − (-72)) / 3 = 6 steps, so 1500000 + 6 × 1000000 = 7500000, as its
		/// field shows.
		/// </summary>
		[EPSGNumber(22191)]
		public static readonly ProjectedCoordinateSystem Argentina1 = new ProjectedCoordinateSystem(22191, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(-90), new Longitude(-72), new Distance(1500000,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 1.00000000, Ellipsoid.FromEPSGNumber(7022)), "Campo Inchauspe / Argentina 1");
		[EPSGNumber(22192)]
		public static readonly ProjectedCoordinateSystem Argentina2 = new ProjectedCoordinateSystem(22192, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(-90), new Longitude(-69), new Distance(2500000,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 1.00000000, Ellipsoid.FromEPSGNumber(7022)), "Campo Inchauspe / Argentina 2");
		[EPSGNumber(22193)]
		public static readonly ProjectedCoordinateSystem Argentina3 = new ProjectedCoordinateSystem(22193, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(-90), new Longitude(-66), new Distance(3500000,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 1.00000000, Ellipsoid.FromEPSGNumber(7022)), "Campo Inchauspe / Argentina 3");
		/// <summary>
		/// Zone 4 is three steps on: -72 + 9 = -63 and 1500000 + 3000000 = 4500000.
		/// </summary>
		[EPSGNumber(22194)]
		public static readonly ProjectedCoordinateSystem Argentina4 = new ProjectedCoordinateSystem(22194, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(-90), new Longitude(-63), new Distance(4500000,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 1.00000000, Ellipsoid.FromEPSGNumber(7022)), "Campo Inchauspe / Argentina 4");
		[EPSGNumber(22195)]
		public static readonly ProjectedCoordinateSystem Argentina5 = new ProjectedCoordinateSystem(22195, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(-90), new Longitude(-60), new Distance(5500000,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 1.00000000, Ellipsoid.FromEPSGNumber(7022)), "Campo Inchauspe / Argentina 5");
		[EPSGNumber(22196)]
		public static readonly ProjectedCoordinateSystem Argentina6 = new ProjectedCoordinateSystem(22196, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(-90), new Longitude(-57), new Distance(6500000,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 1.00000000, Ellipsoid.FromEPSGNumber(7022)), "Campo Inchauspe / Argentina 6");
		[EPSGNumber(22197)]
		public static readonly ProjectedCoordinateSystem Argentina7 = new ProjectedCoordinateSystem(22197, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(-90), new Longitude(-54), new Distance(7500000,DistanceUnit.Meters), new Distance(0,DistanceUnit.Meters), 1.00000000, Ellipsoid.FromEPSGNumber(7022)), "Campo Inchauspe / Argentina 7");
		/// <summary>
		/// The UTM fields use Latitude.Empty, 500000 and 10000000 and scale 0.9996; zone 19 gives 6
		/// × 19 − 183 = -69, zone 20 gives -63, the same longitudes as Argentina 2 and Argentina 4.
		/// </summary>
		[EPSGNumber(16119)]
		public static readonly ProjectedCoordinateSystem UTMZone19S = new ProjectedCoordinateSystem(16119, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000,DistanceUnit.Meters), new Distance(10000000,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7022)), "Campo Inchauspe / UTM zone 19S");
		[EPSGNumber(16120)]
		public static readonly ProjectedCoordinateSystem UTMZone20S = new ProjectedCoordinateSystem(16120, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000,DistanceUnit.Meters), new Distance(10000000,DistanceUnit.Meters), 0.99960000, Ellipsoid.FromEPSGNumber(7022)), "Campo Inchauspe / UTM zone 20S");
		#endregion
		#region CoordinateSystemTransformations
		/// <summary>
		/// Both variants have only their first three values non-zero; variant 02 is declared first,
		/// and the first three values differ by up to about 15 units (-154.5 against -148).
		/// </summary>
		[EPSGNumber(1527)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1527, GeographicCoordinateSystem.FromEPSGNumber(4221) , "Campo Inchauspe to WGS 84 (2)", new double[] { -154.5 , 150.7 , 100.4 , 0 , 0 , 0 , 0 });
		[EPSGNumber(1127)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1127, GeographicCoordinateSystem.FromEPSGNumber(4221) , "Campo Inchauspe to WGS 84 (1)", new double[] { -148 , 136 , 90 , 0 , 0 , 0 , 0 });
		#endregion
	}
}
