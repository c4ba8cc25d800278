using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthernEurope
{
	/// <summary>
	/// Contains definitions of the Scoresbysund1952 datum and its coordinate reference frames and systems.
	/// </summary>
	/// <EPSG>6195</EPSG>
	[IsEpsgType(true)]
	static public class Scoresbysund1952
	{
		#region Scoresbysund1952: Variant01

		/// <summary>
		/// One datum transformation is currently identified for transforming to and from the
		/// Scoresbysund1952 datum: Scoresbysund1952 -> WGS84
		/// </summary>
		/// <EPSG>1799</EPSG>
		[EPSGNumber(1799)]
		static public readonly CoordinateSystemTransformation Variant01 =        new CoordinateSystemTransformation
			( 1799
			, GeographicCoordinateSystem.FromEPSGNumber(4195)
			, "Scoresbysund 1952 to WGS 84 (1)"
			//Accurracy ±1 m
			, 105d, 326d, -102.5
			,   0d,   0d,  3.94638e-06
			,   0.9999994
		);

		#endregion



		#region Scoresbysund 1952 / Greenland zone 6 east

		/// <summary>
		/// The 'Scoresbysund 1952 / Greenland zone 6 east' projection is bounded by: 
		///		latitude 61.5° N - 70° N AND longitude 32° W - 24° W.
		///
		/// For Lambert Conformal Conic (1SP):
		///		the central meridian is set to -32°, 
		///		latitude of the projection origin to 67.5°, 
		///		and the scale factor to 1.
		/// There is no false offset northing or false easting.
		///
		/// The 'Scoresbysund 1952 / Greenland zone 6 east' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>18426</EPSG>
		[EPSGNumber(18426)]
		static public readonly ProjectedCoordinateSystem GreenlandZone6east = 
			new ProjectedCoordinateSystem
			( 18426
			, 9001
			, new LambertConformalConic
				( new Latitude( 67.5 ), new Longitude( -32 ) 
				, new Distance( 0, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7022)
				)
			, "Scoresbysund 1952 / Greenland zone 6 east"
			);


		#endregion



		#region Scoresbysund 1952 / Greenland zone 5 east

		/// <summary>
		/// The 'Scoresbysund 1952 / Greenland zone 5 east' projection is bounded by: 
		///		latitude 68.5° N - 72.5° N AND longitude 30° W - 24° W.
		///
		/// For Lambert Conformal Conic (1SP): 
		///		the central meridian is set to -24°, 
		///		latitude of the projection origin to 70.5°, 
		///		and the scale factor to 1.
		/// There is no false offset northing or false easting.
		///
		/// The 'Scoresbysund 1952 / Greenland zone 5 east' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>18425</EPSG>
		[EPSGNumber(18425)]
		static public readonly ProjectedCoordinateSystem GreenlandZone5east = 
			new ProjectedCoordinateSystem
			( 18425
			, 9001
			, new LambertConformalConic
				( new Latitude( 70.5 ), new Longitude( -24 ) 
				, new Distance( 0, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7022)
				)
			, "Scoresbysund 1952 / Greenland zone 5 east"
			);

		#endregion




		static Scoresbysund1952()
		{
			LicenseRoot.Activate();
		}
	}
}
