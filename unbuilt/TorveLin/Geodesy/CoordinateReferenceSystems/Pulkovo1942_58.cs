/*
 * Declares the projected systems and one datum transformation for Pulkovo 1942(58) as static
 * readonly fields, each built once when the class is initialised and tagged with its EPSG code.
 * Every projection is given the ellipsoid looked up as EPSG 7024, and every projected system
 * passes 9001 as its second argument, so only the projection type and its parameters vary from
 * field to field.
 */
using TorveLin.Projections;
using TorveLin.Geodesy.CoordinateReferenceSystems;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType]
	public static class Pulkovo1942_58
	{
		/// <summary>
		/// Each EPSGNumber attribute repeats the code passed as the first constructor argument, and
		/// the two are equal in every field here, so keep them matched when editing. In these
		/// 3-degree zones the central meridian is three times the zone number (zone 5 gives 15),
		/// and the first Distance carries the zone in its millions digit (zone 5 gives 5 ×
		/// 1,000,000 + 500,000 = 5,500,000).
		/// </summary>
		[EPSGNumber(16265)]
		public readonly static ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone5 = new ProjectedCoordinateSystem(16265, 9001, 
		    new TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(5500000), new Distance(0), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 5");

		[EPSGNumber(16266)]
		public readonly static ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone6 = new ProjectedCoordinateSystem(16266, 9001, 
		    new TransverseMercator(Latitude.Empty, new Longitude(18), new Distance(6500000), new Distance(0), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 6");

		[EPSGNumber(16267)]
		public readonly static ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone7 = new ProjectedCoordinateSystem(16267, 9001, 
		    new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(7500000), new Distance(0), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 7");

		[EPSGNumber(16268)]
		public readonly static ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone8 = new ProjectedCoordinateSystem(16268, 9001, 
		    new TransverseMercator(Latitude.Empty, new Longitude(24), new Distance(8500000), new Distance(0), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / 3-degree Gauss-Kruger zone 8");

		/// <summary>
		/// These Gauss-Kruger zones follow a different rule: central meridian = 6 × zone − 3, so
		/// zone 3 gives 15, zone 4 gives 21 and zone 5 gives 27. The first Distance still begins
		/// with the zone number, for example 3,500,000 for zone 3.
		/// </summary>
		[EPSGNumber(16203)]
		public readonly static ProjectedCoordinateSystem Gauss_KrugerZone3 = new ProjectedCoordinateSystem(16203, 9001, 
		    new TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(3500000), new Distance(0), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / Gauss-Kruger zone 3");

		[EPSGNumber(16204)]
		public readonly static ProjectedCoordinateSystem Gauss_KrugerZone4 = new ProjectedCoordinateSystem(16204, 9001, 
		    new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(4500000), new Distance(0), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / Gauss-Kruger zone 4");

		[EPSGNumber(16205)]
		public readonly static ProjectedCoordinateSystem Gauss_KrugerZone5 = new ProjectedCoordinateSystem(16205, 9001, 
		    new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(5500000), new Distance(0), 1, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / Gauss-Kruger zone 5");

		/// <summary>
		/// Stereographic takes its origin as a Latitude and a Longitude in decimal degrees, so
		/// 52.1666666666667 is 52°10′ and 19.1666666666667 is 19°10′. Unlike the Gauss-Kruger
		/// fields, it uses a scale of 0.999714 rather than 1.
		/// </summary>
		[EPSGNumber(18286)]
		public readonly static ProjectedCoordinateSystem GUGiK_80 = new ProjectedCoordinateSystem(18286, 9001, 
		    new Stereographic(new Latitude(52.1666666666667), new Longitude(19.1666666666667), new Distance(500000), new Distance(500000), 0.999714, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / GUGiK-80");

		/// <summary>
		/// Poland zones I–IV reuse the Stereographic form with a shared scale of 0.9998 and differ
		/// only in origin and in the two Distance offsets. For example, 21.0833333333333 is 21°05′.
		/// </summary>
		[EPSGNumber(18280)]
		public readonly static ProjectedCoordinateSystem PolandZoneI = new ProjectedCoordinateSystem(18280, 9001, 
		    new Stereographic(new Latitude(50.625), new Longitude(21.0833333333333), new Distance(4637000), new Distance(5467000), 0.9998, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / Poland zone I");

		/// <summary>
		/// The origin here is not a whole number of minutes: 53.0019444444445 is 53°00′07″, and
		/// 21.5027777777778 is 21°30′10″.
		/// </summary>
		[EPSGNumber(18282)]
		public readonly static ProjectedCoordinateSystem PolandZoneII = new ProjectedCoordinateSystem(18282, 9001, 
		    new Stereographic(new Latitude(53.0019444444445), new Longitude(21.5027777777778), new Distance(4603000), new Distance(5806000), 0.9998, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / Poland zone II");

		[EPSGNumber(18283)]
		public readonly static ProjectedCoordinateSystem PolandZoneIII = new ProjectedCoordinateSystem(18283, 9001, 
		    new Stereographic(new Latitude(53.5833333333333), new Longitude(17.0083333333333), new Distance(3501000), new Distance(5999000), 0.9998, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / Poland zone III");

		[EPSGNumber(18284)]
		public readonly static ProjectedCoordinateSystem PolandZoneIV = new ProjectedCoordinateSystem(18284, 9001, 
		    new Stereographic(new Latitude(51.6708333333333), new Longitude(16.6722222222222), new Distance(3703000), new Distance(5627000), 0.9998, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / Poland zone IV");

		/// <summary>
		/// Zone V switches back to TransverseMercator, with a negative second Distance (−4,700,000)
		/// and a scale of 0.999983 instead of 1. Its central meridian, 18.9583333333333, is
		/// 18°57′30″.
		/// </summary>
		[EPSGNumber(18285)]
		public readonly static ProjectedCoordinateSystem PolandZoneV = new ProjectedCoordinateSystem(18285, 9001, 
		    new TransverseMercator(Latitude.Empty, new Longitude(18.9583333333333), new Distance(237000), new Distance(-4700000), 0.999983, Ellipsoid.FromEPSGNumber(7024)), 
			"Pulkovo 1942(58) / Poland zone V");

		/// <summary>
		/// Variant01 is bound to the geographic system looked up as EPSG 4179 and takes seven
		/// trailing numbers: three shifts, three small rotation terms, and a scale factor just
		/// below 1 (0.99999916).
		/// </summary>
		[EPSGNumber(1645)]
		public readonly static CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1645, GeographicCoordinateSystem.FromEPSGNumber (4179), "Pulkovo 1942(58) to WGS 84 (1)",
			33.4, -146.6, -76.3, -1.74048E-06, -2.56951E-07, 4.09183E-06, 0.99999916);
	}	
}
