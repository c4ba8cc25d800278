using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthernEurope
{
	/// <summary>
	/// Contains definitions of the SWEREF99 datum and its coordinate reference frames and systems.
	/// </summary>
	[IsEpsgType(true)]
	static public class SWEREF99
	{
		#region SWEREF99: Variant01

		/// <summary>
		/// Transformation variant 1 from the 'SWEREF99' datum to 'WGS 84'
		/// </summary>
		/// <EPSG>1879</EPSG>
		[EPSGNumber(1879)]
		static public readonly CoordinateSystemTransformation Variant01 =		new CoordinateSystemTransformation
			( 1879
			, GeographicCoordinateSystem.FromEPSGNumber(4619)
			, "SWEREF99 to WGS 84 (1)"
			, 0, 0, 0
			, 0, 0, 0
			, 0
		);
		
		#endregion



		#region SWEREF99 18 45

		/// <summary>
		/// The 'SWEREF99 18 45' projection is bounded by the country of Sweden: 
		///		latitude 54° N - 70° 30' N AND longitude 11° 12' E - 24° 09' E
		///
		/// For Transverse Mercator:
		///		the central meridian is set to 18° 45' E, and the latitude of the 
		///		projection origin to 0 and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// This coordinate reference system is used for population registry and taxation, 
		/// at sea, in Antarctica and nationally.
		/// 
		/// The 'SWEREF99 18 45' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17329</EPSG>
		[EPSGNumber(17329)]
		static public readonly ProjectedCoordinateSystem SWEREF991845 = 
			new ProjectedCoordinateSystem
			( 17329
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 18.75d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 18 45"
			);


		#endregion

		#region SWEREF99 TM

		/// <summary>
		/// The 'SWEREF99 TM' projection is bounded by the country of Sweden: 
		///		10° 23' E - 24° 9' E & 54° 14' - 69° 23' N OR 
		///		10° 15' E - 10° 23' E & 55° 41' - 69° 23' N OR 
		///		10° 56' E - 10° 15' E & 56° N - 69° 23' N OR
		///		11° 11' E - 10° 56' E & 56° 48' N - 69° 23' N OR
		///		11° 12' E - 11° 11' E & 57° 15' N - 69° 23' N OR
		///		11° 53' E - 11° 12' E & 58° N - 69° 23' N OR
		///		12° 41' E - 11° 53' E & 58° 43' N - 69° 23' N.
		///
		/// For Transverse Mercator: 
		///		the central meridian is set to 15° E, and the latitude of the 
		///		projection origin to 0° and the scale factor to 0.9996.
		/// A false offset easting of 500 000m and a false northing of 0 metres are applied.
		/// This projection is used by the armed forces of Sweden.
		/// 
		/// The 'SWEREF99 TM' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17333</EPSG>
		[EPSGNumber(17333)]
		static public readonly ProjectedCoordinateSystem SWEREF99TM = 
			new ProjectedCoordinateSystem
			( 17333
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 15d ) 
				, new Distance( 500000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 0.9996, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 TM"
			);


		#endregion

		#region SWEREF99 15 00

		/// <summary>
		/// The 'SWEREF99 15 00' projection is bounded by the country of Sweden: 
		///		latitude 54° 5' N - 67° 04' N AND longitude 10° 03' E - 18° 03' E.
		///
		/// For Transverse Mercator:  the central meridian is set to 15° E, 
		///		and the latitude of the projection origin to 0 and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// This coordinate reference system is used for economic/administrative purposes with national coverage
		/// 
		/// The 'SWEREF99 15 00' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17323</EPSG>
		[EPSGNumber(17323)]
		static public readonly ProjectedCoordinateSystem SWEREF991500 = 
			new ProjectedCoordinateSystem
			( 17323
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 15d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 15 00"
			);


		#endregion

		#region SWEREF99 14 15

		/// <summary>
		/// The 'SWEREF99 14 15' projection is bounded by the country of Sweden: 
		///		latitude 55° 12' N - 69° 24' N AND longitude 10° 57' E - 17° 57' E.
		///
		/// For Transverse Mercator: 
		///		the central meridian is set to 14° 15' E, 
		///		and the latitude of the projection origin to 0 and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// This coordinate reference system is used for economic/administrative purposes in Västra Götaland county (County = län)
		/// 
		/// The 'SWEREF99 14 15' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17326</EPSG>
		[EPSGNumber(17326)]
		static public readonly ProjectedCoordinateSystem SWEREF991415 = 
			new ProjectedCoordinateSystem
			( 17326
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 14.25d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 14 15"
			);


		#endregion

		#region SWEREF99 13 30

		/// <summary>
		/// The 'SWEREF99 13 30' projection is bounded by the ountry of Sweden: 
		///		latitude 56° 03' N - 68° 42' N AND longitude 11° 39' E - 15° 31' E.
		///
		/// For Transverse Mercator: 
		///		the central meridian is set to 13° 30' E, 
		///		and the latitude of the projection origin to 0 and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// 
		/// This coordinate reference system is used for economic/administrative purposes in Skaraborg county (County = län)
		/// 
		/// The 'SWEREF99 13 30' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17322</EPSG>
		[EPSGNumber(17322)]
		static public readonly ProjectedCoordinateSystem SWEREF991330 = 
			new ProjectedCoordinateSystem
			( 17322
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 13.5d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 13 30"
			);


		#endregion

		#region SWEREF99 16 30

		/// <summary>
		/// The 'SWEREF99 16 30'projection is bounded by the country of Sweden: 
		///		latitude 54° 22' N - 69° 04' N AND longitude 12° 40' E - 20° 21' E.
		///
		/// For Transverse Mercator:
		///		the central meridian is set to 16° 30' E, and the latitude of the 
		///		projection origin to 0 and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// This coordinate reference system serves as the revision and national map projection national grid. 
		/// It is also used for economic/administrative purposes in Västerbotton and Jämtland counties (County = län).
		/// 
		/// The 'SWEREF99 16 30' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17324</EPSG>
		[EPSGNumber(17324)]
		static public readonly ProjectedCoordinateSystem SWEREF991630 = 
			new ProjectedCoordinateSystem
			( 17324
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 16.5d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 16 30"
			);


		#endregion

		#region SWEREF99 2315

		/// <summary>
		/// The 'SWEREF99 23 15' projection is bounded by the country of Sweden: 
		///		latitude 55° 12' N - 69° 24' N AND longitude 19° 54' E - 24° 09' E.
		///
		/// For Transverse Mercator: 
		///		the central meridian is set to 23° 15' E, and the latitude of the projection origin to 0 
		///		and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// This coordinate reference system is used for economic/administrative purposes in Norrbotten county (County = län).
		/// 
		/// The 'SWEREF99 23 15' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17332</EPSG>
		[EPSGNumber(17332)]
		static public readonly ProjectedCoordinateSystem SWEREF992315 = 
			new ProjectedCoordinateSystem
			( 17332
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 23.25d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 23 15"
			);


		#endregion

		#region SWEREF99 2145

		/// <summary>
		/// The 'SWEREF99 21 45' projection is bounded by the country of Sweden: 
		///		latitude 55° 12' N - 69° 24' N AND longitude 18° 15' E - 23° 42' E.
		///
		/// For Transverse Mercator: 
		///		the central meridian is set to 21° 45' E, and the latitude of the projection origin to 0 
		///		and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// This coordinate reference system is used for economic/administrative purposes in Vasterbotton county(County = län).
		/// 
		/// The 'SWEREF99 21 45' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17331</EPSG>
		[EPSGNumber(17331)]
		static public readonly ProjectedCoordinateSystem SWEREF992145 = 
			new ProjectedCoordinateSystem
			( 17331
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 21.75d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 21 45"
			);


		#endregion

		#region SWEREF99 20 15

		/// <summary>
		/// The 'SWEREF99 20 15' projection is bounded by the country of Sweden: 
		///		latitude 55° 12' N - 69° 24' N AND longitude 17° 24' E - 23° 09' E
		///
		/// For Transverse Mercator:  
		///		the central meridian is set to 20° 15' E, and the latitude of the projection origin to 0 
		///		and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// This coordinate reference system is used for economic/administrative purposes in Norrbotten county (County = län)
		///
		/// The 'SWEREF99 20 15' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17330</EPSG>
		[EPSGNumber(17330)]
		static public readonly ProjectedCoordinateSystem SWEREF992015 = 
			new ProjectedCoordinateSystem
			( 17330
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 20.25d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 20 15"
			);


		#endregion

		#region SWEREF99 15 45

		/// <summary>
		/// The 'SWEREF99 15 45'projection is bounded by the country of Sweden: 
		///		latitude 56° 20' N - 59° 13' N AND longitude 11° 29' E - 20° 00' E.
		///
		/// For Transverse Mercator:
		///		the central meridian is set to 15° 45' E, and the latitude of the projection origin
		///		to 0 and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// This coordinate reference system is used for economic/administrative purposes in the county of Skåne.
		/// 
		/// The 'SWEREF99 15 45'projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17327</EPSG>
		[EPSGNumber(17327)]
		static public readonly ProjectedCoordinateSystem SWEREF991545 = 
			new ProjectedCoordinateSystem
			( 17327
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 15.75d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 15 45"
			);


		#endregion

		#region SWEREF99 18 00

		/// <summary>
		/// The 'SWEREF99 18 00' projection is bounded by the country of Sweden: 
		///		latitude 56° 55' N - 70° 00' N AND longitude 12° 09' E - 18° 00' E.
		///
		/// For Transverse Mercator: 
		///		the central meridian is set to 18° E, and the latitude of the projection origin to 0 
		///		and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// This coordinate reference system is used for economic/administrative purposes in Jämtland and Halland counties
		/// 
		/// The 'SWEREF99 18 00' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17325</EPSG>
		[EPSGNumber(17325)]
		static public readonly ProjectedCoordinateSystem SWEREF991800 = 
			new ProjectedCoordinateSystem
			( 17325
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 18d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 18 00"
			);


		#endregion

		#region SWEREF99 17 15

		/// <summary>
		/// The 'SWEREF99 17 15' projection is bounded by the country of Sweden: 
		///		latitude 55° 12' N - 69° 24' N AND longitude 14° 42' E - 20° 21' E.
		///
		/// For Transverse Mercator:  the central meridian is set to 17° 15' E, 
		///		and the latitude of the projection origin to 0 and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// This coordinate reference system is used for economic/administrative purposes 
		/// in the counties of Örebro and Värmland
		/// 
		/// The 'SWEREF99 17 15' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17328</EPSG>
		[EPSGNumber(17328)]
		static public readonly ProjectedCoordinateSystem SWEREF991715 = 
			new ProjectedCoordinateSystem
			( 17328
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 17.25d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 17 15"
			);


		#endregion

		#region SWEREF99 12 00

		/// <summary>
		/// The 'SWEREF99 12 00' projection is bounded by the country of Sweden: 
		///		latitude 55° 20' N - 75° 00' N OR 60° 57' N - 69° 24' N AND longitude 10° 30' E - 19° 27' E.
		///
		/// For Transverse Mercator: 
		///		the central meridian is set to 12° E, and the latitude of the projection 
		///		origin to 0 and the scale factor to 1.
		/// A false offset easting of 150 000m and northing of zero metres are applied.
		/// This coordinate reference system is used for navigation purposes along Sweden's western seaboard.
		/// 
		/// The 'SWEREF99 12 00' projection uses these units for lengths:
		///		m
		/// </summary>
		/// <EPSG>17321</EPSG>
		[EPSGNumber(17321)]
		static public readonly ProjectedCoordinateSystem SWEREF991200 = 
			new ProjectedCoordinateSystem
			( 17321
			, 9001
			, new TransverseMercator
				( Latitude.Empty, new Longitude( 12d ) 
				, new Distance( 150000, DistanceUnit.Meters ), new Distance( 0, DistanceUnit.Meters )
				, 1d, Ellipsoid.FromEPSGNumber(7019)
				)
			, "SWEREF99 12 00"
			);


		#endregion



		static SWEREF99()
		{
			LicenseRoot.Activate();
		}
	}
}
