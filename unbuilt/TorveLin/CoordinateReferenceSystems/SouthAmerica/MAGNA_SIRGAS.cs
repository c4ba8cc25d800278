/*
 * Defines five Colombian transverse Mercator zones and one datum shift for a single datum, all
 * built once by the static constructor on first field access. Every zone uses ellipsoid 7019
 * rather than the 7022 used elsewhere in this namespace. The zones share one origin latitude,
 * offsets of 1000000 on both axes and a scale of 1, and differ only in central meridian, code and
 * name. The shift pairs geographic system 4686 with a seven-value array.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;


namespace TorveLin.CoordinateReferenceSystems.SouthAmerica
{
	/// <summary>
	/// The MAGNA-SIRGAS coordinate reference system.
	/// </summary>
	/// <remarks>
    /// Onshore Colombia
	/// </remarks>
	[IsEpsgType(true)]
	public static class MAGNA_SIRGAS
	{
		[EPSGNumber(18057)]
		public static readonly ProjectedCoordinateSystem ColombiaBogotaZone;
		
		[EPSGNumber(18058)]
		public static readonly ProjectedCoordinateSystem ColombiaEastCentralZone;
		
		[EPSGNumber(18059)]
		public static readonly ProjectedCoordinateSystem ColombiaEastZone;
		
		[EPSGNumber(18055)]
		public static readonly ProjectedCoordinateSystem ColombiaFarWestZone;
		
		[EPSGNumber(18056)]
		public static readonly ProjectedCoordinateSystem ColombiaWestZone;
		
		[EPSGNumber(15738)]
		public static readonly CoordinateSystemTransformation Variant01;
		
		#region Static Initializer
		
		static MAGNA_SIRGAS()
		{
			// The zones sit 3 degrees apart around the Bogota meridian of −74.0558254166667. West
			// is at −77.0558254166667, Far West at −80.0558254166667, East Central at
			// −71.0558254166667 and East at −68.0558254166667. All of them keep the fractional
			// part .0558254166667.
			ColombiaBogotaZone = new ProjectedCoordinateSystem(18057, 9001,
			new TransverseMercator(new Latitude(4.59620041666666), new Longitude(-74.0558254166667), new Distance(1000000, DistanceUnit.Meters), new Distance(1000000, DistanceUnit.Meters), 1.000000000000, Ellipsoid.FromEPSGNumber(7019)), "MAGNA-SIRGAS / Colombia Bogota zone");
			ColombiaEastCentralZone = new ProjectedCoordinateSystem(18058, 9001,
			new TransverseMercator(new Latitude(4.59620041666666), new Longitude(-71.0558254166667), new Distance(1000000, DistanceUnit.Meters), new Distance(1000000, DistanceUnit.Meters), 1.000000000000, Ellipsoid.FromEPSGNumber(7019)), "MAGNA-SIRGAS / Colombia East Central zone");
			ColombiaEastZone = new ProjectedCoordinateSystem(18059, 9001,
			new TransverseMercator(new Latitude(4.59620041666666), new Longitude(-68.0558254166667), new Distance(1000000, DistanceUnit.Meters), new Distance(1000000, DistanceUnit.Meters), 1.000000000000, Ellipsoid.FromEPSGNumber(7019)), "MAGNA-SIRGAS / Colombia East zone");
			ColombiaFarWestZone = new ProjectedCoordinateSystem(18055, 9001,
			new TransverseMercator(new Latitude(4.59620041666666), new Longitude(-80.0558254166667), new Distance(1000000, DistanceUnit.Meters), new Distance(1000000, DistanceUnit.Meters), 1.000000000000, Ellipsoid.FromEPSGNumber(7019)), "MAGNA-SIRGAS / Colombia Far West zone");
			ColombiaWestZone = new ProjectedCoordinateSystem(18056, 9001,
			new TransverseMercator(new Latitude(4.59620041666666), new Longitude(-77.0558254166667), new Distance(1000000, DistanceUnit.Meters), new Distance(1000000, DistanceUnit.Meters), 1.000000000000, Ellipsoid.FromEPSGNumber(7019)), "MAGNA-SIRGAS / Colombia West zone");
			// All seven entries are zero, unlike every other datum shift in this namespace, which
			// sets at least three non-zero values.
			double[] Variant01_VToWGS84 = new double[7];
			Variant01_VToWGS84[0] = 0;
			Variant01_VToWGS84[1] = 0;
			Variant01_VToWGS84[2] = 0;
			Variant01_VToWGS84[3] = 0;
			Variant01_VToWGS84[4] = 0;
			Variant01_VToWGS84[5] = 0;
			Variant01_VToWGS84[6] = 0;
			Variant01 = new CoordinateSystemTransformation(15738, GeographicCoordinateSystem.FromEPSGNumber(4686), "MAGNA-SIRGAS to WGS 84 (1)", Variant01_VToWGS84);
			// This runs only after all six fields are set. A throw from any FromEPSGNumber lookup
			// stops the constructor before this line, and every later access to the class then
			// fails with TypeInitializationException.
			LicenseRoot.Activate();
		}
		
		#endregion
	}
}
