using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthernEurope
{
	/// <summary>
	/// Contains definitions of the Reykjavik1900 datum and its coordinate reference frames and systems.
	/// </summary>
	/// <EPSG>6657</EPSG>
	[IsEpsgType(true)]
	static public class Reykjavik1900
	{
		#region Reykjavik1900: Variant01

		/// <summary>
		/// One datum transformation is currently identified for transforming to and from the
		/// Reykjavik1900 datum: Reykjavik1900 -> WGS84
		/// </summary>
		/// <EPSG>1994</EPSG>
		[EPSGNumber(1994)]
		static public readonly CoordinateSystemTransformation Variant01 =        new CoordinateSystemTransformation
			( 1994
			, GeographicCoordinateSystem.FromEPSGNumber(4657)
			, "Reykjavik 1900 to WGS 84 (1)"
			//Accurracy ±5 m
			, -28d, 199d, 5d
			,  0d,  0d, 0d
			,  0
		);

		#endregion



		#region Reykjavik 1900 / Lambert 1900

		/// <summary>
		/// The 'Reykjavik 1900 / Lambert 1900' projection is centred on Iceland.
		///
		/// For Lambert Conformal Conic (1SP): 
		///		the central meridian is set to -19.0112083333333°, 
		///		latitude of projection origin to 65° N, 
		///		and the scale factor to 1.
		///		There is no false offset easting or false northing.
		///
		/// The 'Reykjavik 1900 / Lambert 1900' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>19987</EPSG>
		[EPSGNumber(19987)]
		static public readonly ProjectedCoordinateSystem Lambert1900 = 
			new ProjectedCoordinateSystem
			( 19987
			, 9001
			, new LambertConformalConic
				( new Latitude( 65 ), new Longitude( -19.0112083333333 ) 
				, new Distance( 0, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters ) 
				, 1d, Ellipsoid.FromEPSGNumber(7051)
				)
			, "Reykjavik 1900 / Lambert 1900"
			);

		#endregion



		static Reykjavik1900()
		{
			LicenseRoot.Activate();
		}
	}
}
