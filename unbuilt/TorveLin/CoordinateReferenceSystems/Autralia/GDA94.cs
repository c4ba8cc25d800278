using TorveLin;
using TorveLin.CoordinateReferenceSystems;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Autralia
{
	[IsEpsgType(true)]
	public static class GDA94
	{
		static GDA94()
		{
			#region Australian Albers

			AustralianAlbers = new ProjectedCoordinateSystem(
				// Factory Code
				17365,
				// GeodeticCRS
				9001,
				// Projection
				new AlbersEqualArea(
					Latitude.Empty,
					new Longitude(132),
					new Latitude(-18),
					new Latitude(-36),
					new Distance(0, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / Australian Albers"
			);

			#endregion

			#region BCSG02

			BCSG02 = new ProjectedCoordinateSystem(
				// Factory Code
				17363,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					new Latitude(-28),
					new Longitude(153),
					new Distance(50000, DistanceUnit.Meter),
					new Distance(100000, DistanceUnit.Meter),
					0.99999,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / BCSG02"
			);

			#endregion

			#region Geoscience Australia Lambert

			GeoscienceAustraliaLambert = new ProjectedCoordinateSystem(
				// Factory Code
				17362,
				// GeodeticCRS
				9001,
				// Projection
				new LambertConformalConic(
					Latitude.Empty,
					new Longitude(134),
					new Latitude(-18),
					new Latitude(-36),
					new Distance(0, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / Geoscience Australia Lambert"
			);

			#endregion

			#region MGA zone 48

			MGAZone48 = new ProjectedCoordinateSystem(
				// Factory Code
				28348,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(105),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / MGA zone 48"
			);

			#endregion

			#region MGA zone 49

			MGAZone49 = new ProjectedCoordinateSystem(
				// Factory Code
				28349,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(111),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / MGA zone 49"
			);

			#endregion

			#region MGA zone 50

			MGAZone50 = new ProjectedCoordinateSystem(
				// Factory Code
				28350,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(117),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / MGA zone 50"
			);

			#endregion

			#region MGA zone 51

			MGAZone51 = new ProjectedCoordinateSystem(
				// Factory Code
				28351,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(123),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / MGA zone 51"
			);

			#endregion

			#region MGA zone 52

			MGAZone52 = new ProjectedCoordinateSystem(
				// Factory Code
				28352,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(129),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / MGA zone 52"
			);

			#endregion

			#region MGA zone 53

			MGAZone53 = new ProjectedCoordinateSystem(
				// Factory Code
				28353,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(135),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / MGA zone 53"
			);

			#endregion

			#region MGA zone 54

			MGAZone54 = new ProjectedCoordinateSystem(
				// Factory Code
				28354,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(141),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / MGA zone 54"
			);

			#endregion

			#region MGA zone 55

			MGAZone55 = new ProjectedCoordinateSystem(
				// Factory Code
				28355,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(147),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / MGA zone 55"
			);

			#endregion

			#region MGA zone 56

			MGAZone56 = new ProjectedCoordinateSystem(
				// Factory Code
				28356,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(153),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / MGA zone 56"
			);

			#endregion

			#region MGA zone 57

			MGAZone57 = new ProjectedCoordinateSystem(
				// Factory Code
				28357,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(159),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / MGA zone 57"
			);

			#endregion

			#region MGA zone 58

			MGAZone58 = new ProjectedCoordinateSystem(
				// Factory Code
				28358,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(165),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / MGA zone 58"
			);

			#endregion

			#region NSW Lambert

			NSWLambert = new ProjectedCoordinateSystem(
				// Factory Code
				17364,
				// GeodeticCRS
				9001,
				// Projection
				new LambertConformalConic(
					new Latitude(-33.25),
					new Longitude(147),
					new Latitude(-30.75),
					new Latitude(-35.75),
					new Distance(9300000, DistanceUnit.Meter),
					new Distance(4500000, DistanceUnit.Meter),
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / NSW Lambert"
			);

			#endregion

			#region SA Lambert

			SALambert = new ProjectedCoordinateSystem(
				// Factory Code
				17359,
				// GeodeticCRS
				9001,
				// Projection
				new LambertConformalConic(
					new Latitude(-32),
					new Longitude(135),
					new Latitude(-28),
					new Latitude(-36),
					new Distance(1000000, DistanceUnit.Meter),
					new Distance(2000000, DistanceUnit.Meter),
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / SA Lambert"
			);

			#endregion

			#region Vicgrid94

			Vicgrid94 = new ProjectedCoordinateSystem(
				// Factory Code
				17361,
				// GeodeticCRS
				9001,
				// Projection
				new LambertConformalConic(
					new Latitude(-37),
					new Longitude(145),
					new Latitude(-36),
					new Latitude(-38),
					new Distance(2500000, DistanceUnit.Meter),
					new Distance(2500000, DistanceUnit.Meter),
					Ellipsoid.FromEPSGNumber(7019)
				),
				// Name
				"GDA94 / Vicgrid94"
			);

			#endregion

			#region GDA94 to WGS 84 (1)

			Variant01 = new CoordinateSystemTransformation(
				// Factory Code
				1150,
				// Source
				GeographicCoordinateSystem.FromEPSGNumber(4283),
				// Name
				"GDA94 to WGS 84 (1)",
				// Parameters
				new double[7]
			);
		
			#endregion

			LicenseRoot.Activate();
		}

		/// <summary>
		/// "GDA94 / Australian Albers"
		/// </summary>
		[EPSGNumber(17365)]
		public readonly static ProjectedCoordinateSystem AustralianAlbers;
		
		/// <summary>
		/// "GDA94 / BCSG02"
		/// </summary>
		[EPSGNumber(17363)]
		public readonly static ProjectedCoordinateSystem BCSG02;
		
		/// <summary>
		/// "GDA94 / Geoscience Australia Lambert"
		/// </summary>
		[EPSGNumber(17362)]
		public readonly static ProjectedCoordinateSystem GeoscienceAustraliaLambert;
		
		/// <summary>
		/// "GDA94 / MGA zone 48"
		/// </summary>
		[EPSGNumber(28348)]
		public readonly static ProjectedCoordinateSystem MGAZone48;
		
		/// <summary>
		/// "GDA94 / MGA zone 49"
		/// </summary>
		[EPSGNumber(28349)]
		public readonly static ProjectedCoordinateSystem MGAZone49;
		
		/// <summary>
		/// "GDA94 / MGA zone 50"
		/// </summary>
		[EPSGNumber(28350)]
		public readonly static ProjectedCoordinateSystem MGAZone50;
		
		/// <summary>
		/// "GDA94 / MGA zone 51"
		/// </summary>
		[EPSGNumber(28351)]
		public readonly static ProjectedCoordinateSystem MGAZone51;
		
		/// <summary>
		/// "GDA94 / MGA zone 52"
		/// </summary>
		[EPSGNumber(28352)]
		public readonly static ProjectedCoordinateSystem MGAZone52;
		
		/// <summary>
		/// "GDA94 / MGA zone 53"
		/// </summary>
		[EPSGNumber(28353)]
		public readonly static ProjectedCoordinateSystem MGAZone53;
		
		/// <summary>
		/// "GDA94 / MGA zone 54"
		/// </summary>
		[EPSGNumber(28354)]
		public readonly static ProjectedCoordinateSystem MGAZone54;
		
		/// <summary>
		/// "GDA94 / MGA zone 55"
		/// </summary>
		[EPSGNumber(28355)]
		public readonly static ProjectedCoordinateSystem MGAZone55;
		
		/// <summary>
		/// "GDA94 / MGA zone 56"
		/// </summary>
		[EPSGNumber(28356)]
		public readonly static ProjectedCoordinateSystem MGAZone56;
		
		/// <summary>
		/// "GDA94 / MGA zone 57"
		/// </summary>
		[EPSGNumber(28357)]
		public readonly static ProjectedCoordinateSystem MGAZone57;
		
		/// <summary>
		/// "GDA94 / MGA zone 58"
		/// </summary>
		[EPSGNumber(28358)]
		public readonly static ProjectedCoordinateSystem MGAZone58;
		
		/// <summary>
		/// "GDA94 / NSW Lambert"
		/// </summary>
		[EPSGNumber(17364)]
		public readonly static ProjectedCoordinateSystem NSWLambert;
		
		/// <summary>
		/// "GDA94 / SA Lambert"
		/// </summary>
		[EPSGNumber(17359)]
		public readonly static ProjectedCoordinateSystem SALambert;
		
		/// <summary>
		/// "GDA94 / Vicgrid94"
		/// </summary>
		[EPSGNumber(17361)]
		public readonly static ProjectedCoordinateSystem Vicgrid94;

		/// <summary>
		/// "GDA94 to WGS 84 (1)"
		/// </summary>
		[EPSGNumber(1150)]
		public readonly static CoordinateSystemTransformation Variant01;

	}
}

#region EPSG Codes

//  GDA94  /  Australian Albers  :  17365
//  GDA94  /  BCSG02  :  17363
//  GDA94  /  Geoscience Australia Lambert   :   17362
//  GDA94  /  MGA zone 48  :  28348
//  GDA94  /  MGA zone 49  :  28349
//  GDA94  /  MGA zone 50  :  28350
//  GDA94  /  MGA zone 51  :  28351
//  GDA94  /  MGA zone 52  :  28352
//  GDA94  /  MGA zone 53  :  28353
//  GDA94  /  MGA zone 54  :  28354
//  GDA94  /  MGA zone 55  :  28355
//  GDA94  /  MGA zone 56  :  28356
//  GDA94  /  MGA zone 57  :  28357
//  GDA94  /  MGA zone 58  :  28358
//  GDA94  /  NSW Lambert  :  17364
//  GDA94  /  SA Lambert  :  17359
//  GDA94  /  Vicgrid94  :  17361
//  GDA94 to WGS 84 (1)  :  1150

#endregion
