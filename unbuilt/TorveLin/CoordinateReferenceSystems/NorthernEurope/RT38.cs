using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthernEurope
{
	/// <summary>
	/// Contains definitions of the RT38 datum and its coordinate reference frames and systems.
	/// No transformations to and from any other datums are defined here.
	/// </summary>
	/// <EPSG>6123</EPSG>
	[IsEpsgType(true)]
	static public class RT38
	{
		#region RT38 2.5 gon V

		/// <summary>
		/// The 'RT38 2.5 gon V' projection is bounded by the country of Sweden: 
		///		latitude 59° 42' N - 64° N AND longitude 13° 17' E - 18° 03' E.
		///
		/// For Transverse Mercator: 
		///		the central meridian is set to 15° 48' 29.8" E, 
		///		the latitude of the projection origin to 0 and the scale factor to 1.
		/// A false offset easting of 1 500 000m and northing of zero metres are applied. 
		/// In the early blocks (Stockholm area) a false offset easting of 1 300 000m
		/// is applied to avoid negative (x) coordinates.
		/// This coordinate reference system is used nationally and in the counties of 
		///		Västra Götaland, Värmland, Kalmar and Blekinge.
		/// 
		/// The 'RT38 2.5 gon V' units for lengths:
		///		m
		/// </summary>
		/// <EPSG>19929</EPSG>
		[EPSGNumber(19929)]
		static public readonly ProjectedCoordinateSystem RT3825gonV = 
			new ProjectedCoordinateSystem
			( 19929
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 15.8082777777778 )
				, new Distance( 1500000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7004)
				)
			, "RT38 2.5 gon V"
			);
		#endregion

		#region RT38 2.5 gon O

		/// <summary>
		/// The 'RT38 2.5 gon O' projection is bounded by the country of Sweden:
		///		latitude 58° 29' N - 60° 06' N AND longitude 18° 22' 24" E - 22° 48' E.
		///
		/// For Transverse Mercator: 
		///		the central meridian is set to 20° 18' 29.8" E, 
		///		the latitude of the projection origin to 0 and the scale factor to 1.
		///	A false offset easting of 1 500 000m and northing of zero metres are applied.
		///
		///	The 'RT38 2.5 gon O' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17337</EPSG>
		[EPSGNumber(17337)]
		static public readonly ProjectedCoordinateSystem RT3825gonO = 
			new ProjectedCoordinateSystem
			( 17337
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 20.3082777777778 )
				, new Distance( 1500000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7004)
				)
			, "RT38 2.5 gon O"
			);
		#endregion

		#region RT38 7.5 gon V

		/// <summary>
		/// The 'RT38 7.5 gon V' projection is bounded by the country of Sweden:
		///		latitude 63° 08' N - 70° N AND longitude 11° 20' E - 17° 48' E.
		///
		/// For Transverse Mercator
		///		the central meridian is set to 11° 18' 29.8" E, 
		///		the latitude of the projection origin to 0 and the scale factor to 1.
		///	A false offset easting of 1 500 000m and a false northing of zero metres are applied.
		/// This coordinate reference system is used for population registry and taxation 
		///	purposes in southern and central Sweden.
		/// 
		/// The 'RT38 7.5 gon V' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17334</EPSG>
		[EPSGNumber(17334)]
		static public readonly ProjectedCoordinateSystem RT3875gonV = 
			new ProjectedCoordinateSystem
			( 17334
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 11.3082777777778 )
				, new Distance( 1500000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7004)
				)
			, "RT38 7.5 gon V"
			);


		#endregion

		#region RT38 5 gon V

		/// <summary>
		/// The 'RT38 5 gon V' projection is bounded by the country of Sweden:
		///		latitude 56° 21' N - 68° 58' N AND longitude 9° 36' 19" E - 15° 23' E.
		///
		/// For Transverse Mercator 
		/// This coordinate reference system is used for population registry and taxation.  
		///	It covers southernm and central Sweden (but not Skåne, Värmland and 
		///	narts of Kalmar, Västra Götaland individual blocks).
		///
		/// The 'RT38 5 gon V' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17335</EPSG>
		[EPSGNumber(17335)]
		static public readonly ProjectedCoordinateSystem RT385gonV = 
			new ProjectedCoordinateSystem
			( 17335
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 13.5582777777778 )
				, new Distance( 1500000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7004)
				)
			, "RT38 5 gon V"
			);


		#endregion

		#region RT38 5 gon O

		/// <summary>
		/// The 'RT38 5 gon O' projection is bounded by the country of Sweden: 
		///		latitude 60° 04' N - 66° 34' N AND longitude 20° 24' E - 25° 02' E.
		///
		/// For Transverse Mercator: 
		///		the central meridian is set to 22° 33' 29.8" E, 
		///		the latitude of the projection origin to 0 and the scale factor to 1.
		///	A false offset easting of 1 500 000m and northing of zero metres are applied. 
		///	It is also used for navigation purposes along Sweden’s east seaboard.
		///	This coordinate reference system is used for navigation.
		/// It covers south-east and north-east Sweden (excluding Skåne, Värmland, some blocks).
		/// 
		///	
		/// The 'RT38 5 gon O' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17338</EPSG>
		[EPSGNumber(17338)]
		static public readonly ProjectedCoordinateSystem RT385gonO = 
			new ProjectedCoordinateSystem
			( 17338
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 22.5582777777778 )
				, new Distance( 1500000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7004)
				)
			, "RT38 5 gon O"
			);
		#endregion

		#region RT38 0 gon

		/// <summary>
		/// The 'RT38 0 gon' projection is bounded by the country of Sweden: 
		///		latitude 54° 53' N - 65° 30' N AND longitude 11° 18' E - 15° 45' E.
		///
		/// For Transverse Mercator: 
		///		the central meridian is set to 18° 03' 29.8" E, 
		///		the latitude of the projection origin to 0 and the scale factor to 1.
		/// A false offset easting of 1 500 000m and a false northing of zero metres are applied.
		/// It is used for economic/administrative purposes by various public agencies and 
		/// for economic/administrative purposes with national coverage. 
		/// It is also used by political administrations.
		/// 
		/// The 'RT38 0 gon' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17336</EPSG>
		[EPSGNumber(17336)]
		static public readonly ProjectedCoordinateSystem RT380gon = 
			new ProjectedCoordinateSystem
			( 17336
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 18.0582777777778 )
				, new Distance( 1500000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7004)
				)
			, "RT38 0 gon"
			);


		#endregion



		static RT38()
		{
			LicenseRoot.Activate();
		}
	}
}
