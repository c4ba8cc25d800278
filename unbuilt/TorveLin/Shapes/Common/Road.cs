/*
 * Draws a road as a styled line whose class comes from its comma-separated name text, and places
 * route shields along it. Setting Text first runs OnTextChanged, which scores every name through
 * GetRoadType and sets RoadType, which restyles the line. It then flags the path as stale, so the
 * next CalculateGraphicsPath rebuilds the line and lays out a shield for each interstate, turnpike
 * or highway name near the middle of the position list. When shields exist, PaintMethod switches
 * to PaintWithShields, which paints the line and then the shields under the path lock. The keyword
 * lists are static and shared by every road.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml;

using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a road or street.
    /// </summary>
    public class Road : Line, ILabeledGeographicObject
    {
        #region Private Members

        #region Fields

        /// <summary>
        /// Shields built by CalculateGraphicsPath, in the order their names appear in the text. It
        /// stays null until a path is calculated for non-blank text, and is set back to null when
        /// the text becomes blank.
        /// </summary>
        [ SuppressMessage ( "Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors" ) ]
        private List<LabeledMarker> _Shields;

        /// <summary>
        /// Cached count of _Shields taken after the last layout; PaintWithShields and
        /// OnProjectionChanged loop up to this value instead of reading the list.
        /// </summary>
        [ SuppressMessage ( "Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields" ) ]
        private int _ShieldCount;

        /// <summary>
        /// Raw road text, which may hold several names separated by commas, for example "Main St,US
        /// 1,I-95"; null means the road has no name.
        /// </summary>
        private String _Text;
        /// <summary>
        /// Class chosen by OnTextChanged; ZOrder and OnRoadTypeChanged read it.
        /// </summary>
        private RoadType _RoadType;

		/// <summary>
		/// Keyword lists filled once by the static constructor and shared by all roads; GetRoadType
		/// tries them in the order interstate, turnpike, highway, street.
		/// </summary>
		private static List<String> _InterstateKeywords;
        private static List<String> _TurnpikeKeywords;
        private static List<String> _HighwayKeywords;
        private static List<String> _StreetKeywords;
        
        #endregion

        #region Events

        /// <summary>
        /// Backing delegate for TextChanged; the add and remove accessors below change it under a
        /// lock.
        /// </summary>
        private EventHandler _TextChanged;

        #endregion

        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Road"/> class.
        /// </summary>
        /// <param name="projection">The initial projection of the road.</param>
        /// <param name="positions">The road positions.</param>
        public Road ( Projection projection, IEnumerable<Position> positions )
            : base(projection, Styles.Road, positions)
        {
        }

        #endregion
        
        #region Static Members

        /// <summary>
        /// Runs once, before any Road is first used, so the keyword lists are always filled by the
        /// time GetRoadType runs. Order inside one list does not change the result, because any hit
        /// in a list returns that list's type.
        /// </summary>
        static Road ( )
        {
            // Interstate entries are tested before every other list, so a name holding
            // "Expressway" is always classed Interstate even though the highway list also holds
            // that word.
            _InterstateKeywords = new List<string> ( );
            _InterstateKeywords.Add ( "I-" );
            _InterstateKeywords.Add ( "I - " );
            _InterstateKeywords.Add ( "Frwy" );
            _InterstateKeywords.Add ( "Expressway" );
            _InterstateKeywords.Add ( "Interstate " );

            // Matched case-insensitively anywhere in a name, so "toll" also hits "Tollway".
            _TurnpikeKeywords = new List<string> ( );
            _TurnpikeKeywords.Add ( "toll" );
            _TurnpikeKeywords.Add ( "turnpike" );
            _TurnpikeKeywords.Add ( "Tpke" );
            _TurnpikeKeywords.Add ( "pike " );

            // Several entries begin with a space so that they match only as a separate word after
            // another word, for example " Hwy" in "Old Hwy 5".
            _HighwayKeywords = new List<string> ( );
            _HighwayKeywords.Add ( "Rural " );
            _HighwayKeywords.Add ( " Hwy" );
            _HighwayKeywords.Add ( " Highway" );
            _HighwayKeywords.Add ( " Byp" );
            _HighwayKeywords.Add ( " Bypass" );
            _HighwayKeywords.Add ( " Bltwy" );
            _HighwayKeywords.Add ( " Beltway" );
            _HighwayKeywords.Add ( "Exwy" );
            _HighwayKeywords.Add ( "Expressway" );
            _HighwayKeywords.Add ( "Loop" );
            _HighwayKeywords.Add ( "State " );
            _HighwayKeywords.Add ( "County " );
            _HighwayKeywords.Add ( "United States " );
            _HighwayKeywords.Add ( "US " );
            _HighwayKeywords.Add ( "U.S. " );

            // Short entries such as "St", "Th" and "Nd" match anywhere in a name, so "5th" or
            // "2nd" is classed Street, but only when no interstate, turnpike or highway keyword
            // matched first.
            _StreetKeywords = new List<string> ( );
            _StreetKeywords.Add ( " Rd" );
            _StreetKeywords.Add ( " Road" );
            _StreetKeywords.Add ( "Av" );
            _StreetKeywords.Add ( "St" );
            _StreetKeywords.Add ( "Nd" );
            _StreetKeywords.Add ( "Rd" );
            _StreetKeywords.Add ( "Th" );
            _StreetKeywords.Add ( "Ave" );
            _StreetKeywords.Add ( " Avenue" );
            _StreetKeywords.Add ( " Ln" );
            _StreetKeywords.Add ( " La" );
            _StreetKeywords.Add ( " Lane" );
            _StreetKeywords.Add ( " Blvd" );
            _StreetKeywords.Add ( " Boulevard" );
            _StreetKeywords.Add ( " Ct" );
            _StreetKeywords.Add ( " Court" );
            _StreetKeywords.Add ( " St" );
            _StreetKeywords.Add ( " Street" );
            _StreetKeywords.Add ( " Cir" );
            _StreetKeywords.Add ( " Circle" );
            _StreetKeywords.Add ( " Dr" );
            _StreetKeywords.Add ( " Drive" );
            _StreetKeywords.Add ( " Pl" );
            _StreetKeywords.Add ( " Place" );
            _StreetKeywords.Add ( " Ridge" );
            _StreetKeywords.Add ( " Pk" );
            _StreetKeywords.Add ( " Trl" );
            _StreetKeywords.Add ( " Trail" );
            _StreetKeywords.Add ( " Pky" );
            _StreetKeywords.Add ( " Parkway" );
            _StreetKeywords.Add ( " Wy" );
            _StreetKeywords.Add ( " Way" );
            _StreetKeywords.Add ( " Pke" );
            _StreetKeywords.Add ( " Pkwy" );
            _StreetKeywords.Add ( " Parkway" );
        }

		/// <summary>
		/// Gets the interstate keywords.
		/// </summary>
		/// <value>The interstate keywords.</value>
		public static List<String> InterstateKeywords
		{
			// Returns the shared list itself, not a copy, so adding or removing entries changes
			// how every road classifies names from then on; a road already built keeps its type
			// until its text is set again.
			[ EditorBrowsable ( EditorBrowsableState.Advanced ) ]
			get
			{
				return _InterstateKeywords;
			}
		}

		/// <summary>
		/// Gets the turnpike keywords.
		/// </summary>
		/// <value>The turnpike keywords.</value>
		public static List<String> TurnpikeKeywords
		{
			// Consulted only when no interstate keyword matched the name.
			[ EditorBrowsable ( EditorBrowsableState.Advanced ) ]
			get
			{
				return _TurnpikeKeywords;
			}
		}

		/// <summary>
		/// Gets the highway keywords.
		/// </summary>
		/// <value>The highway keywords.</value>
		public static List<String> HighwayKeywords
		{
			// Consulted third, so a highway word never overrides an interstate or turnpike match
			// in the same name.
			[ EditorBrowsable ( EditorBrowsableState.Advanced ) ]
			get
			{
				return _HighwayKeywords;
			}
		}

		/// <summary>
		/// Gets the street keywords.
		/// </summary>
		/// <value>The street keywords.</value>
		public static List<String> StreetKeywords
		{
			// Last list tried; a name that matches none of the four lists is Unknown.
			[ EditorBrowsable ( EditorBrowsableState.Advanced ) ]
			get
			{
				return _StreetKeywords;
			}
		}

        #endregion
        
        #region Event Methods

        /// <summary>
        /// Works out RoadType from all names in the text: Interstate or Turnpike always replaces
        /// what was found before, Highway replaces only Street or Unknown, and Street replaces only
        /// Unknown. Example: "Main St,US 1,I-95" gives Street, then Highway, then Interstate, so
        /// the road becomes Interstate.
        /// </summary>
        protected virtual void OnTextChanged ( )
        {
            // A null text leaves RoadType unchanged and raises no TextChanged.
            if ( _Text == null )
            {
                return;
            }

            // Split into elements.
            String[ ] names = _Text.Split ( ',' );

            // Starts at Unknown, so text in which no name matches any keyword gives Unknown;
            // OnRoadTypeChanged has no case for Unknown, so the style is left as it was.
            RoadType roadType = RoadType.Unknown;

            for ( int index = 0; index < names.Length; index++ )
            {
                // The parts are not trimmed; this is harmless because GetRoadType searches for
                // keywords anywhere in the name.
                switch ( GetRoadType ( names[ index ] ) )
                {
                    case RoadType.Interstate:
                        roadType = RoadType.Interstate;
                        // Interstate and turnpike are both strongest, so whichever of them comes
                        // later in the text wins: "I-95,Tpke 1" ends as Turnpike.
                        continue;

                    case RoadType.Turnpike:
                        roadType = RoadType.Turnpike;
                        continue;

                    case RoadType.Highway:
                        if ( roadType != RoadType.Interstate &&
                            roadType != RoadType.Turnpike )
                        {
                            roadType = RoadType.Highway;
                        }
                        continue;

                    case RoadType.Street:
                        // Falls out of the switch to the check below, which lets Street replace
                        // only Unknown.
                        break;

                    default:
                        continue;
                }

                if ( roadType != RoadType.Highway &&
                    roadType != RoadType.Interstate &&
                    roadType != RoadType.Turnpike )
                {
                    roadType = RoadType.Street;
                }
            }

            // Goes through the property, so OnRoadTypeChanged runs and restyles the line only when
            // the type really changes.
            RoadType = roadType;

            if ( _TextChanged != null )
            {
                _TextChanged ( this, 
                    EventArgs.Empty );
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets a collection of road shields.
        /// </summary>
        /// <value>A collection of road shields.</value>
        [ EditorBrowsable ( EditorBrowsableState.Advanced ) ]
        public List<LabeledMarker> Shields
        {
            // Callers must allow for null; RoadNetwork.OnPaint checks for it before reading the
            // list.
            get
            {
                return _Shields;
            }
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Occurs when the text changes.
        /// </summary>
        public event EventHandler TextChanged
        {
            // Synchronized accessors lock the road instance, so handlers added or removed from
            // several threads at once are not lost.
            [ MethodImpl ( MethodImplOptions.Synchronized ) ]
            add
            {
                _TextChanged += value;
            }
            [ MethodImpl ( MethodImplOptions.Synchronized ) ]
            remove
            {
                _TextChanged -= value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns a value indicating whether the road can be painted.
        /// </summary>
        /// <param name="context">A <see cref="GraphicsContext"/> that represents the 
        /// context in which to paint the road.</param>
        /// <returns>True if the road can be painted; otherwise false.</returns>
        public override bool CanPaint ( GraphicsContext context )
        {
            // Visibility alone decides; the context is not inspected.
            return Visible; 
        }

        #endregion

        #region Public Properties (Overrides GeographicObject)

        /// <summary>
        /// Gets the z-order.
        /// </summary>
        /// <value>The z-order.</value>
        public override Int32 ZOrder
        {
            get
            {
                // Higher classes get higher values: turnpike 1300, interstate 1200, highway 1100,
                // and 1000 for Street or Unknown.
                switch (_RoadType)
                {
                    case RoadType.Highway:
                        return 1100;
                    case RoadType.Interstate:
                        return 1200;
                    case RoadType.Turnpike:
                        return 1300;
                    default:
                        return 1000;
                }

            }
        }

        #endregion

        #region Protected Methods (Overrides GeographicObject)

        /// <summary>
        /// Calculates the graphics path of the road.
        /// </summary>
        /// <returns>A <see cref="GraphicsPath"/> that represents the road.</returns>
        /// <remarks>Invoked on demand when the projection or position has changed.</remarks>
        [ SuppressMessage ( "Microsoft.Design", "CA1031" ) ]
        protected override GraphicsPath CalculateGraphicsPath ( )
        {
            // The line geometry is always calculated by the base class first; everything below
            // only adds shields and picks styles.
            GraphicsPath graphicsPath = base.CalculateGraphicsPath();

            // Text that is null or only whitespace means no name, so shields are dropped and the
            // plain path is painted.
            if ( _Text == null || _Text.Trim ( ).Length == 0 )
            {
                // Normalizes blank text to null, so ToString, Search and WriteXml then treat the
                // road as unnamed.
                _Text = null;

                if ( _Shields != null )
                {
                    _Shields.Clear ( );

                    _Shields = null;
                }

                _ShieldCount = 0;

                // Makes sure a road that had shields stops painting them.
                PaintMethod = PaintExistingPath;

                return graphicsPath;
            }

            // Split into elements.
            String[ ] names = _Text.Split ( ',' );
            
            // Length of region where shields can be painted.
            Int32 start = Convert.ToInt32 ( ( Count * 0.5f ) - ( names.Length * 0.5f ) );

            // Shields are centred on the middle position index. For example, 10 positions and 2
            // names give Convert.ToInt32(5 - 1) = 4 as start. Convert.ToInt32 rounds halves to
            // even, so 7 positions and 2 names give 2.5, which becomes 2.
            Int32 end = Count;

            // Shields are placed only when the line has at least 5 positions and the centred start
            // is past index 0. With 4 positions canPlace is false, but the names are still scored
            // below to choose the line style.
            Boolean canPlace = end >= 5 && start > 0;

            // Holds area where out left marker is placed.
            RectangleF markerRect = RectangleF.Empty;
          
            // Temporary marker.
            LabeledMarker marker = null;

            if ( _Shields != null )
            {
                _Shields.Clear ( );
            }

            RoadType roadType = RoadType.Unknown;
            
            // Each shield takes the position at index start; a placed shield moves start on by
            // one. Trace for 10 positions and "I-95,US 1": I-95 gets position 4 and start becomes
            // 5; US 1 is tried at 5 and moves right while it overlaps the I-95 shield.
            for ( Int32 nameIndex = names.Length, index = 0; index < nameIndex; index++ )
            {
                // Layout stops once start passes the last position (index Count - 1). Any
                // remaining names then get no shield and also do not count toward the line style.
                String name = names[ index ];

                // verify the start not greater than the end.
                if ( start > end - 1 )
                {
                    break;
                }

                // if we can fit a shield
                if ( canPlace )
                {
                    // Create a Highway Shield.
                    marker = new HighwayShield ( Projection, name, this[ start ] );

                    // if shields will intersect.
                    while ( !markerRect.IsEmpty && 
                        RectangleFHelper.IntersectsWith ( marker.ProjectedExtent, markerRect ) )
                    {
                        // Slides the candidate one position further along the line until it no
                        // longer overlaps the previous shield.
                        start++;

                        // verify the start not greater than the end.
                        if ( start > end - 1 )
                        {
                            break;
                        }

                        // Move the marker to the next position.
                        marker.Location = this[ start ];
                    }

                    // verify the start not greater than the end.
                    if ( start > end - 1 )
                    {
                        break;
                    }

                    // Only the last placed shield's extent is remembered, so each new shield is
                    // checked against its direct neighbour only.
                    markerRect = marker.ProjectedExtent;
                }

                // Created on first use even when canPlace is false, so the list exists when it is
                // trimmed and counted after the loop.
                if ( _Shields == null )
                {
                    _Shields = new List<LabeledMarker> ( 16 );
                }

                switch ( GetRoadType ( name ) )
                {
                    case RoadType.Interstate:
                        roadType = RoadType.Interstate;

                        // The canPlace guard is required because marker is still null when no
                        // shield could be created.
                        if ( canPlace )
                        {
                            marker.Style = Styles.InterstateShield;
                            marker.TextStyle = Styles.InterstateText;
                            _Shields.Add ( marker );
                            start++;
                        }

                        continue;

                    case RoadType.Turnpike:
                        roadType = RoadType.Turnpike;

                        if ( canPlace )
                        {
                            // Turnpikes reuse the interstate shield and text styles; only the line
                            // style differs, set after the loop.
                            marker.Style = Styles.InterstateShield;
                            marker.TextStyle = Styles.InterstateText;
                            _Shields.Add ( marker );
                            start++;
                        }
                        
                        continue;

                    case RoadType.Highway:
                        // Falls through to the shared highway handling below the switch.
                        break;

                    // Street and Unknown names get no shield. The marker built for them is
                    // discarded and start is not advanced, so the next name tries the same
                    // position.
                    default:
                        continue;
                }

                // if not already interstate or turnpike.
                if ( roadType != RoadType.Interstate &&
                    roadType != RoadType.Turnpike )
                {
                    // Highway never replaces an interstate or turnpike found earlier in the text.
                    roadType = RoadType.Highway;
                }

                if ( canPlace )
                {
                    marker.Style = Styles.HighwayShield;
                    marker.TextStyle = Styles.HighwayText;
                    _Shields.Add ( marker );
                    start++;
                }
            }

            // The style comes from this loop's own scoring, in which Street names count as Unknown
            // and get the plain road style. It can therefore differ from what OnTextChanged chose.
            switch ( roadType )
            {
                case RoadType.Turnpike:
                    Style = Styles.Turnpike;
                    break;

                case RoadType.Interstate:
                    Style = Styles.Interstate;
                    break;

                case RoadType.Highway:
                    Style = Styles.Highway;
                    break;

                default:
                    Style = Styles.Road;
                    break;
            }
            
            // Optimize memory.
            _Shields.TrimExcess ( );
                        
            // Cached so that painting and projection changes do not depend on the list's current
            // size.
            _ShieldCount = _Shields.Count;

            if ( _ShieldCount != 0 )
            {
                // Selected only when at least one shield was placed.
                PaintMethod = PaintWithShields;
            }

            return graphicsPath;
        }

        #endregion
    
        #region Public Methods (Overrides GeographicObject)

        /// <summary>
        /// Determines whether the property values of the current road match those in the specified arguments.
        /// </summary>
        /// <param name="text">The text to search for.</param>
        /// <param name="exactMatch">True to require an exact match; otherwise a case-insensitive partial match is used.</param>
        /// <param name="results">The list to which a matching road is added.</param>
        public override void Search ( String text, Boolean exactMatch, List<GeographicObject> results )
        {
            // A road with no text never matches.
            if ( _Text == null )
            {
                return;
            }

            if ( exactMatch )
            {
                // An exact match compares the whole text, with all its comma-separated names,
                // ordinally and case-sensitively: "I-95" does not match "Main St,I-95".
                if ( text.Equals ( _Text ) )
                {
                    if ( results == null )
                    {
                        results = new List<GeographicObject> ( );
                    }

                    results.Add ( this );
                }
            }
            else
            {
                // A partial match lower-cases both strings with the invariant culture and looks
                // for a substring, so "i-95" finds "Main St,I-95".
                if ( _Text.ToLower ( CultureInfo.InvariantCulture ).IndexOf (
                    text.ToLower ( CultureInfo.InvariantCulture ) ) != -1 )
                {
                    if ( results == null )
                    {
                        results = new List<GeographicObject> ( );
                    }

                    results.Add ( this );
                }
            }
        }

        #endregion

        #region Public Methods (Overrides GeographicObject)

        /// <summary>
        /// Returns a <see cref="String"/> that represents the road.
        /// </summary>
        /// <param name="format">A <see cref="String"/> that specifies the format of the value to return, or <see langword="null"/> to use the default format defined for the type of the implementation.</param>
        /// <param name="formatProvider">A <see cref="IFormatProvider"/> that supplies culture-specific formatting information, or <see langword="null"/> to use the format information from the current thread's culture.</param>
        /// <returns>A <see cref="String"/> that represents the road.</returns>
        /// <remarks>Gets the road's text or, if the text is empty, returns the inherited implementation.</remarks>
        public override String ToString ( String format, IFormatProvider formatProvider )
        {
            // Format and formatProvider are ignored whenever text exists; the raw text, commas
            // included, is returned.
            if ( _Text != null )
            {
                return _Text;
            }

            return base.ToString ( format, formatProvider );
        }

        /// <summary>
        /// Writes out the road in GML form to the specified <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="writer">The <see cref="XmlWriter"/> to write to.</param>
        [ SuppressMessage ( "Microsoft.Design", "CA1031" ) ]
        public override void WriteXml ( XmlWriter writer )
        {
            // Writes road > featureMember > optional name, optional boundedBy, then LineString
            // with the positions. The three closing calls at the end close LineString,
            // featureMember and road in that order.
            writer.WriteStartElement ( "torvelin", "road", "http://www.mapshapes.example/gml" );
            writer.WriteStartElement ( "gml", "featureMember", "http://www.opengis.net/gml" );

            if ( _Text != null )
            {
                writer.WriteStartElement ( "gml", "name", "http://www.opengis.net/gml" );
                writer.WriteString ( _Text );
                writer.WriteEndElement ( );
            }

            // The extent is written only when IsExtentSerialized asks for it.
            if ( IsExtentSerialized )
            {
                writer.WriteStartElement ( "gml", "boundedBy", "http://www.opengis.net/gml" );
                Extent.GeographicRectangle.WriteXml ( writer );
                writer.WriteEndElement ( );
            }

            writer.WriteStartElement ( "gml", "LineString", "http://www.opengis.net/gml" );

            // Write position list.
            WriteXmlPositionList ( writer );
            writer.WriteEndElement ( );
            writer.WriteEndElement ( );
            writer.WriteEndElement ( );
        }

        #endregion

        #region Protected Methods (Overrides Line)

        /// <summary>
        /// Invoked when the projection has changed.
        /// </summary>
        /// <param name="previous">The previous projection.</param>
        /// <param name="current">The current projection.</param>
        /// <remarks>
        /// Applies the current projection to each shield of the road.
        /// </remarks>
        protected override void OnProjectionChanged ( Projection previous, Projection current )
        {
            // The base projection change runs first; then each shield receives the new projection,
            // since shields hold their own projection.
            base.OnProjectionChanged ( previous, current );

            for ( Int32 index = 0; index < _ShieldCount; index++ )
            {
                _Shields[ index ].Projection = current;
            }
        }

        #endregion


        /// <summary>
        /// Gets or sets the type of this road.
        /// </summary>
        /// <value>The type of road.</value>
        [ EditorBrowsable ( EditorBrowsableState.Advanced ) ]
        [ Description ( "The road type." ) ]
        [ Category ( "Appearance" ) ]
        public RoadType RoadType
        {
            get
            {
                return _RoadType;
            }
            set
            {
                // Setting the same type again does nothing, so OnRoadTypeChanged runs only on a
                // real change.
                if ( _RoadType.Equals ( value ) )
                {
                    return;
                }

                _RoadType = value;

                OnRoadTypeChanged ( );
            }
        }

        /// <summary>
        /// Gets the type of the road based on the provided name.
        /// </summary>
		/// <param name="name">The name of the roadway</param>
		/// <returns>The type of road matching the name.</returns>
        protected RoadType GetRoadType ( String name )
        {
            // Tries interstate, turnpike, highway and street keywords in that order and returns on
            // the first hit, comparing with case-insensitive ordinal substring search. Example:
            // "Garden State Pkwy" hits "State " in the highway list before " Pkwy" in the street
            // list is reached, so it is Highway.
            for ( Int32 index = 0; index < _InterstateKeywords.Count; index++ )
            {
                if ( name.IndexOf ( _InterstateKeywords[ index ], StringComparison.OrdinalIgnoreCase ) != -1 )
                {
                    return RoadType.Interstate;
                }
            }

            for ( Int32 index = 0; index < _TurnpikeKeywords.Count; index++ )
            {
                if ( name.IndexOf ( _TurnpikeKeywords[ index ], StringComparison.OrdinalIgnoreCase ) != -1 )
                {
                    return RoadType.Turnpike;
                }
            }

            for ( Int32 index = 0; index < _HighwayKeywords.Count; index++ )
            {
                if ( name.IndexOf ( _HighwayKeywords[ index ], StringComparison.OrdinalIgnoreCase ) != -1 )
                {
                    return RoadType.Highway;
                }
            }

            for ( Int32 index = 0; index < _StreetKeywords.Count; index++ )
            {
                if ( name.IndexOf ( _StreetKeywords[ index ], StringComparison.OrdinalIgnoreCase ) != -1 )
                {
                    return RoadType.Street;
                }
            }

            return RoadType.Unknown;
        }

        /// <summary>
        /// Invoked when the road type has changed.
        /// </summary>
        protected virtual void OnRoadTypeChanged ( )
        {
            // Street uses the plain road style. Unknown has no case, so the current style is kept.
            switch ( _RoadType )
            {
                case RoadType.Interstate:
                    Style = Styles.Interstate;
                    break;

                case RoadType.Turnpike:
                    Style = Styles.Turnpike;
                    break;

                case RoadType.Highway:
                    Style = Styles.Highway;
                    break;

                case RoadType.Street:
                    Style = Styles.Road;
                    break;
            }
        }

        /// <summary>
        /// Gets or sets the text displayed when this marker is drawn.
        /// </summary>
        /// <value>The text.</value>
        [ EditorBrowsable ( EditorBrowsableState.Advanced ) ]
        [ Description ( "The label's persistent text." ) ]
        [ Category ( "Appearance" ) ]
        public String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                // Equal non-null text is ignored. Null assigned over null still runs the handler,
                // which returns early, and still marks the path as needed.
                if ( _Text != null && _Text.Equals ( value ) )
                {
                    return;
                }
                
                _Text = value;

                // Classification runs and TextChanged is raised before the path is flagged. The
                // shields themselves are only rebuilt the next time the path is calculated.
                OnTextChanged ( );

                IsGraphicsPathNeeded = true;
            }
        }

        /// <summary>
        /// Paints the graphics path and subordinate items.
        /// </summary>
        /// <param name="context">The <see cref="GraphicsContext"/> in which to draw.</param>
        private void PaintWithShields ( GraphicsContext context )
        {
            // Lock both read and write operations.
            lock ( GraphicsPathSyncRoot )
            {
                // Paint the line.
                Style.InvokePaint ( context, GraphicsPath );

                // Paint each shield.
                for ( Int32 index = 0; index < _ShieldCount; index++ )
                {
                    // Shields are painted after the line and inside the same lock, so they appear
                    // above it and cannot be swapped by a concurrent path rebuild partway through.
                    _Shields[ index ].InvokePaint ( context );
                }
            }
        }

        /// <summary>
        /// The setter goes through the public Text property, so classification and path
        /// invalidation also happen when the road is labeled through the interface.
        /// </summary>
        String ILabeledGeographicObject.Text
        {
            get
            {
                return _Text;
            }
            set
            {
                Text = value;
            }
        }

        /// <summary>
        /// The road has no single label style; text styles are set on each shield in
        /// CalculateGraphicsPath. Reading returns null and assigning throws NotSupportedException.
        /// </summary>
        TextStyle ILabeledGeographicObject.TextStyle
        {
            get
            {
                return null;
            }
            set
            {
                throw new NotSupportedException ( );
            }
        }
    }
}
