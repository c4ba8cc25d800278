using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthernEurope
{
	/// <summary>
	/// Contains definitions of the ST74 datum and its coordinate reference frames and systems.
	/// No transformations to and from any other datums are defined here.
	/// </summary>
	/// <EPSG>1812</EPSG>
	[IsEpsgType(true)]
	static public class ST74
	{
		#region ST74 / Swedish system grid

		/// <summary>
		/// The 'ST74 / Swedish system grid' projection is bounded by the country of Sweden: 
		///		latitude 54° 53' N - 67° 20' N AND longitude 11° 18' E - 15° 45' E.
		///
		/// For Transverse Mercator:
		///		the central meridian is set to 18° 03' 28.04" E, 
		///		the latitude of the projection origin to 0 and the scale factor to 0.99999425.
		///	A false offset Easting of 100 178.1808m and a false offset Northing of -6 500 614.784m are applied.
		///
		///	The 'ST74 / Swedish system grid' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>19876</EPSG>
		[EPSGNumber(19876)]
		static public readonly ProjectedCoordinateSystem CoordinateSystem = 
			new ProjectedCoordinateSystem
			( 19876
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 18.05779 )
				, new Distance( 100178.1808, DistanceUnit.Meters ), new Distance( -6500614.784, DistanceUnit.Meters ) 
				, 0.99999425, Ellipsoid.FromEPSGNumber(7019)
				)
			, "ST74"
			);


		#endregion



		static ST74()
		{
			LicenseRoot.Activate();
		}
	}
}
