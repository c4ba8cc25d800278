using TorveLin.Geodesy;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// GR96 
	/// </summary>
	[IsEpsgType(true)]
	public static class GR96
	{
		/// <summary>
		/// GR96 / UTM zone 18N
		/// </summary>
		[EPSGNumber(16018)]
		public static readonly ProjectedCoordinateSystem UTMZone18N = new ProjectedCoordinateSystem(16018, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 18N");
		/// <summary>
		/// GR96 / UTM zone 19N
		/// </summary>
		[EPSGNumber(16019)]
		public static readonly ProjectedCoordinateSystem UTMZone19N = new ProjectedCoordinateSystem(16019, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 19N");
		/// <summary>
		/// GR96 / UTM zone 20N
		/// </summary>
		[EPSGNumber(16020)]
		public static readonly ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(16020, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 20N");
		/// <summary>
		/// GR96 / UTM zone 21N
		/// </summary>
		[EPSGNumber(16021)]
		public static readonly ProjectedCoordinateSystem UTMZone21N = new ProjectedCoordinateSystem(16021, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 21N");
		/// <summary>
		/// GR96 / UTM zone 22N
		/// </summary>
		[EPSGNumber(16022)]
		public static readonly ProjectedCoordinateSystem UTMZone22N = new ProjectedCoordinateSystem(16022, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 22N");
		/// <summary>
		/// GR96 / UTM zone 23N
		/// </summary>
		[EPSGNumber(16023)]
		public static readonly ProjectedCoordinateSystem UTMZone23N = new ProjectedCoordinateSystem(16023, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 23N");
		/// <summary>
		/// GR96 / UTM zone 24N
		/// </summary>
		[EPSGNumber(16024)]
		public static readonly ProjectedCoordinateSystem UTMZone24N = new ProjectedCoordinateSystem(16024, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-39), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 24N");
		/// <summary>
		/// GR96 / UTM zone 25N
		/// </summary>
		[EPSGNumber(16025)]
		public static readonly ProjectedCoordinateSystem UTMZone25N = new ProjectedCoordinateSystem(16025, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-33), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 25N");
		/// <summary>
		/// GR96 / UTM zone 26N
		/// </summary>
		[EPSGNumber(16026)]
		public static readonly ProjectedCoordinateSystem UTMZone26N = new ProjectedCoordinateSystem(16026, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 26N");
		/// <summary>
		/// GR96 / UTM zone 27N
		/// </summary>
		[EPSGNumber(16027)]
		public static readonly ProjectedCoordinateSystem UTMZone27N = new ProjectedCoordinateSystem(16027, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-21), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 27N");
		/// <summary>
		/// GR96 / UTM zone 28N
		/// </summary>
		[EPSGNumber(16028)]
		public static readonly ProjectedCoordinateSystem UTMZone28N = new ProjectedCoordinateSystem(16028, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-15), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 28N");
		/// <summary>
		/// GR96 / UTM zone 29N
		/// </summary>
		[EPSGNumber(16029)]
		public static readonly ProjectedCoordinateSystem UTMZone29N = new ProjectedCoordinateSystem(16029, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-9), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7019)), "GR96 / UTM zone 29N");
		/// <summary>
		/// GR96 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(15879)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15879, GeographicCoordinateSystem.FromEPSGNumber(4747), "GR96 to WGS 84 (1)", new double[]{0, 0, 0, 0, 0, 0, 0});
	}
	/// <summary>
	/// Grand Cayman 1959 
	/// </summary>
	[IsEpsgType(true)]
	public static class GrandCayman1959
	{
		/// <summary>
		/// Grand Cayman 1959 / UTM zone 17N
		/// </summary>
		[EPSGNumber(16017)]
		public static readonly ProjectedCoordinateSystem UTMZone17N = new ProjectedCoordinateSystem(16017, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "Grand Cayman 1959 / UTM zone 17N");
		/// <summary>
		/// Grand Cayman 1959 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(15830)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15830, GeographicCoordinateSystem.FromEPSGNumber(4723), "Grand Cayman 1959 to WGS 84 (1)", new double[]{67.8, 106.1, 138.8, 0, 0, 0, 0});
	}
	/// <summary>
	/// Grand Comoros 
	/// </summary>
	[IsEpsgType(true)]
	public static class GrandComoros
	{
		/// <summary>
		/// Grand Comoros / UTM zone 38S
		/// </summary>
		[EPSGNumber(16138)]
		public static readonly ProjectedCoordinateSystem UTMZone38S = new ProjectedCoordinateSystem(16138, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Grand Comoros / UTM zone 38S");
	}
	/// <summary>
	/// Grenada 1953 
	/// </summary>
	[IsEpsgType(true)]
	public static class Grenada1953
	{
		/// <summary>
		/// Grenada 1953 / British West Indies Grid
		/// </summary>
		[EPSGNumber(19942)]
		public static readonly ProjectedCoordinateSystem BritishWestIndiesGrid = new ProjectedCoordinateSystem(19942, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-62), new Distance(400000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9995, Ellipsoid.FromEPSGNumber(7012)), "Grenada 1953 / British West Indies Grid");
		/// <summary>
		/// Grenada 1953 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1443)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1443, GeographicCoordinateSystem.FromEPSGNumber(4603), "Grenada 1953 to WGS 84 (1)", new double[]{72, 213.7, 93, 0, 0, 0, 0});
	}
	/// <summary>
	/// Guadeloupe 1948 
	/// </summary>
	[IsEpsgType(true)]
	public static class Guadeloupe1948
	{
		/// <summary>
		/// Guadeloupe 1948 / UTM zone 20N
		/// </summary>
		[EPSGNumber(16020)]
		public static readonly ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(16020, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Guadeloupe 1948 / UTM zone 20N");
		/// <summary>
		/// Guadeloupe 1948 to WGS 84 (2)
		/// </summary>
		[EPSGNumber(1905)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1905, GeographicCoordinateSystem.FromEPSGNumber(4622), "Guadeloupe 1948 to WGS 84 (2)", new double[]{-472.29, -5.63, -304.12, 2.11476E-06, -4.05983E-06, 1.24258E-06, 1.000001898});
		/// <summary>
		/// Guadeloupe 1948 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1904)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1904, GeographicCoordinateSystem.FromEPSGNumber(4622), "Guadeloupe 1948 to WGS 84 (1)", new double[]{-467, -16, -300, 0, 0, 0, 0});
	}
	/// <summary>
	/// Guam 1963 
	/// </summary>
	[IsEpsgType(true)]
	public static class Guam1963
	{
		/// <summary>
		/// Guam 1963 / Guam SPCS
		/// </summary>
		[EPSGNumber(15400)]
		public static readonly ProjectedCoordinateSystem GuamSPCS = new ProjectedCoordinateSystem(15400, 9001, new TorveLin.Projections.AzimuthalEquidistant(new Latitude(13.4724663611111), new Longitude(144.748750833333), new Distance(50000, DistanceUnit.Meters), new Distance(50000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7008)), "Guam 1963 / Guam SPCS");
		/// <summary>
		/// Guam 1963 / Yap Islands
		/// </summary>
		[EPSGNumber(15399)]
		public static readonly ProjectedCoordinateSystem YapIslands = new ProjectedCoordinateSystem(15399, 9001, new TorveLin.Projections.AzimuthalEquidistant(new Latitude(9.54670833333333), new Longitude(138.168744444444), new Distance(40000, DistanceUnit.Meters), new Distance(60000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7008)), "Guam 1963 / Yap Islands");
		/// <summary>
		/// Guam to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1070)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1070, GeographicCoordinateSystem.FromEPSGNumber(4675), "Guam to WGS 84 (1)", new double[]{-100, -248, 259, 0, 0, 0, 0});
	}
	/// <summary>
	/// Gulshan 303 
	/// </summary>
	[IsEpsgType(true)]
	public static class Gulshan303
	{
		/// <summary>
		/// Gulshan 303 / Bangladesh Transverse Mercator
		/// </summary>
		[EPSGNumber(16490)]
		public static readonly ProjectedCoordinateSystem BangladeshTransverseMercator = new ProjectedCoordinateSystem(16490, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(90), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7015)), "Gulshan 303 / Bangladesh Transverse Mercator");
		/// <summary>
		/// Gulshan 303 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(15779)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15779, GeographicCoordinateSystem.FromEPSGNumber(4682), "Gulshan 303 to WGS 84 (1)", new double[]{283.7, 735.9, 261.1, 0, 0, 0, 0});
	}
	/// <summary>
	/// Hanoi 1972 
	/// </summary>
	[IsEpsgType(true)]
	public static class Hanoi1972
	{
		/// <summary>
		/// Hanoi 1972 / Gauss-Kruger zone 18
		/// </summary>
		[EPSGNumber(16218)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone18 = new ProjectedCoordinateSystem(16218, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(18500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Hanoi 1972 / Gauss-Kruger zone 18");
		/// <summary>
		/// Hanoi 1972 / Gauss-Kruger zone 19
		/// </summary>
		[EPSGNumber(16219)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone19 = new ProjectedCoordinateSystem(16219, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(19500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Hanoi 1972 / Gauss-Kruger zone 19");
		/// <summary>
		/// Hanoi 1972 / GK 106 NE
		/// </summary>
		[EPSGNumber(16586)]
		public static readonly ProjectedCoordinateSystem GK106NE = new ProjectedCoordinateSystem(16586, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(106), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Hanoi 1972 / GK 106 NE");
		/// <summary>
		/// Hanoi 1972 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1544)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1544, GeographicCoordinateSystem.FromEPSGNumber(4147), "Hanoi 1972 to WGS 84 (1)", new double[]{-17.51, -108.32, -62.39, 0, 0, 0, 0});
	}
	/// <summary>
	/// Hartebeesthoek94 
	/// </summary>
	[IsEpsgType(true)]
	public static class Hartebeesthoek94
	{
		/// <summary>
		/// Hartebeesthoek94 / Lo15
		/// </summary>
		[EPSGNumber(17515)]
		public static readonly ProjectedCoordinateSystem Lo15 = new ProjectedCoordinateSystem(17515, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo15");
		/// <summary>
		/// Hartebeesthoek94 / Lo17
		/// </summary>
		[EPSGNumber(17517)]
		public static readonly ProjectedCoordinateSystem Lo17 = new ProjectedCoordinateSystem(17517, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(17), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo17");
		/// <summary>
		/// Hartebeesthoek94 / Lo19
		/// </summary>
		[EPSGNumber(17519)]
		public static readonly ProjectedCoordinateSystem Lo19 = new ProjectedCoordinateSystem(17519, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(19), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo19");
		/// <summary>
		/// Hartebeesthoek94 / Lo21
		/// </summary>
		[EPSGNumber(17521)]
		public static readonly ProjectedCoordinateSystem Lo21 = new ProjectedCoordinateSystem(17521, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo21");
		/// <summary>
		/// Hartebeesthoek94 / Lo23
		/// </summary>
		[EPSGNumber(17523)]
		public static readonly ProjectedCoordinateSystem Lo23 = new ProjectedCoordinateSystem(17523, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(23), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo23");
		/// <summary>
		/// Hartebeesthoek94 / Lo25
		/// </summary>
		[EPSGNumber(17525)]
		public static readonly ProjectedCoordinateSystem Lo25 = new ProjectedCoordinateSystem(17525, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(25), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo25");
		/// <summary>
		/// Hartebeesthoek94 / Lo27
		/// </summary>
		[EPSGNumber(17527)]
		public static readonly ProjectedCoordinateSystem Lo27 = new ProjectedCoordinateSystem(17527, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo27");
		/// <summary>
		/// Hartebeesthoek94 / Lo29
		/// </summary>
		[EPSGNumber(17529)]
		public static readonly ProjectedCoordinateSystem Lo29 = new ProjectedCoordinateSystem(17529, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(29), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo29");
		/// <summary>
		/// Hartebeesthoek94 / Lo31
		/// </summary>
		[EPSGNumber(17531)]
		public static readonly ProjectedCoordinateSystem Lo31 = new ProjectedCoordinateSystem(17531, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(31), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo31");
		/// <summary>
		/// Hartebeesthoek94 / Lo33
		/// </summary>
		[EPSGNumber(17533)]
		public static readonly ProjectedCoordinateSystem Lo33 = new ProjectedCoordinateSystem(17533, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7030)), "Hartebeesthoek94 / Lo33");
		/// <summary>
		/// Hartebeesthoek94 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1505)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1505, GeographicCoordinateSystem.FromEPSGNumber(4148), "Hartebeesthoek94 to WGS 84 (1)", new double[]{0, 0, 0, 0, 0, 0, 0});
	}
	/// <summary>
	/// HD72 
	/// </summary>
	[IsEpsgType(true)]
	public static class HD72
	{
		/// <summary>
		/// HD72 / EOV
		/// </summary>
		[EPSGNumber(23700)]
		public static readonly ProjectedCoordinateSystem EOV = new ProjectedCoordinateSystem(23700, 9001, new TorveLin.Projections.ObliqueMercator(new Latitude(47.1443937222222), new Longitude(19.0485717777778), new Distance(650000, DistanceUnit.Meters), new Distance(200000, DistanceUnit.Meters), 0.99993, 90, Ellipsoid.FromEPSGNumber(7036)), "HD72 / EOV");
		/// <summary>
		/// HD72 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1830)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1830, GeographicCoordinateSystem.FromEPSGNumber(4237), "HD72 to WGS 84 (1)", new double[]{56, -75.77, -15.31, -1.79381E-06, -9.69627E-07, -1.01811E-06, 1.00000101});
		/// <summary>
		/// HD72 to WGS 84 (2)
		/// </summary>
		[EPSGNumber(1831)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1831, GeographicCoordinateSystem.FromEPSGNumber(4237), "HD72 to WGS 84 (2)", new double[]{57.01, -69.97, -9.29, 0, 0, 0, 0});
	}
	/// <summary>
	/// Helle 1954 
	/// </summary>
	[IsEpsgType(true)]
	public static class Helle1954
	{
		/// <summary>
		/// Helle 1954 / Jan Mayen Grid
		/// </summary>
		[EPSGNumber(19991)]
		public static readonly ProjectedCoordinateSystem JanMayenGrid = new ProjectedCoordinateSystem(19991, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-8.5), new Distance(50000, DistanceUnit.Meters), new Distance(-7800000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Helle 1954 / Jan Mayen Grid");
		/// <summary>
		/// Helle 1954 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1957)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1957, GeographicCoordinateSystem.FromEPSGNumber(4660), "Helle 1954 to WGS 84 (1)", new double[]{982.6087, 552.753, -540.873, 3.23934E-05, -0.000153257, -9.62266E-05, 1.000016805});
	}
	/// <summary>
	/// Herat North 
	/// </summary>
	[IsEpsgType(true)]
	public static class HeratNorth
	{
		/// <summary>
		/// Herat North to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1246)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1246, GeographicCoordinateSystem.FromEPSGNumber(4255), "Herat North to WGS 84 (1)", new double[]{-333, -222, 114, 0, 0, 0, 0});
	}
	/// <summary>
	/// Hito XVIII 1963 
	/// </summary>
	[IsEpsgType(true)]
	public static class HitoXVIII1963
	{
		/// <summary>
		/// Hito XVIII 1963 / Argentina zone 2
		/// </summary>
		[EPSGNumber(18032)]
		public static readonly ProjectedCoordinateSystem ArgentinaZone2 = new ProjectedCoordinateSystem(18032, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(-90), new Longitude(-69), new Distance(2500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Hito XVIII 1963 / Argentina zone 2");
		/// <summary>
		/// Hito XVIII 1963 / UTM zone 19S
		/// </summary>
		[EPSGNumber(16119)]
		public static readonly ProjectedCoordinateSystem UTMZone19S = new ProjectedCoordinateSystem(16119, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Hito XVIII 1963 / UTM zone 19S");
		/// <summary>
		/// Hito XVIII to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1529)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1529, GeographicCoordinateSystem.FromEPSGNumber(4254), "Hito XVIII to WGS 84 (1)", new double[]{18.38, 192.45, 96.82, 2.71496E-07, -6.88435E-07, -9.69627E-07, 0.999999999});
		/// <summary>
		/// Hito XVIII 1963 to WGS 84 (2)
		/// </summary>
		[EPSGNumber(1892)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1892, GeographicCoordinateSystem.FromEPSGNumber(4254), "Hito XVIII 1963 to WGS 84 (2)", new double[]{16, 196, 93, 0, 0, 0, 0});
	}
	/// <summary>
	/// Hjorsey 1955 
	/// </summary>
	[IsEpsgType(true)]
	public static class Hjorsey1955
	{
		/// <summary>
		/// Hjorsey 1955 / Lambert 1955
		/// </summary>
		[EPSGNumber(19988)]
		public static readonly ProjectedCoordinateSystem Lambert1955 = new ProjectedCoordinateSystem(19988, 9001, new TorveLin.Projections.LambertConformalConic(new Latitude(65), new Longitude(-18), new Distance(500000, DistanceUnit.Meters), new Distance(500000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Hjorsey 1955 / Lambert 1955");
		/// <summary>
		/// Hjorsey 1955 / UTM zone 26N
		/// </summary>
		[EPSGNumber(16026)]
		public static readonly ProjectedCoordinateSystem UTMZone26N = new ProjectedCoordinateSystem(16026, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Hjorsey 1955 / UTM zone 26N");
		/// <summary>
		/// Hjorsey 1955 / UTM zone 27N
		/// </summary>
		[EPSGNumber(16027)]
		public static readonly ProjectedCoordinateSystem UTMZone27N = new ProjectedCoordinateSystem(16027, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-21), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Hjorsey 1955 / UTM zone 27N");
		/// <summary>
		/// Hjorsey 1955 / UTM zone 28N
		/// </summary>
		[EPSGNumber(16028)]
		public static readonly ProjectedCoordinateSystem UTMZone28N = new ProjectedCoordinateSystem(16028, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-15), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "Hjorsey 1955 / UTM zone 28N");
		/// <summary>
		/// Hjorsey 1955 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1951)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1951, GeographicCoordinateSystem.FromEPSGNumber(4658), "Hjorsey 1955 to WGS 84 (1)", new double[]{-73, 46, -86, 0, 0, 0, 0});
	}
	/// <summary>
	/// Hong Kong 1963(67) 
	/// </summary>
	[IsEpsgType(true)]
	public static class HongKong1963_67
	{
		/// <summary>
		/// Hong Kong 1963(67) to WGS 84 (1)
		/// </summary>
		[EPSGNumber(15842)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15842, GeographicCoordinateSystem.FromEPSGNumber(4739), "Hong Kong 1963(67) to WGS 84 (1)", new double[]{-156, -271, -189, 0, 0, 0, 0});
	}
	/// <summary>
	/// Hong Kong 1963 Grid System 
	/// </summary>
	[IsEpsgType(true)]
	public static class HongKong1963GridSystem
	{
		/// <summary>
		/// Hong Kong 1963 Grid System
		/// </summary>
		[EPSGNumber(19896)]
		public static readonly ProjectedCoordinateSystem GridSystem = new ProjectedCoordinateSystem(19896, 9005, new TorveLin.Projections.Cassini(new Latitude(22.3121333333333), new Longitude(114.178555555556), new Distance(40243.5777184259, DistanceUnit.Meters), new Distance(19069.9334973007, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7007)), "Hong Kong 1963 Grid System");
	}
	/// <summary>
	/// Hong Kong 1980 
	/// </summary>
	[IsEpsgType(true)]
	public static class HongKong1980
	{
		/// <summary>
		/// Hong Kong 1980 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1825)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1825, GeographicCoordinateSystem.FromEPSGNumber(4611), "Hong Kong 1980 to WGS 84 (1)", new double[]{-162.619, -276.959, -161.764, 3.28476E-07, -1.08775E-05, -5.61815E-06, 0.999998906});
	}
	/// <summary>
	/// Hong Kong 1980 Grid System 
	/// </summary>
	[IsEpsgType(true)]
	public static class HongKong1980GridSystem
	{
		/// <summary>
		/// Hong Kong 1980 Grid System
		/// </summary>
		[EPSGNumber(19978)]
		public static readonly ProjectedCoordinateSystem GridSystem = new ProjectedCoordinateSystem(19978, 9001, new TorveLin.Projections.TransverseMercator(new Latitude(22.3121333333333), new Longitude(114.178555555556), new Distance(836694.05, DistanceUnit.Meters), new Distance(819069.8, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "Hong Kong 1980 Grid System");
	}
	/// <summary>
	/// Hu Tzu Shan 
	/// </summary>
	[IsEpsgType(true)]
	public static class HuTzuShan
	{
		/// <summary>
		/// Hu Tzu Shan to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1152)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1152, GeographicCoordinateSystem.FromEPSGNumber(4236), "Hu Tzu Shan to WGS 84 (1)", new double[]{-637, -549, -203, 0, 0, 0, 0});
	}
}
