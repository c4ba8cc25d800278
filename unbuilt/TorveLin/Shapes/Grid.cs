/*
 * Draws a latitude/longitude grid as a layer of Line shapes. OnGridLinesChanged rebuilds the
 * lines: it clears the inherited shape collection and adds one line per parallel and per meridian
 * across the projection's GridExtent. It runs on construction, on every effective interval change
 * and on a projection change. Style changes only raise StyleChanged, and the layer reports an
 * empty projected extent while CanPaint follows Visible alone.
 */
using System;
using TorveLin;
using TorveLin.Drawing;
using TorveLin.Shapes;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes
{
	public class Grid : Layer
	{
		private static Longitude _DefaultLongitudeInterval = new Longitude(10);
		private static Latitude _DefaultLatitudeInterval = new Latitude(10);
		private static Style _DefaultStyle = new UnscaledOutlinedStyle(DisposalManager.Pen(GraphicsContext.FromArgb(32, System.Drawing.Color.White), 0.1F));
		private static Percent _DefaultSmoothing = Percent.FiftyPercent;

		private TorveLin.Latitude _LatitudeInterval;
		private TorveLin.Longitude _LongitudeInterval;
		private Style _Style;

		public Grid() : this(_DefaultStyle, _DefaultLatitudeInterval, _DefaultLongitudeInterval) {}
		public Grid(Style style) : this(style, _DefaultLatitudeInterval, _DefaultLongitudeInterval) {}
		public Grid(Angle interval) : this(_DefaultStyle, interval) {}
		/// <summary>
		/// One angle sets both intervals, so Grid(style, 15°) spaces parallels and meridians 15
		/// degrees apart.
		/// </summary>
		public Grid(Style style, Angle interval) : this(style, new Longitude(interval.DecimalDegrees), new Latitude(interval.DecimalDegrees)) {}
		public Grid(Longitude longitudeInterval, Latitude latitudeInterval) : this(_DefaultStyle, longitudeInterval, latitudeInterval) {}
		public Grid(Latitude latitudeInterval, Longitude longitudeInterval) : this(_DefaultStyle, longitudeInterval, latitudeInterval) {}
		public Grid(Style style, Latitude latitudeInterval, Longitude longitudeInterval) : this(style, longitudeInterval, latitudeInterval) {}
		/// <summary>
		/// All other constructors end here; intervals below one degree throw, and the lines are
		/// built at once from the Projection the base layer holds at that moment.
		/// </summary>
		public Grid(Style style, Longitude longitudeInterval, Latitude latitudeInterval)
		{
			if (longitudeInterval.IsLessThan(1)) throw new ArgumentOutOfRangeException("The horizontal spacing of a grid must be at least one.");
			if (latitudeInterval.IsLessThan(1)) throw new ArgumentOutOfRangeException("The vertical spacing of a grid must be at least one.");
			if (style == null) throw new ArgumentNullException("The style for a grid cannot be null.");
			_LatitudeInterval = latitudeInterval;
			_LongitudeInterval = longitudeInterval;
			_Style = style;
			this.OnGridLinesChanged();
		}

		public event EventHandler StyleChanged;

		protected void OnStyleChanged()
		{
			if (StyleChanged != null)
				StyleChanged(this, EventArgs.Empty);
		}

		public Longitude LongitudeInterval
		{
			get
			{
				return _LongitudeInterval;
			}
			set
			{
				if (value.IsLessThan(1))
					throw new ArgumentOutOfRangeException("The interval of a grid must be at least one degree.");
				// An equal value returns early, so the lines are not rebuilt needlessly.
				if (_LongitudeInterval.Equals(value))
					return;

				_LongitudeInterval = value;
				this.OnGridLinesChanged();
			}
		}

		public Latitude LatitudeInterval
		{
			get
			{
				return _LatitudeInterval;
			}
			set
			{
				if (value.IsLessThan(1))
					throw new ArgumentOutOfRangeException("The interval of a grid must be at least one degree.");
				if (_LatitudeInterval.Equals(value))
					return;

				_LatitudeInterval = value;
				this.OnGridLinesChanged();
			}
		}

		public Style Style
		{
			get
			{
				return _Style;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException("value", "The style of grid lines cannot be a null value.  Use NullStyle.Empty instead.");
				// Lines already built keep the style they got when OnGridLinesChanged last ran;
				// only StyleChanged is raised.
				_Style = value;
				this.OnStyleChanged();
			}
		}

        public override int ZOrder
        {
             get
            {
                return 500;
            }
        }

        protected override void OnProjectionChanged(Projection previous, Projection current)
        {
            base.OnProjectionChanged(previous, current);
            this.OnGridLinesChanged();        
        }

	    protected override System.Drawing.RectangleF CalculateProjectedExtent()
	    {
            // The grid claims no extent of its own, and CanPaint below lets it draw whenever it is
            // visible.
            base.CalculateProjectedExtent();
            return System.Drawing.RectangleF.Empty;
	    }

        public override bool CanPaint(TorveLin.Drawing.GraphicsContext context)
        {
            return base.Visible;
        }

		/// <summary>
		/// Lines are made from the current intervals and Projection each time, and Clear removes
		/// anything other code added to the layer.
		/// </summary>
		protected virtual void OnGridLinesChanged()
		{
			Position topLeft = this.Projection.ProjectionCenter;
			base.Clear();
			Line line;

			Latitude y;

			// Determine how many seconds off the Latitude of this grid Line are from
			// the boundary of the Grid Interval.  For example, if original latitude is
			// 10 orientation 15', and the LatitudeInterval is 10-degrees, then we want to
			// snap the y origin of the grid to the boundary of 10 degrees, which is
			// 10 orientation 00', and that would be a difference of (15O), the seconds
			// returned below.
			double seconds = System.Math.IEEERemainder(
				Latitude.Minimum.Add(topLeft.Latitude).DecimalDegrees, this._LatitudeInterval.DecimalDegrees);

			// The remainder's sign is dropped, so both edges move inward by the same amount: if
			// the sum above is 47 and the interval 10, IEEERemainder gives 47 − 10 × 5 = −3, so
			// the bottom becomes Bottom + 3 and the top Top − 3, each passed through Round(0).
			Latitude bottomLatitude =
				this.Projection.GridExtent.Bottom.Add(System.Math.Abs(seconds)).Round(0);

			Latitude topLatitude =
				this.Projection.GridExtent.Top.Subtract(System.Math.Abs(seconds)).Round(0);

			// Do the same calculation for Longitude, calculating how many seconds that
			// Longitude is off of the boundary defined by the LongitudeInterval, and shifting
			// the grid accordingly.
			seconds = System.Math.IEEERemainder(Longitude.Minimum.Add(topLeft.Longitude).DecimalDegrees,
				this._LongitudeInterval.DecimalDegrees);

			Longitude leftLongitude =
				this.Projection.GridExtent.Left.Add(System.Math.Abs(seconds)).Round(0);

			Longitude rightLongitude =
				this.Projection.GridExtent.Right.Subtract(System.Math.Abs(seconds)).Round(0);

			// Create horizontal lines
			for (y = bottomLatitude; y.IsLessThan(topLatitude.Add(this._LatitudeInterval).DecimalDegrees); y = y.Add(this._LatitudeInterval))
			{
				line = new Line();
				// The as cast gives a null Style when the style is not an OutlinedStyle.
				line.Style = this._Style as OutlinedStyle;
				
				for (Longitude x = leftLongitude; x.IsLessThan(rightLongitude.Add(this._LongitudeInterval).DecimalDegrees); x = x.Add(this._LongitudeInterval))
				{
					line.Add(new Position(x, y));
				}

				base.Add(line);
			}
			
			// Create vertical lines
			for (Longitude x = leftLongitude; x.IsLessThan(rightLongitude.Add(this._LongitudeInterval).DecimalDegrees); x = x.Add(this._LongitudeInterval))
			{
				line = new Line();
				line.Style = this._Style as OutlinedStyle;

				for (Latitude z = bottomLatitude; z.IsLessThan(topLatitude.Add(this._LatitudeInterval).DecimalDegrees); z = z.Add(this._LatitudeInterval))
				{
					line.Add(new Position(x, z));
				}

				base.Add(line);
			}
		}

		/// <summary>
		/// Writes one empty grid element; neither intervals nor style are written.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter writer)
		{
			writer.WriteStartElement("torvelin", "grid", "http://www.gml-schemas.example/gml");

			writer.WriteEndElement();
		}

		/// <summary>
		/// Provides the set of default longitude regions for a
		/// grid.  Longitude regions must be greater than
		/// one degree.  Default value is 10 degrees.
		/// </summary>
		public static TorveLin.Longitude DefaultLongitudeInterval 
		{
			get
			{
				return _DefaultLongitudeInterval;
			}
			// Checked only when a grid is built from it: a value below one degree makes the
			// constructors that use it throw ArgumentOutOfRangeException.
			set { _DefaultLongitudeInterval = value;}
		}

		/// <summary>
		/// Provides the set of default latitude regions for a
		/// grid.  Latitude regions must be greater than
		/// one degree.  Default value is 10 degrees.
		/// </summary>
		public static TorveLin.Latitude DefaultLatitudeInterval 
		{
			get
			{
				return _DefaultLatitudeInterval;
			}
			set { _DefaultLatitudeInterval = value;}
		}

		public static TorveLin.Percent DefaultSmoothing
		{
			get
			{
				return _DefaultSmoothing;
			}
			set
			{
				if (value.Value < 0 || value.Value > 1f)
					throw new ArgumentOutOfRangeException("value", "The default smoothing factor must be between zero and one.");
				_DefaultSmoothing = value;
			}
		}

		public static TorveLin.Drawing.Styles.Style DefaultStyle
		{
			get
			{
				return _DefaultStyle;
			}
			// Affects grids built afterwards; existing grids keep their own style.
			set
			{
				if (value == null)
					throw new ArgumentNullException("value", "The default style for a grid cannot be null.  Use a value of NullStyle.Empty instead.");
				_DefaultStyle = value;
			}
		}
    }
}
