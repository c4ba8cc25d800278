using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthernEurope
{
	/// <summary>
	/// Contains definitions of the Qornoq1927 datum and its coordinate reference frames and systems.
	/// </summary>
	/// <EPSG>6143</EPSG>
	[IsEpsgType(true)]
	static public class Qornoq1927
	{
		#region Qornoq1927: Variant01

		/// <summary>
		/// Transformation variant 1 from the 'Qornoq 1927' datum to 'WGS 84'
		/// </summary>
		/// <EPSG>1797</EPSG>
		[EPSGNumber(1797)]
		static public readonly CoordinateSystemTransformation Variant01 =        new CoordinateSystemTransformation
			( 1797
			, GeographicCoordinateSystem.FromEPSGNumber(4194)
			, "Qornoq 1927 to WGS 84 (1)"
			//Accurracy ±1 m
			, 164d, 138d,-189d
			,   0d,   0d,  0d
			,   0d
		);

		#endregion



		#region Qornoq1927: Variant02

		/// <summary>
		/// Transformation variant 2 from the 'Qornoq 1927' datum to 'WGS 84'
		/// </summary>
		/// <EPSG>1798</EPSG>
		[EPSGNumber(1798)]
		static public readonly CoordinateSystemTransformation Variant02 =        new CoordinateSystemTransformation
			( 1798
			, GeographicCoordinateSystem.FromEPSGNumber(4194)
			, "Qornoq 1927 to WGS 84 (2)"
			//Accurracy ±1 m
			, 163.511, 127.533, -159.789
			,       0,       0,  3.94638e-06
			,       0.9999994
		);

		#endregion



		#region Qornoq 1927 / Greenland zone 7 west

		/// <summary>
		/// The 'Qornoq 1927 / Greenland zone 7 west' projection is bounded by: 
		///		latitude 63° N - 66° N, OR 
		///		latitude 61.5° N - 62° N AND longitude 48° W - 46° W OR 
		///		latitude 61.5° N - 63° N AND longitude 46° W - 39.7° W OR 
		///		latitude 62° N - 66° N AND longitude 52° W - 39.7° W.
		///
		/// For Lambert Conformal Conic (1SP)
		///		the central meridian is set to -52°, 
		///		the central parallel to 64.5°, 
		///		and the projection scale factor to 1.
		///
		/// There is no false offset southing or false easting.
		///
		/// The 'Qornoq 1927 / Greenland zone 7 west' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>18437</EPSG>
		[EPSGNumber(18437)]
		static public readonly ProjectedCoordinateSystem GreenlandZone7west = 
			new ProjectedCoordinateSystem
			( 18437
			, 9001
			, new LambertConformalConic
				( new Latitude( 64.5 ), new Longitude( -52 )
				, new Distance( 0, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7022)
				)
			, "Qornoq 1927 / Greenland zone 7 west"
			);

		#endregion


		#region Qornoq 1927 / Greenland zone 6 west

		/// <summary>
		/// The 'Qornoq 1927 / Greenland zone 6 west' projection is bounded by: 
		///		latitude 61.5° N - 70° N AND longitude 52° W - 46° W.
		///
		/// For Lambert Conformal Conic (1SP).
		///		the central meridian is set to -52°, 
		///		the central parallel to 67.5°, 
		///		and the projection scale factor to 1.
		///
		/// There is no false offset southing or false easting.
		///
		/// The 'Qornoq 1927 / Greenland zone 6 west' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>18436</EPSG>
		[EPSGNumber(18436)]
		static public readonly ProjectedCoordinateSystem GreenlandZone6west = 
			new ProjectedCoordinateSystem
			( 18436
			, 9001
			, new LambertConformalConic
				( new Latitude( 67.5 ), new Longitude( -52 )
				, new Distance( 0, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7022)
				)
			, "Qornoq 1927 / Greenland zone 6 west"
			);

		#endregion


		#region Qornoq 1927 / Greenland zone 5 west

		/// <summary>
		/// The 'Qornoq 1927 / Greenland zone 5 west' projection is bounded by: 
		///		latitude 68.5° N - 72.5° N AND longitude 52° W - 46° W.
		///
		/// For Lambert Conformal Conic (1SP).
		///		the central meridian is set to -52°, 
		///		the central parallel to 70.5°, 
		///		and the projection scale factor to 1.
		///
		/// There is no false offset southing or false easting.
		///
		/// The 'Qornoq 1927 / Greenland zone 5 west' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>18435</EPSG>
		[EPSGNumber(18435)]
		static public readonly ProjectedCoordinateSystem GreenlandZone5west = 
			new ProjectedCoordinateSystem
			( 18435
			, 9001
			, new LambertConformalConic
				( new Latitude( 70.5 ), new Longitude( -52 )
				, new Distance( 0, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7022)
				)
			, "Qornoq 1927 / Greenland zone 5 west"
			);

		#endregion


		#region Qornoq 1927 / Greenland zone 4 west

		/// <summary>
		/// The 'Qornoq 1927 / Greenland zone 4 west' projection is bounded by: 
		///		latitude 67° N - 70° N OR 
		///		60° N - 61° N AND longitude 46° W - 42° W OR 
		///		61° N - 70° N AND longitude 46° W - 39° W.
		///
		/// For Lambert Conformal Conic (1SP).
		///		the central meridian is set to -52°, 
		///		the central parallel to 73.5°, 
		///		and the projection scale factor to 1.
		///
		/// There is no false offset southing or false easting.
		///
		/// The 'Qornoq 1927 / Greenland zone 4 west' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>18434</EPSG>
		[EPSGNumber(18434)]
		static public readonly ProjectedCoordinateSystem GreenlandZone4west = 
			new ProjectedCoordinateSystem
			( 18434
			, 9001
			, new LambertConformalConic
				( new Latitude( 73.5 ), new Longitude( -52 )
				, new Distance( 0, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7022)
				)
			, "Qornoq 1927 / Greenland zone 4 west"
			);

		#endregion


		#region Qornoq 1927 / Greenland zone 3 west

		/// <summary>
		/// The 'Qornoq 1927 / Greenland zone 3 west' projection is bounded by: 
		///		latitude 74° N - 79.5° N OR 
		///		latitude 72.5° N - 74° N AND longitude 56° W - 46° W.
		///
		/// For Lambert Conformal Conic (1SP).
		///		the central meridian is set to -64°, 
		///		the central parallel to 76.5°, 
		///		and the projection scale factor to 1.
		///
		/// There is no false offset southing or false easting.
		///
		/// The 'Qornoq 1927 / Greenland zone 3 west' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>18433</EPSG>
		[EPSGNumber(18433)]
		static public readonly ProjectedCoordinateSystem GreenlandZone3west = 
			new ProjectedCoordinateSystem
			( 18433
			, 9001
			, new LambertConformalConic
				( new Latitude( 76.5 ), new Longitude( -64 )
				, new Distance( 0, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7022)
				)
			, "Qornoq 1927 / Greenland zone 3 west"
			);

		#endregion


		#region Qornoq 1927 / Greenland zone 2 west

		/// <summary>
		/// The 'Qornoq 1927 / Greenland zone 2 west' projection is bounded by: 
		///		latitude 76° N - 79.5° N OR 
		///		latitude 74° N - 76° N AND longitude 58° W - 46° W.
		///
		/// For Lambert Conformal Conic (1SP).
		///		the central meridian is set to -64°, 
		///		the central parallel to 79.5°, 
		///		and the projection scale factor to 1.
		///
		/// There is no false offset southing or false easting.
		///
		/// The 'Qornoq 1927 / Greenland zone 2 west' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>18432</EPSG>
		[EPSGNumber(18432)]
		static public readonly ProjectedCoordinateSystem GreenlandZone2west = 
			new ProjectedCoordinateSystem
			( 18432
			, 9001
			, new LambertConformalConic
				( new Latitude( 79.5 ), new Longitude( -64 )
				, new Distance( 0, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7022)
				)
			, "Qornoq 1927 / Greenland zone 2 west"
			);

		#endregion


		#region Qornoq 1927 / Greenland zone 8 east

		/// <summary>
		/// The 'Qornoq 1927 / Greenland zone 8 east' projection is bounded by: 
		///		58° W - 38° W AND latitude 59° N - 63° N.
		///
		/// For Lambert Conformal Conic (1SP)
		///		the central meridian is set to -48°, 
		///		the central parallel to 61.5°, 
		///		and the projection scale factor to 1.
		///
		/// There is no false offset southing or false easting.
		///
		/// The 'Qornoq 1927 / Greenland zone 8 east' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>18428</EPSG>
		[EPSGNumber(18428)]
		static public readonly ProjectedCoordinateSystem GreenlandZone8east = 
			new ProjectedCoordinateSystem
			( 18428
			, 9001
			, new LambertConformalConic
				( new Latitude( 61.5 ), new Longitude( -48 )
				, new Distance( 0, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7022)
				)
			, "Qornoq 1927 / Greenland zone 8 east"
			);

		#endregion


        #region Qornoq 1927 / UTM zone 22N

        /// <summary>
        /// The 'Qornoq 1927 / UTM zone 22N' projection is bounded by: 
		///   latitude 60° N - 72° N AND  longitude 54° W - 48° W.
		///
		/// For Transverse Mercator: 
		///   the central meridian is set to -51°, 
		///   the latitude of the projection origin to 0° (i.e. on equator), 
		///   and the scale factor to 0.9996.
		///   A false easting offset of 500 000m and northing of zero metres are applied.
		///
		/// The 'Qornoq 1927 / UTM zone 22N' projection uses these units for lengths: 
		///   m
		/// </summary>
		/// <EPSG>16022</EPSG>
		[EPSGNumber(16022)]
		static public readonly ProjectedCoordinateSystem UTMZone22N = 
			new ProjectedCoordinateSystem
			(	16022
			,   9001
			,	new TransverseMercator
				(	Latitude.Empty, new Longitude(-51)
				,   new Distance( 500000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				,	0.9996, Ellipsoid.FromEPSGNumber(7022)
				)
			,	"Qornoq 1927 / UTM zone 22N"
			);

		#endregion



        #region Qornoq 1927 / UTM zone 23N

        /// <summary>
        /// The 'Qornoq 1927 / UTM zone 23N' projection is bounded by: 
		///   latitude 64° N - 75° N AND  longitude 46° W - 42° W.
		///
		/// For Transverse Mercator: 
		///   the central meridian is set to -45°, 
		///   the latitude of the projection origin to 0° (i.e. on equator), 
		///   and the scale factor to 0.9996.
		///   A false easting offset of 500 000m and northing of zero metres are applied.
		///
		/// The 'Qornoq 1927 / UTM zone 23N' projection uses these units for lengths: 
		///   m
		/// </summary>
		/// <EPSG>16023</EPSG>
		[EPSGNumber(16023)]
		static public readonly ProjectedCoordinateSystem UTMZone23N = 
			new ProjectedCoordinateSystem
			(	16023
			,   9001
			,	new TransverseMercator
				(	Latitude.Empty, new Longitude(-45)
				,   new Distance( 500000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				,	0.9996, Ellipsoid.FromEPSGNumber(7022)
				)
			,	"Qornoq 1927 / UTM zone 23N"
			);

		#endregion



		static Qornoq1927()
		{
			LicenseRoot.Activate();
		}
	}
}
