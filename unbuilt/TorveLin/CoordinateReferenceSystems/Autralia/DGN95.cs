/*
 * Builds fifteen Transverse Mercator projected coordinate systems and one coordinate
 * transformation, each exactly once, and exposes them as read-only static fields tagged with EPSG
 * numbers. The static constructor creates every object before any field can be read. Each zone is
 * the same TransverseMercator setup apart from its central meridian and false northing: latitude
 * of origin Latitude.Empty, false easting 500000 m, scale factor 0.9996 and the ellipsoid looked
 * up by EPSG number 7030. LicenseRoot.Activate runs only after all sixteen fields are assigned.
 */
using TorveLin;
using TorveLin.CoordinateReferenceSystems;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Autralia
{
	[IsEpsgType(true)]
	public static class DGN95
	{
		/// <summary>
		/// The runtime runs this constructor once, before the first read of any field, so touching
		/// one zone builds all sixteen objects. If any call here throws, the type fails to
		/// initialize and every later field access throws TypeInitializationException.
		/// </summary>
		static DGN95()
		{
			#region UTM Zone 46N

			// The central meridian follows 6 × zone − 183, so zone 46 gives 276 − 183 = 93
			// degrees. A false northing of 0 fits a northern zone, where northings start at the
			// equator.
			UTMZone46N = new ProjectedCoordinateSystem(
				// Factory Code
				23866,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(93),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 46N"
			);

			#endregion

			#region UTM Zone 47N

			// North-zone factory codes are 23820 plus the zone number, here 23820 + 47 = 23867.
			// The meridian is 6 × 47 − 183 = 99.
			UTMZone47N = new ProjectedCoordinateSystem(
				// Factory Code
				23867,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(99),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 47N"
			);

			#endregion

			#region UTM Zone 47S

			// Differs from 47N only in factory code and false northing. Adding 10000000 m keeps
			// southern northings positive: a point 1000000 m south of the equator gets 9000000.
			// South-zone codes are 23830 plus the zone, so 23830 + 47 = 23877.
			UTMZone47S = new ProjectedCoordinateSystem(
				// Factory Code
				23877,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(99),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 47S"
			);

			#endregion

			#region UTM Zone 48N

			UTMZone48N = new ProjectedCoordinateSystem(
				// Factory Code
				23868,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(105),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 48N"
			);

			#endregion

			#region UTM Zone 48S

			// South partner of 48N. It shares the 105-degree meridian and adds the 10000000 m
			// false northing.
			UTMZone48S = new ProjectedCoordinateSystem(
				// Factory Code
				23878,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(105),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 48S"
			);

			#endregion

			#region UTM Zone 49N

			UTMZone49N = new ProjectedCoordinateSystem(
				// Factory Code
				23869,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(111),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 49N"
			);

			#endregion

			#region UTM Zone 49S

			// 6 × 49 − 183 = 111 degrees, the same meridian as 49N. Only the false northing and
			// code differ.
			UTMZone49S = new ProjectedCoordinateSystem(
				// Factory Code
				23879,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(111),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 49S"
			);

			#endregion

			#region UTM Zone 50N

			UTMZone50N = new ProjectedCoordinateSystem(
				// Factory Code
				23870,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(117),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 50N"
			);

			#endregion

			#region UTM Zone 50S

			UTMZone50S = new ProjectedCoordinateSystem(
				// Factory Code
				23880,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(117),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 50S"
			);

			#endregion

			#region UTM Zone 51N

			// 23820 + 51 = 23871 and 6 × 51 − 183 = 123, consistent with the pattern of the other
			// north zones.
			UTMZone51N = new ProjectedCoordinateSystem(
				// Factory Code
				23871,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(123),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 51N"
			);

			#endregion

			#region UTM Zone 51S

			UTMZone51S = new ProjectedCoordinateSystem(
				// Factory Code
				23881,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(123),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 51S"
			);

			#endregion

			#region UTM Zone 52N

			UTMZone52N = new ProjectedCoordinateSystem(
				// Factory Code
				23872,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(129),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(0, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 52N"
			);

			#endregion

			#region UTM Zone 52S

			UTMZone52S = new ProjectedCoordinateSystem(
				// Factory Code
				23882,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(129),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 52S"
			);

			#endregion

			#region UTM Zone 53S

			// Zones 53 and 54 are built only in their southern form. Their codes 23883 and 23884
			// still follow 23830 plus the zone number.
			UTMZone53S = new ProjectedCoordinateSystem(
				// Factory Code
				23883,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(135),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 53S"
			);

			#endregion

			#region UTM Zone 54S

			// Last zone, meridian 6 × 54 − 183 = 141 degrees.
			UTMZone54S = new ProjectedCoordinateSystem(
				// Factory Code
				23884,
				// GeodeticCRS
				9001,
				// Projection
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(141),
					new Distance(500000, DistanceUnit.Meter),
					new Distance(10000000, DistanceUnit.Meter),
					0.9996,
					Ellipsoid.FromEPSGNumber(7030)
				),
				// Name
				"DGN95 / UTM zone 54S"
			);

			#endregion

			#region DGN95 to WGS 84 (1)

			// Unlike the zones, this object takes its source system from
			// GeographicCoordinateSystem.FromEPSGNumber(4755), not from a numeric GeodeticCRS
			// argument. The new array has seven elements, which C# fills with zeros.
			Variant01 = new CoordinateSystemTransformation(
				// Factory Code
				15912,
				// Source
				GeographicCoordinateSystem.FromEPSGNumber(4755),
				// Name
				"DGN95 to WGS 84 (1)",
				// Parameters
				new double[7]
			);
		
			#endregion

			// Activation comes after every assignment, so the fields are already set when it runs.
			// An exception here still fails the whole type initialization.
			LicenseRoot.Activate();
		}
		
		/// <summary>
		/// Each EPSGNumber attribute repeats the factory code passed to the matching constructor
		/// call above. If you change one, change the other, or the two will no longer agree.
		/// </summary>
		[EPSGNumber(23866)]
		public readonly static ProjectedCoordinateSystem UTMZone46N;
		
		/// <summary>
		/// Matches code 23867 given to the 47N constructor.
		/// </summary>
		[EPSGNumber(23867)]
		public readonly static ProjectedCoordinateSystem UTMZone47N;
		
		[EPSGNumber(23877)]
		public readonly static ProjectedCoordinateSystem UTMZone47S;
		
		[EPSGNumber(23868)]
		public readonly static ProjectedCoordinateSystem UTMZone48N;
		
		[EPSGNumber(23878)]
		public readonly static ProjectedCoordinateSystem UTMZone48S;
		
		[EPSGNumber(23869)]
		public readonly static ProjectedCoordinateSystem UTMZone49N;
		
		[EPSGNumber(23879)]
		public readonly static ProjectedCoordinateSystem UTMZone49S;
		
		/// <summary>
		/// Matches 23870, that is 23820 + 50.
		/// </summary>
		[EPSGNumber(23870)]
		public readonly static ProjectedCoordinateSystem UTMZone50N;
		
		[EPSGNumber(23880)]
		public readonly static ProjectedCoordinateSystem UTMZone50S;
		
		[EPSGNumber(23871)]
		public readonly static ProjectedCoordinateSystem UTMZone51N;
		
		[EPSGNumber(23881)]
		public readonly static ProjectedCoordinateSystem UTMZone51S;
		
		[EPSGNumber(23872)]
		public readonly static ProjectedCoordinateSystem UTMZone52N;
		
		[EPSGNumber(23882)]
		public readonly static ProjectedCoordinateSystem UTMZone52S;
		
		/// <summary>
		/// This field and UTMZone54S have no north-zone fields in this class.
		/// </summary>
		[EPSGNumber(23883)]
		public readonly static ProjectedCoordinateSystem UTMZone53S;
		
		/// <summary>
		/// Last projected field, matching factory code 23884 and the 141-degree meridian.
		/// </summary>
		[EPSGNumber(23884)]
		public readonly static ProjectedCoordinateSystem UTMZone54S;
		
		/// <summary>
		/// "DGN95 to WGS 84 (1)"
		/// </summary>
		[EPSGNumber(15912)]
		public readonly static CoordinateSystemTransformation Variant01;

	}
}

#region EPSG Codes

//  UTM zone 46N  :  23866
//  UTM zone 47N  :  23867
//  UTM zone 47S  :  23877
//  UTM zone 48N  :  23868
//  UTM zone 48S  :  23878
//  UTM zone 49N  :  23869
//  UTM zone 49S  :  23879
//  UTM zone 50N  :  23870
//  UTM zone 50S  :  23880
//  UTM zone 51N  :  23871
//  UTM zone 51S  :  23881
//  UTM zone 52N  :  23872
//  UTM zone 52S  :  23882
//  UTM zone 53S  :  23883
//  UTM zone 54S  :  23884
//  DGN95 to WGS 84 (1)  :  15912

#endregion
