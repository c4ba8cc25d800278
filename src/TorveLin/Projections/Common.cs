/*
 * Builds ready-made map projections and rebuilds a saved projection from XML. Most named
 * projections are created on first access, cached in a static field and shared afterwards, so
 * every caller gets the same instance. The UTM overloads all end in the one taking a zone letter,
 * zone number and ellipsoid, except the location-based one, which works out the zone itself.
 * Deserialize resolves the projection class named in the XML, creates it, lets it read its own
 * content and then consumes the closing tag.
 */
using System;
using System.Xml;
using TorveLin.Geodesy;

namespace TorveLin.Projections
{
	public sealed class Common
	{
		/// <summary>
		/// The reader must be positioned on the projection start element. The type name is looked
		/// up first in the assembly of CoordinateOperation, then in the assembly of Angle, and last
		/// through Type.GetType with throwOnError set, so a name found in none of them raises an
		/// exception rather than returning null.
		/// </summary>
		public static Projection Deserialize( XmlReader reader )
		{
			Projection result = null; 

			//are we at a projection element?
			if( reader.LocalName != "projection" )
			{
				throw new ArgumentException( "The XmlReader is not at a \"Projection\" tag. Read to the prejection element befor calling this method", "reader" );
			}

			//let's see what we have...
			reader.MoveToAttribute( "type", Projection.Xml.Namespace );
			Type type = typeof( CoordinateOperation ).Assembly.GetType( reader.Value, false );

			if ( type == null )
			{
				type = typeof( Angle ).Assembly.GetType( reader.Value, false ); 
			}

			if ( type == null )
			{
				type = Type.GetType( reader.Value, true );
			}

			// Moves back from the type attribute to the element, so the projection's ReadXml
			// starts reading from the element itself.
			reader.MoveToElement();

			if ( type != null && !typeof( Projection ).IsAssignableFrom( type ) )
			{
				throw new ArgumentException( "The \"type\" attribute does not name a Projection type.", "reader" );
			}

			if ( type != null )
			{
				// Activator.CreateInstance needs a public parameterless constructor on the named
				// type.
				result = Activator.CreateInstance( type ) as Projection;
				result.ReadXml( reader );


			}
			// Expects ReadXml to leave the reader on the projection's end tag, which this call
			// consumes.
			reader.ReadEndElement();

			return result;
		}

		#region Guam
		public static AzimuthalEquidistant Guam( Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid )
		{
			AzimuthalEquidistant result = new AzimuthalEquidistant( centerLatitude, centerLongitude, falseEasting, falseNorthing, ellipsoid, true );
			result.SetTitle( "Azimuthal Equidistant, Quam" );
			return result;
		}
		#endregion

		#region Behrmann
		/// <summary>
		/// Null until Behrmann is first read; later reads return this same instance.
		/// </summary>
		static CylindricalEqualArea _Behrmann = null;
		public static CylindricalEqualArea Behrmann
		{

			get
			{
				if( _Behrmann == null )
				{
					// Cylindrical equal-area projections that differ only in their latitude: 30
					// here, 37.5 for Hobo-Dyer and 45 for Gall-Peters.
					_Behrmann = new CylindricalEqualArea( new Latitude( 30 ), Longitude.Empty, Distance.Empty, Distance.Empty, Ellipsoid.Default );
					_Behrmann.SetTitle( "Behrmann" );
				}

				return _Behrmann;
			}
	}
		#endregion

		#region Hobo Dyer
		static CylindricalEqualArea _HoboDyer = null;
		public static CylindricalEqualArea HoboDyer
		{
			get
			{
				if( _HoboDyer == null )
				{
					_HoboDyer = new CylindricalEqualArea( new Latitude( 37.5 ), Longitude.Empty, Distance.Empty, Distance.Empty, Ellipsoid.Default );
					_HoboDyer.SetTitle( "Hobo-Dyer" );
				}
			
				return _HoboDyer;
			}
		}
		#endregion

		#region Gall Peters
		static CylindricalEqualArea _GallPeters = null;
		public static CylindricalEqualArea GallPeters
		{

			get
			{
				if( _GallPeters == null )
				{
					_GallPeters = new CylindricalEqualArea( new Latitude( 45 ), Longitude.Empty, Distance.Empty, Distance.Empty, Ellipsoid.Default );
					_GallPeters.SetTitle( "Gall-Peters" );
				}

				return _GallPeters;
			}
		}
		#endregion

		#region Plate Caree
		static EquidistantCylindrical _PlateCaree = null;
		public static EquidistantCylindrical PlateCaree
		{
			get
			{
				if( _PlateCaree == null )
				{
					_PlateCaree = new EquidistantCylindrical();
					_PlateCaree.SetTitle( "Plate Carée" );
				}

				return _PlateCaree;
			}
		}
		#endregion

		#region Yahoo Maps Standard (uses 51 North)
		static EquidistantCylindrical _YahooMapsStandard = null;
		public static EquidistantCylindrical YahooMapsStandard
		{
			get
			{
				if( _YahooMapsStandard == null )
				{
					// Equidistant cylindrical projection built with latitude 51, where the plate
					// carrée uses the parameterless constructor.
					_YahooMapsStandard = new EquidistantCylindrical( new Latitude( 51 ) );
					_YahooMapsStandard.SetTitle( "Yahoo Maps" );
				}

				return _YahooMapsStandard;
			}
	}
		#endregion

		#region MapQuest Standard (uses 37.5 North)
		static EquidistantCylindrical _MapQuestStandard = null;
		public static EquidistantCylindrical MapQuestStandard
		{
			get
			{
				if( _MapQuestStandard == null )
				{
					_MapQuestStandard = new EquidistantCylindrical( new Latitude( 37.5 ) );
					_MapQuestStandard.SetTitle( "MapQuest" );
				}

				return _MapQuestStandard;
			}
		}
		#endregion

		#region PrireLin Standard (Plate Caree)
		/// <summary>
		/// Static initializers run in text order, so _PlateCaree has already been set to null when
		/// this calls the PlateCaree getter. The field and the property therefore hold the same
		/// cached instance.
		/// </summary>
		public static readonly EquidistantCylindrical PrireLinStandard = PlateCaree;
		#endregion

		#region Lambert 93
		static LambertConformalConic _Lambert93 = null;
		public static LambertConformalConic Lambert93
		{
			get
			{
				if( _Lambert93 == null )
				{
					// Origin at latitude 46.5 and longitude 3, latitudes 44 and 49, false easting
					// 700,000 m and false northing 6,600,000 m on the GRS80 ellipsoid.
					_Lambert93 = new LambertConformalConic( new Latitude( 46.5 ), new Longitude( 3 ), new Latitude( 44 ), new Latitude( 49 ), Distance.FromMeters( 700000 ), Distance.FromMeters( 6600000 ), Ellipsoid.Grs80 );
					_Lambert93.SetTitle( "Lambert 93" );
				}

				return _Lambert93;
			}
		}
		#endregion

		#region Google Maps standard
		static Mercator _GoogleMapsStandard = null;
		public static Mercator GoogleMapsStandard
		{
			get
			{
				if( _GoogleMapsStandard == null )
				{
					_GoogleMapsStandard = new Mercator();
					_GoogleMapsStandard.SetTitle( "Google Maps" );
				}

				return _GoogleMapsStandard;
			}
		}
		#endregion

		#region Microsoft VirtualEarth standard
		static Mercator _VirtualEarthStandard = null;
		public static Mercator VirtualEarthStandard
		{
			get
			{
				if( _VirtualEarthStandard == null )
				{
					_VirtualEarthStandard = new Mercator();
					_VirtualEarthStandard.SetTitle( "Microsoft VirtualEarth" );
				}

				return _VirtualEarthStandard;
			}
		}
		#endregion

		#region New Zeadland Map Grid
		public static readonly NewZealandMapGrid NewZeadlandMapGrid = NewZealandMapGrid.Default;
		#endregion

		#region LandSat
		public static SpaceObliqueMercator LandSat( int satelliteID, int pathNumber )
		{
			SpaceObliqueMercator result = new SpaceObliqueMercator( satelliteID, pathNumber, Ellipsoid.Wgs1984 );
			result.SetTitle( "LandSat Imaging" );
			return result;
		}
		#endregion

		#region TerraServer
		public static TransverseMercator TerraServer(ZoneLetter zoneLetter, int zoneNumber )
		{
			// The UTM zone on the GRS80 ellipsoid, with only the title changed.
			TransverseMercator result = Common.UTM( zoneLetter, zoneNumber, Ellipsoid.Grs80 );
			result.SetTitle( "Microsoft TerraServer" );
			return result;
		}
		#endregion

		#region UTM
		public static TransverseMercator UTM( bool southOriented, int zoneNumber, Ellipsoid ellipsoid )
		{
			// Maps the flag to the south- or north-oriented zone letter.
			return UTM( (southOriented ? ZoneLetter.M : ZoneLetter.N ), zoneNumber, ellipsoid );
		}

		public static TransverseMercator UTM( ZoneLetter zoneLetter, int zoneNumber )
		{
			return UTM( zoneLetter, zoneNumber, Ellipsoid.Default );
		}

		public static TransverseMercator UTM( ZoneLetter zoneLetter, int zoneNumber, Ellipsoid ellipsoid )
		{
			double longitude;
			double latitude;

			//check the params
			if( zoneNumber > 0 && zoneNumber <= 60 )
			{
				// Converts the 1-based zone number to a 0-based index for the meridian formula
				// below.
				zoneNumber -= 1;
			}
			else
			{
				throw new ToleranceException( "Zone number out of range (1 - 60)" );
			}

			// ZoneLetter.Empty is allowed next to the C to X range. It gets no false northing, like
			// the northern letters.
			if( ( zoneLetter < ZoneLetter.C || zoneLetter > ZoneLetter.X ) && ( zoneLetter != ZoneLetter.Empty ) )
			{
				throw new ToleranceException( "Zone letter out of range (C - X)" );
			}

			// Letters ordered below N get a false northing of 10,000,000 m.
			double falseNorthing = ( zoneLetter < ZoneLetter.N && zoneLetter != ZoneLetter.Empty ) ? 10000000 : 0;
			double falseEasting = 500000;

			// Zones are 6° wide starting at -180°, and the central meridian is the middle of the
			// zone: zone 31 gives index 30, and (30 + 0.5) × 6° − 180° = 3°.
			longitude = ( zoneNumber + 0.5 ) * Math.PI / 30 - Math.PI;
			// Every UTM zone has its natural origin on the equator; the letter only chooses the
			// false northing.
			latitude = 0;

			TransverseMercator result = new TransverseMercator( Latitude.FromRadians( latitude ), Longitude.FromRadians( longitude ), Distance.FromMeters( falseEasting ), Distance.FromMeters( falseNorthing ), 0.9996, ellipsoid );

			result.SetTitle( "Universal Transverse Mercator" );
			return result;
		}

		public static TransverseMercator UTM( Latitude centerLatitude, Longitude centerLongitude )
		{
			int intZone = 0;
			double latitude;
			double longitude;
			double falseNorthing;
			double falseEasting;

			latitude = centerLatitude.ToRadians().Value;
			longitude = centerLongitude.ToRadians().Value;

			// Divides the longitude, shifted by 180°, into 6° zones: 2.35° gives 182.35 / 6 =
			// 30.39, so index 30. The index is clamped to 0–59, so a shifted value of exactly 360°
			// still lands in the last zone.
			if( ( intZone = (int)Math.Floor( ( ProjectorMath.AdjustLongitude( longitude ) + Math.PI ) * 30 / Math.PI ) ) < 0 )
			{
				intZone = 0;
			}
			else if( intZone >= 60 )
			{
				intZone = 59;
			}

			// Only the sign of the latitude selects the southern false northing.
			falseNorthing = ( latitude < 0 ) ? 10000000 : 0;
			falseEasting = 500000;

			longitude = ( intZone + 0.5 ) * Math.PI / 30 - Math.PI;

			// Like the zone-letter overload, puts the origin on the equator; always uses the
			// default ellipsoid.
			TransverseMercator result = new TransverseMercator( Latitude.Empty, Longitude.FromRadians( longitude ), Distance.FromMeters( falseEasting ), Distance.FromMeters( falseNorthing ), 0.9996, Ellipsoid.Default );
			result.SetTitle( "Universal Transverse Mercator" );

			return result;
		}

		/// <summary>
		/// Gives the UTM zone number (1 - 60, 6° wide from 180°W) and band letter (8° bands from
		/// C at 80°S to X, which reaches 84°N) of a position, with the standard exceptions of
		/// zone 32V (Norway) and zones 31X - 37X (Svalbard). Latitudes beyond the bands take C or X.
		/// </summary>
		public static void GetUTMCoordinate( Position position, out ZoneLetter zoneLetter, out int zoneNumber )
		{
			double latitude = position.Latitude.DecimalDegrees;
			double longitude = position.Longitude.DecimalDegrees;
			longitude -= 360 * Math.Floor( ( longitude + 180 ) / 360 );

			zoneNumber = Math.Min( (int)Math.Floor( ( longitude + 180 ) / 6 ) + 1, 60 );
			int band = Math.Max( 0, Math.Min( 19, (int)Math.Floor( ( latitude + 80 ) / 8 ) ) );
			zoneLetter = ZoneLetter.C + band;

			if( zoneLetter == ZoneLetter.V && longitude >= 3 && longitude < 12 )
			{
				zoneNumber = 32;
			}
			else if( zoneLetter == ZoneLetter.X && longitude >= 0 && longitude < 42 )
			{
				zoneNumber = longitude < 9 ? 31 : longitude < 21 ? 33 : longitude < 33 ? 35 : 37;
			}
		}
		#endregion
	}
}
