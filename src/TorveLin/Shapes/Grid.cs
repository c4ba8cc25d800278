namespace TorveLin.Shapes
{
    using System;
    using System.Drawing;
    using System.Xml;

    using Drawing;
    using Drawing.Styles;
    using Projections;

    /// <summary>
    /// Defines a lat/long reference grid as an object
    /// layer, which may be displayed in a viewer and exported
    /// as GML.
    /// </summary>
    public class Grid : Layer
    {
        #region Default properties

        private static Longitude _DefaultLongitudeInterval = new Longitude(10.0D);
        private static Latitude _DefaultLatitudeInterval = new Latitude(10.0D);
        private static Style _DefaultStyle = new UnscaledOutlinedStyle(DisposalManager.Pen(Color.FromArgb(32, Color.White), 0.1F));
        private static Percent _DefaultSmoothing = Percent.FiftyPercent;

        /// <summary>
        /// Default longitude interval for a grid.
        /// </summary>
        /// <remarks>
        /// The default value is ten degrees.
        /// </remarks>
        public static Longitude DefaultLongitudeInterval
        {
            get
            {
                return _DefaultLongitudeInterval;
            }
            set
            {
                _DefaultLongitudeInterval = value;
            }
        }

        /// <summary>
        /// Default latitude interval for a grid.
        /// </summary>
        /// <remarks>
        /// The default value is ten degrees.
        /// </remarks>
        public static Latitude DefaultLatitudeInterval
        {
            get
            {
                return _DefaultLatitudeInterval;
            }
            set
            {
                _DefaultLatitudeInterval = value;
            }
        }

        /// <summary>
        /// Default smoothingfactor used for grid lines
        /// </summary>
        public static Percent DefaultSmoothing
        {
            get { return _DefaultSmoothing; }
            set
            {
                if (value.Value < 0F || value.Value > 1.0F)
                {
                    throw new ArgumentOutOfRangeException("value", "The default smoothing factor must be between zero and one.");
                }
                _DefaultSmoothing = value;
            }
        }

        /// <summary>
        /// Default styling for a grid.
        /// </summary>
        /// <remarks>
        /// The default value is white.
        /// </remarks>
        public static Style DefaultStyle
        {
            get
            {
                return _DefaultStyle;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "The default style for a grid cannot be null.  Use a value of NullStyle.Empty instead.");
                }
                _DefaultStyle = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a new grid using the default longitude interval for the
        /// grid, latitude interval for the grid, and the default style for
        /// the grid.
        /// </summary>
        public Grid()
            :
        this( _DefaultStyle, _DefaultLatitudeInterval, _DefaultLongitudeInterval )
        {}

        /// <summary>
        /// Constructs a new grid using the specified style for the grid, 
        /// along with the default latitude and longitude intervals.
        /// </summary>
        /// <param name="style">Style for the grid.</param>
        public Grid(Style style)
            :
        this( style, _DefaultLatitudeInterval, _DefaultLongitudeInterval )
        {}

        /// <summary>
        /// Constructs a new grid using a combined interval setup, with
        /// the default grid line styling.
        /// </summary>
        /// <param name="interval"></param>
        public Grid(Angle interval)
            :
        this( _DefaultStyle, interval )
        {}

        /// <summary>
        /// Constructs a new grid using a combined interval setup,
        /// using the default grid line style.
        /// </summary>
        /// <param name="style">Style of grid lines</param>
        /// <param name="interval">Interval for longitude and latitude grid spacing.</param>
        public Grid(Style style, Angle interval)
            :
        this( style, new Longitude(interval.DecimalDegrees), new Latitude(interval.DecimalDegrees) )
        {
            
        }

        /// <summary>
        /// Constructs a new grid using the specified longitude and latitude intervals
        /// for grid lines, with the specified grid line styling.
        /// </summary>
        /// <param name="longitudeInterval"></param>
        /// <param name="latitudeInterval"></param>
        public Grid(Longitude longitudeInterval, Latitude latitudeInterval)
            :
        this( _DefaultStyle, longitudeInterval, latitudeInterval )
        {}

        /// <summary>
        /// Constructs a new grid using the specified longitude and latitude intervals
        /// for grid lines, with the specified grid line styling.
        /// </summary>
        /// <param name="latitudeInterval"></param>
        /// <param name="longitudeInterval"></param>
        public Grid(Latitude latitudeInterval, Longitude longitudeInterval)
            :
        this( _DefaultStyle, longitudeInterval, latitudeInterval )
        {}

        /// <summary>
        /// Constructs a new grid using the specified style for the grid lines, 
        /// along with the specified latitude and longitude intervals for the
        /// grid.
        /// </summary>
        /// <param name="style">Style for the grid lines.</param>
        /// <param name="latitudeInterval">Degress between grid lines</param>
        /// <param name="longitudeInterval">Degrees between grid lines.</param>
        public Grid(Style style, Latitude latitudeInterval, Longitude longitudeInterval)
            :
            this( style, longitudeInterval, latitudeInterval )
        {}

        /// <summary>
        /// Constructs a new grid using the specified style for the grid lines, 
        /// along with the specified latitude and longitude intervals for the
        /// grid.
        /// </summary>
        /// <param name="style">Style for the grid lines.</param>
        /// <param name="latitudeInterval">Degress between grid lines</param>
        /// <param name="longitudeInterval">Degrees between grid lines.</param>
        public Grid(Style style, Longitude longitudeInterval, Latitude latitudeInterval)
        {
            if (longitudeInterval.IsLessThan(1.0D))
            {
                throw new ArgumentOutOfRangeException("The horizontal spacing of a grid must be at least one.");
            }

            if (latitudeInterval.IsLessThan(1.0D))
            {
                throw new ArgumentOutOfRangeException("The vertical spacing of a grid must be at least one.");
            }

            if (style == null)
            {
                throw new ArgumentNullException("The style for a grid cannot be null.");
            }

            _LatitudeInterval = latitudeInterval;
            _LongitudeInterval = longitudeInterval;
            _Style = style;

            OnGridLinesChanged();
        }

        #endregion

        #region Style Changed Event

        /// <summary>
        /// Raised when the style for a grid has been changed.
        /// </summary>
        public event EventHandler StyleChanged;

        /// <summary>
        /// Invoked when the style for a grid has been changed.
        /// </summary>
        protected void OnStyleChanged()
        {
            if (StyleChanged != null)
            {
                StyleChanged( this, EventArgs.Empty );
            }
        }

        #endregion

        #region Interval Member Variables

        private Longitude _LongitudeInterval;
        private Latitude _LatitudeInterval;

        #endregion

        #region Public Properties

        /// <summary>
        /// Interval in degrees between longitude lines.
        /// </summary>
        public Longitude LongitudeInterval
        {
            get
            {
                return _LongitudeInterval;
            }
            set
            {
                if (value.IsLessThan(1.0D))
                {
                    throw new ArgumentOutOfRangeException("The interval of a grid must be at least one degree.");
                }

                if (_LongitudeInterval.Equals( value ))
                {
                    return;
                }

                _LongitudeInterval = value;
                OnGridLinesChanged();

            }
        }

        /// <summary>
        /// Interval in degrees between latitude lines.
        /// </summary>
        public Latitude LatitudeInterval
        {
            get
            {
                return _LatitudeInterval;
            }
            set
            {
                if (value.IsLessThan(1.0D))
                {
                    throw new ArgumentOutOfRangeException("The interval of a grid must be at least one degree.");
                }

                if (_LatitudeInterval.Equals( value ))
                {
                    return;
                }

                _LatitudeInterval = value;
                OnGridLinesChanged();
            }
        }

        private Style _Style;

        /// <summary>
        /// Style in which grid lines are rendered.
        /// </summary>
        public Style Style
        {
            get
            {
                return _Style;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "The style of grid lines cannot be a null value.  Use NullStyle.Empty instead.");
                }

                _Style = value;
                OnStyleChanged();
            }
        }

        /// <summary>
        /// See <see cref="Layer.ZOrder">base.ZOrder</see>.
        /// </summary>
        /// <remarks>
        /// A grid is has a value of 500.
        /// </remarks>
        public override int ZOrder
        {
            get
            {
                return 500;
            }
        }

        #endregion

        #region Projection Handling

        protected override void OnProjectionChanged(Projection previous, Projection current)
        {
            base.OnProjectionChanged (previous, current);
            OnGridLinesChanged();
        }

        #endregion

        #region Extent Configuration

        /// <summary>
        /// Grids do not project extents - because they should be entirely visible in a display.
        /// </summary>
        /// <returns>System.Drawing.RectangleF.Empty</returns>
        protected override RectangleF CalculateProjectedExtent()
        {
            base.CalculateProjectedExtent ();
            return RectangleF.Empty;
        }

        #endregion

        #region Painting Behavior

        public override bool CanPaint(GraphicsContext context)
        {
            return base.Visible;
        }

        #endregion

        #region Protected Helper Methods

        /// <summary>
        /// Herein, a new grid is calculated all in one shot.
        /// </summary>
        protected virtual void OnGridLinesChanged()
        {
            Position projectionCenter = Projection.ProjectionCenter;

            this.Clear();

            double remainder;
            Latitude bottom, top;
            Longitude left;

            // start with the bottom latitude edge (middle of the map projection)
            remainder = Math.IEEERemainder( Latitude.Minimum.Add( projectionCenter.Latitude ).DecimalDegrees, _LatitudeInterval.DecimalDegrees );

            // bottom off of map view.
            bottom = Projection.GridExtent.Bottom.Add( Math.Abs( remainder ) ).Round(0);            
            top = Projection.GridExtent.Top.Subtract(Math.Abs( remainder ) ).Round(0);

            // now, left off of map view.
            remainder = Math.IEEERemainder( Longitude.Minimum.Add( projectionCenter.Longitude ).DecimalDegrees, _LongitudeInterval.DecimalDegrees );
            left = Projection.GridExtent.Left.Add( Math.Abs(remainder) ).Round(0);
            Longitude right = Projection.GridExtent.Right.Subtract( Math.Abs( remainder ) ).Round(0);    
    
            for(Latitude lat = bottom; lat.IsLessThan( top.Add(_LatitudeInterval).DecimalDegrees ); lat = lat.Add( _LatitudeInterval ))
            {               
                Line gridLine = new Line(_Style, _DefaultSmoothing);
                    
                for(Longitude x = left; x.IsLessThan(right.Add(_LongitudeInterval).DecimalDegrees ); x = x.Add( _LongitudeInterval ))
                {
                    gridLine.Add( new Position(x, lat) );
                }

                this.Add( gridLine );
            }

            for(Longitude lon = left; lon.IsLessThan(right.Add( _LongitudeInterval ).DecimalDegrees); lon = lon.Add( _LongitudeInterval ))
            {
                Line gridLine = new Line(_Style, _DefaultSmoothing);

                for(Latitude y = bottom; y.IsLessThan(top.Add( _LatitudeInterval ).DecimalDegrees); y = y.Add( _LatitudeInterval ))
                {
                    gridLine.Add( new Position(lon, y ) );
                }
                this.Add( gridLine );
            }         
        }

     #endregion       

        #region Xml Exchange

        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("torvelin", "grid", "http://www.prirelin.com/gml");
            writer.WriteEndElement();
        }

        #endregion       
    }
}
