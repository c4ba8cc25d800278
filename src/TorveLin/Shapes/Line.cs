/*
 * Models an open polyline: an ordered list of positions held by GeographicList, with optional
 * curve smoothing when it is drawn. The constructors pass a projection, a style, and either
 * positions or an XmlReader to the base class. Those given no style use the static default style,
 * and those given no smoothing take the static default smoothing through a field initializer. The
 * base class turns the positions into projected points and asks CalculateGraphicsPath for the
 * drawn path, which Search then hit-tests. Serialization wraps the positions in a GML
 * featureMember/LineString pair, optionally inside an element named after a subclass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Xml;

using TorveLin.Drawing.Styles;
using TorveLin.Projections;
using TorveLin.Shapes.IO;

namespace TorveLin.Shapes
{
    public class Line : GeographicList
    {
        #region Constructors

        public Line()
            : this( Projection.Default, _DefaultStyle, new Position[] { } )
        {
        }

        public Line( Projection projection )
            : this( projection, _DefaultStyle, new Position[] { } )
        {
        }

        public Line( Projection projection, Style style )
            : base( projection, style, new Position[] { } )
        {
        }

        /// <summary>
        /// DefaultStyle returns the same static field as _DefaultStyle, so these constructors and
        /// the ones using the field pick up the same style.
        /// </summary>
        public Line( Projection projection, params Position[] positions )
            : base( projection, DefaultStyle, positions )
        {
        }

        public Line( Projection projection, IEnumerable<Position> positions )
            : base( projection, DefaultStyle, positions )
        {
        }

        public Line( Projection projection, List<Position> positions )
            : base( projection, DefaultStyle, positions )
        {
        }

        public Line( Projection projection, XmlReader reader )
            : base( projection, DefaultStyle, reader )
        {
        }

        public Line( IEnumerable<Position> positions )
            : this( _DefaultStyle, positions )
        { }

        public Line( params Position[] positions )
            : this( _DefaultStyle, positions )
        { }

        public Line( Style style, IEnumerable<Position> positions )
            : base( style, positions )
        { }

        public Line( Style style, params Position[] positions )
            : base( style, positions )
        { }

        public Line( Style style, XmlReader reader )
            : base( Projection.Default, style, reader )
        {
        }

        public Line( Projection projection, Style style, IEnumerable<Position> positions )
            : base( projection, style, positions )
        {
        }

        public Line( Projection projection, Style style, params Position[] positions )
            : base( projection, style, positions )
        {
        }

        public Line( Projection projection, Style style, XmlReader reader )
            : base( projection, style, reader )
        {
        }

        /// <summary>
        /// Smoothing is written straight to the field here, so the 0–1 check and SmoothingChanged
        /// in the property setter are not applied; callers must pass a value in range.
        /// </summary>
        public Line( Style style, Percent smoothing, IEnumerable<Position> positions )
            : base( style, positions )
        {
            _Smoothing = smoothing;
        }

        public Line( Style style, Percent smoothing, params Position[] positions )
            : base( style, positions )
        {
            _Smoothing = smoothing;
        }

        public Line( Projection projection, Style style, Percent smoothing )
            : base( projection, style, new Position[] { } )
        {
            _Smoothing = smoothing;
        }

        public Line( Projection projection, Style style, Percent smoothing, IEnumerable<Position> positions )
            : base( projection, style, positions )
        {
            _Smoothing = smoothing;
        }

        public Line( Projection projection, Style style, Percent smoothing, List<Position> positions )
            : base( projection, style, positions )
        {
            _Smoothing = smoothing;
        }

        public Line( Projection projection, Style style, Percent smoothing, params Position[] positions )
            : base( projection, style, positions )
        {
            _Smoothing = smoothing;
        }

        public Line( Projection projection, Style style, Percent smoothing, XmlReader reader )
            : base( projection, style, reader )
        {
            _Smoothing = smoothing;
        }

        /// <summary>
        /// The source line itself is enumerated as the position list, and projection, style and
        /// smoothing are read from it.
        /// </summary>
        public Line( Line line )
            : base( line.Projection, line.Style, line )
        {
            _Smoothing = line.Smoothing;
        }

        #endregion
    
        #region Events

        public event EventHandler SmoothingChanged;
        protected virtual void OnSmoothingChanged()
        {
            if( SmoothingChanged != null )
                SmoothingChanged( this, EventArgs.Empty );
        }

        #endregion

        #region Properties

        public Percent Smoothing
        {
            get { return _Smoothing; }
            set
            {
                // Returning early on an equal value means setting the same smoothing twice raises
                // no event, and the range check runs only for real changes.
                if( _Smoothing.Equals( value ) ) return;
                // Both bounds are inclusive: 0 and 1 are accepted, while 1.2 or -0.1 throws and
                // leaves the old value and the path unchanged.
                if( value.Value < 0f || value.Value > 1f ) throw new ArgumentOutOfRangeException( "value", "The smoothing factor must be between zero and one." );
                _Smoothing = value;
                OnSmoothingChanged();
            }
        }

        /// <summary>
        /// ArcLength and Length differ only in the flag passed to GetLength, and both convert the
        /// result to local units.
        /// </summary>
        public Distance ArcLength
        {
            get { return GetLength( false ).ToLocalUnitType(); }
        }
        
        public Distance Length
        {
            get { return GetLength( true ).ToLocalUnitType(); }
        }
        /// <summary>
        /// The getter casts base.Style to OutlinedStyle, so reading it throws InvalidCastException
        /// if the base holds a style of another kind.
        /// </summary>
        public new OutlinedStyle Style
        {
            get { return (OutlinedStyle)base.Style; }
            set
            {
                if( value == null )
                    throw new ArgumentNullException( "value", "The style of a path cannot be null.  to hide a path, set its IsVisible property to False." );
                base.Style = value;
                // Raised after the base assignment, so handlers see the new style.
                OnStyleChanged();
            }
        }

        #endregion

        #region Overrides

        protected override bool IsClosed
        {
            get { return false; }
        }

        public override int ZOrder
        {
            get { return 50; }
        }

        #endregion

        #region Methods

        #region File IO & Format Overrides

        #region XML File IO

        public override void WriteXml( XmlWriter writer )
        {
            // The type's full name is lowercased and cut after its last dot; a subclass named
            // X.River yields "river", while Line itself yields "line" and gets no wrapper element.
            string name = GetType().ToString().ToLower( CultureInfo.InvariantCulture );
            name = name.Substring( name.LastIndexOf( "." ) + 1 );

            // if this object is not a Line, wrap it in an element named after its type
            if( !name.Equals( "line" ) )
                writer.WriteStartElement( TorveLinXmlPrefix, name, TorveLinXmlNamespace );

            writer.WriteStartElement( GmlXmlPrefix, GmlFileConstants.ElementFeatureMember, GmlXmlNamespace );

            if( IsExtentSerialized )
            {
                writer.WriteStartElement( GmlXmlPrefix, GmlFileConstants.ElementBoundedBy, GmlXmlNamespace );
                Extent.GeographicRectangle.WriteXml( writer );
                writer.WriteEndElement();
            }

            writer.WriteStartElement( GmlXmlPrefix, GmlFileConstants.ElementLineString, GmlXmlNamespace );

            WriteXmlPositionList( writer );

            // The end elements close in reverse order: LineString here, then featureMember, then
            // the type wrapper opened only for subclasses.
            writer.WriteEndElement();
            writer.WriteEndElement();

            if( !name.Equals( "line" ) )
                writer.WriteEndElement();
        }

        protected override void OnReadXml( XmlReader reader )
        {
            // read an element into the reader
            if( reader.LocalName.Equals( GmlFileConstants.ElementLineString, StringComparison.Ordinal ) ) reader.ReadStartElement();

            base.OnReadXml( reader );

            //	read past any remaining line string elements
            if( reader.LocalName.Equals( GmlFileConstants.ElementLineString, StringComparison.Ordinal ) ) reader.ReadEndElement();
        }

        #endregion

        #endregion

        protected override GraphicsPath CalculateGraphicsPath()
        {
            GraphicsPath path = new GraphicsPath();
            // Curves are used only when smoothing is set and there are more than three points;
            // three points with 0.5 smoothing still give straight segments. The smoothing value
            // becomes the curve tension.
            if( !_Smoothing.IsEmpty && Count > 3 )
                path.AddCurve( ProjectedPoints(), _Smoothing.Value );
            else
                path.AddLines( ProjectedPoints() );
            return path;
        }

        public override void Search( PointF projectedPoint, List<GeographicObject> results )
        {
            // Cheap checks come first: searchable, visible, and fewer results than the cap, so a
            // full result list stops further hits.
            if( IsSearchable && results.Count < MaximumSearchResults && Visible )
            {
                // The bounding-box test rejects far points before the more costly edge test over
                // every path point.
                if( RectangleFHelper.Contains( ProjectedExtent, projectedPoint ) )
                {
                    // The edge test runs with a threshold of zero.
                    float threshold = 0;

                    if( PolyMath.EdgeContains( GraphicsPath.PathPoints, projectedPoint, false, threshold ) )
                    {
                        results.Add( this );
                    }
                }
            }
        }

        #endregion
    
        #region ToString Override

        public override string ToString()
        {
            // A line with 5 points gives "Line (5 points) {…}", with the style text inside the
            // braces.
            if( Count == 0 ) return "Line (Empty)";
            return "Line (" + Count.ToString() + " points) {" + Style.ToString() + "}";
        }

        #endregion

        /// <summary>
        /// The default pen is half-transparent black (alpha 128) and one unit wide.
        /// </summary>
        private static Style _DefaultStyle = new UnscaledOutlinedStyle( TorveLin.Drawing.DisposalManager.Pen( Color.FromArgb( 128, Color.Black ), 1f ) );
        private static Percent _DefaultSmoothing = Percent.Zero;
        /// <summary>
        /// Each instance copies the default when it is constructed, so changing DefaultSmoothing
        /// later affects only lines created afterwards.
        /// </summary>
        private Percent _Smoothing = _DefaultSmoothing;

        #region Static

        public static Style DefaultStyle
        {
            get { return _DefaultStyle; }
            set
            {
                // Lines already built keep their style; only later constructions use the new
                // default.
                if( value == null ) throw new ArgumentNullException( "value", "The default style for lines cannot be null.  Use a value of NullStyle.Empty instead." );
                _DefaultStyle = value;
            }
        }

        public static Percent DefaultSmoothing
        {
            get { return _DefaultSmoothing; }
            set
            {
                // Uses the same inclusive 0–1 range as the instance Smoothing setter.
                if( value.Value < 0f || value.Value > 1f ) throw new ArgumentOutOfRangeException( "value", "The default smoothing factor must be between zero and one." );
                _DefaultSmoothing = value;
            }
        }

        public static new Line Random( Random generator, GeographicRectangle bounds )
        {
            Line result = new Line();
            // Builds exactly 20 random positions inside the bounds, using the parameterless
            // constructor's default projection and style.
            for( int i = 0; i < 20; i++ ) result.Add( Position.Random( generator, bounds ) );
            return result;
        }

        #endregion
    }
}
