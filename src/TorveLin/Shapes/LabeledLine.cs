using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;
using TorveLin.Shapes.IO;

namespace TorveLin.Shapes
{
	/// <summary>
	/// Contains a line that includes text.
	/// </summary>
	/// <remarks>
	/// Please notice that the <see cref="LabeledLine"/> is very similar to the <see cref="Point"/>
	/// which contains a text along with a symbol.  The biggest difference is that the
	/// <see cref="Point"/> has a fixed size while the <see cref="LabeledLine"/> can include
	/// text that has a changing size -- e.g. the user may zoom in or out.  The first labeled
	/// line point is set directly on screen and the other points are calculated off of
	/// that one point.  In that sense, it is impossible to make a labeled line that does
	/// not consist of at least two points.
	/// </remarks>
	public class LabeledLine : Line, ILabeledGeographicObject
	{
		/// <summary>
		/// Contains the default text style.
		/// </summary>
		private static TextStyle _DefaultTextStyle = new TextStyle(DisposalManager.Font("Segoe UI", 8f, FontStyle.Regular), DisposalManager.SolidBrush(Color.Blue),
			LabelAlignment.BottomCenter, LabelAlignmentPrecision.Low);

		/// <summary>
		/// Contains the text to be painted along with the line.
		/// </summary>
		private string _Text;

		/// <summary>
		/// Contains the text style for the line.
		/// </summary>
		private TextStyle _TextStyle;
		private RectangleF _FixedTextAlignmentExtent;

		/// <summary>
		/// Contains the current projected extent of the text of this instance.
		/// </summary>
		private RectangleF _TextProjectedExtent;

		/// <summary>
		/// Contains the angle at which the text on this instance can be displayed in such a way as to better conform to the
		/// containing line or shape.
		/// </summary>
		private Angle _AlignmentAngle;

		/// <summary>
		/// Contains the graphics path that includes only that of the text (not the shape/line).
		/// </summary>
		private GraphicsPath _TextGraphicsPath = null;

		/// <summary>
		/// Occurs when the text within the instance changes.
		/// </summary>
		public event EventHandler TextChanged;

		/// <summary>
		/// Occurs when the text style within the instance changes.
		/// </summary>
		public event EventHandler TextStyleChanged;

		/// <summary>
		/// Contains the method to be called when the text style within the instance
		/// changes.
		/// </summary>
		/// <remarks>
		/// Please notice that classes that are inherited from <see cref="LabeledLine"/> are allow to replace
		/// the default text style provided by <see cref="TorveLin.Drawing.Styles.TextStyle.Default"/> but these instances
		/// of the <see cref="LabeledLine"/> are NOT then associated with the standard shared text style,
		/// so changing the text style will <b>NOT</b> effect these items -- unless otherwise noted by the
		/// implementation.
		/// </remarks>
		protected virtual void OnTextStyleChanged()
		{
			if(TextStyleChanged != null)
			{
				TextStyleChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Contains the method to be called when the text within the instance changes.
		/// </summary>
		protected virtual void OnTextChanged()
		{
			if(TextChanged != null)
			{
				TextChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Initializes a new instance with a default map projection.
		/// </summary>
		public LabeledLine() : this(Projection.Default)
		{
		}

		/// <summary>
		/// Initializes a new instance with the specified projection.
		/// </summary>
		public LabeledLine(Projection projection) : base(projection)
		{
			_TextStyle = _DefaultTextStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(List<Position> locations) : this(null, _DefaultTextStyle, DefaultStyle, DefaultSmoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(IEnumerable<Position> locations) : this(null, _DefaultTextStyle, DefaultStyle, DefaultSmoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="locations">
		/// Contains a params array of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(params Position[] locations) : this(null, _DefaultTextStyle, DefaultStyle, DefaultSmoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Projection projection, IEnumerable<Position> locations) : this(projection, null, _DefaultTextStyle, DefaultStyle, DefaultSmoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Projection projection, List<Position> locations) : this(projection, null, _DefaultTextStyle, DefaultStyle, DefaultSmoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a params array of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Projection projection, params Position[] locations) : this(projection, null, _DefaultTextStyle, DefaultStyle, DefaultSmoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="reader">
		/// Contains the XML reader to read this instance from.
		/// </param>
		public LabeledLine(Projection projection, XmlReader reader) : this(projection, null, _DefaultTextStyle, DefaultStyle, DefaultSmoothing, reader){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Drawing.Styles.Style style, IEnumerable<Position> locations) : this(null, _DefaultTextStyle, style, DefaultSmoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a params array of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Drawing.Styles.Style style, params Position[] locations) : this(null, _DefaultTextStyle, style, DefaultSmoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(string text, TextStyle textStyle, Drawing.Styles.Style style, IEnumerable<Position> locations) : base(style, locations)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a params array of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(string text, TextStyle textStyle, Drawing.Styles.Style style, params Position[] locations) : base(style, locations)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="reader">
		/// Contains the XML reader to read this instance from.
		/// </param>
		public LabeledLine(string text, TextStyle textStyle, Drawing.Styles.Style style, XmlReader reader) : base(style, reader)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Projection projection, string text, TextStyle textStyle, Drawing.Styles.Style style, IEnumerable<Position> locations) : base(projection, style, locations)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a params array of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Projection projection, string text, TextStyle textStyle, Drawing.Styles.Style style, params Position[] locations) : base(projection, style, locations)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="reader">
		/// Contains the XML reader to read this instance from.
		/// </param>
		public LabeledLine(Projection projection, string text, TextStyle textStyle, Drawing.Styles.Style style, XmlReader reader) : base(projection, style, reader)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="smoothing">
		/// Contains the smoothing factor to apply to the line.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Drawing.Styles.Style style, Percent smoothing, IEnumerable<Position> locations) : this(null, _DefaultTextStyle, style, smoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="smoothing">
		/// Contains the amount of smoothing to be established on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a params array of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Drawing.Styles.Style style, Percent smoothing, params Position[] locations) : this(null, _DefaultTextStyle, style, smoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="smoothing">
		/// Contains the smoothing factor to apply to the line.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(string text, Drawing.Styles.Style style, Percent smoothing, IEnumerable<Position> locations) : this(text, _DefaultTextStyle, style, smoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="smoothing">
		/// Contains the smoothing factor to apply to the line.
		/// </param>
		/// <param name="locations">
		/// Contains a params array of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(string text, Drawing.Styles.Style style, Percent smoothing, params Position[] locations) : this(text, _DefaultTextStyle, style, smoothing, locations){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="smoothing">
		/// Contains the amount of smoothing to be established on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(string text, TextStyle textStyle, Drawing.Styles.Style style, Percent smoothing, IEnumerable<Position> locations) : base(style, smoothing, locations)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="smoothing">
		/// Contains the amount of smoothing to be established on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a params array of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(string text, TextStyle textStyle, Drawing.Styles.Style style, Percent smoothing, params Position[] locations) : base(style, smoothing, locations)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="smoothing">
		/// Contains the amount of smoothing to be established on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Projection projection, string text, TextStyle textStyle, Drawing.Styles.Style style, Percent smoothing, IEnumerable<Position> locations) : base(projection, style, smoothing, locations)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="smoothing">
		/// Contains the amount of smoothing to be established on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Projection projection, string text, TextStyle textStyle, Drawing.Styles.Style style, Percent smoothing, List<Position> locations) : base(projection, style, smoothing, locations)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="smoothing">
		/// Contains the amount of smoothing to be established on the instance.
		/// </param>
		/// <param name="locations">
		/// Contains a params array of positions to be used as the initial locations on the instance.
		/// </param>
		public LabeledLine(Projection projection, string text, TextStyle textStyle, Drawing.Styles.Style style, Percent smoothing, params Position[] locations) : base(projection, style, smoothing, locations)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="smoothing">
		/// Contains the amount of smoothing to be established on the instance.
		/// </param>
		/// <param name="reader">
		/// Contains the XML reader to read this instance from.
		/// </param>
		public LabeledLine(Projection projection, string text, TextStyle textStyle, Drawing.Styles.Style style, Percent smoothing, XmlReader reader) : base(projection, style, smoothing, reader)
		{
			// Just set the text so that the refresh isn't fired yet.
			_Text = text;
			_TextStyle = textStyle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		public LabeledLine(Drawing.Styles.Style style, TextStyle textStyle) : this(Projection.Default, style, textStyle, string.Empty){}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		public LabeledLine(Projection projection, Drawing.Styles.Style style, TextStyle textStyle, string text) : base(projection, style)
		{
			// Just set the text so that the refresh isn't fired yet.
			_TextStyle = textStyle;
			_Text = text;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="reader">
		/// Contains the XML reader to read this instance from.
		/// </param>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		public LabeledLine(Projection projection, Drawing.Styles.Style style, TextStyle textStyle, XmlReader reader, string text) : base(projection, style, reader)
		{
			// Just set the text so that the refresh isn't fired yet.
			_TextStyle = textStyle;
			_Text = text;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		public LabeledLine(Projection projection, Drawing.Styles.Style style, TextStyle textStyle, IEnumerable<Position> locations, string text) : base(projection, style, locations)
		{
			// Just set the text so that the refresh isn't fired yet.
			_TextStyle = textStyle;
			_Text = text;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TorveLin.Shapes.LabeledLine"/> class.
		/// </summary>
		/// <param name="projection">
		/// Contains the world-to-screen projection to be used on the instance.
		/// </param>
		/// <param name="style">
		/// Contains the style to be used on the instance.
		/// </param>
		/// <param name="textStyle">
		/// Contains the text style to be used on this instance.
		/// </param>
		/// <param name="locations">
		/// Contains a list of positions to be used as the initial locations on the instance.
		/// </param>
		/// <param name="text">
		/// Contains the text to be used on this instance.
		/// </param>
		public LabeledLine(Projection projection, Drawing.Styles.Style style, TextStyle textStyle, List<Position> locations, string text) : base(projection, style, (IEnumerable<Position>)locations)
		{
			// Just set the text so that the refresh isn't fired yet.
			_TextStyle = textStyle;
			_Text = text;
		}

		/// <summary>
		/// Contains the angle at which the <see cref="Text"/> within this instance should be displayed when
		/// it is to be drawn.
		/// </summary>
		/// <remarks>
		/// This value changes during the drawing process.  This value will be empty
		/// if no is needed during the <see cref="Paint"/> method.
		/// </remarks>
		public Angle TextAlignment
		{
			get
			{
				return _AlignmentAngle;
			}
		}

		/// <summary>
		/// Contains the currently projected extent of the <see cref="Text"/> within this instance.
		/// </summary>
		public RectangleF TextProjectedExtent
		{
			get
			{
				return _TextProjectedExtent;
			}
		}
		
		/// <summary>
		/// Contains the text to be painted on the instance.
		/// </summary>
		/// <remarks>
		/// Please notice that this instance does not support word-wrap.  This means
		/// that any newlines will be displayed as vertical tabs in the text.
		/// </remarks>
		public string Text
		{
			get
			{
				return _Text;
			}
			set
			{
				//If the text has not changed, just don't do anything
				if (_Text != null && _Text.Equals(value))
				{
					return;
				}
				if (_Text == null && String.IsNullOrEmpty(value))
				{
					return;
				}

				//Next, see if the text is being cleared
				if (_Text != null && String.IsNullOrEmpty(value))
				{
					_Text = null;
				}
				else
				{
					_Text = value;
				}
				OnTextChanged();
				IsProjectedExtentNeeded = true;
				IsGraphicsPathNeeded = true;
				Refresh();
			}
		}

		/// <summary>
		/// Contains the style of text used by this instance when displaying
		/// its label.
		/// </summary>
		public TextStyle TextStyle
		{
			get
			{
				return _TextStyle;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value", "The text style of a labeled marker cannot be null.");
				}

				//Only assign the text style if it is different
				if (_TextStyle != null && _TextStyle.Equals(value))
				{
					return;
				}

				//Otherwise, assign the new value
				_TextStyle = value;
				IsProjectedExtentNeeded = true;
				IsGraphicsPathNeeded = true;

				//And finally, call the appropriate methods
				OnTextStyleChanged();
				Refresh();
			}
		}

		/// <summary>
		/// Gets the path with just the text on it.
		/// </summary>
		protected GraphicsPath TextGraphicsPath
		{
			get
			{
				return _TextGraphicsPath;
			}
		}

		/// <summary>
		/// Calculates the current graphics path.
		/// </summary>
		/// <returns>
		/// Returns the new graphics path, including the text, that must be painted.
		/// </returns>
		/// <remarks>
		/// <para>
		/// This method has the unenviable job of figuring out how to align the text in such a way that it makes
		/// sense to the user.
		/// </para>
		/// <para>
		/// This method begins by producing the line itself.  Then, it figures out the text height.  
		/// If the text height on the style is empty, the initial text is used to calculate the projected
		/// extent.  If this projected extent is <b>not</b> empty, the projected text height is used to 
		/// apply an <b>inline</b> scaling transformation to the text.  The purpose of this scaling
		/// transformation is to dynamically (on-screen) stretch/shrink the text height as the user
		/// zooms in or out.  In short, the point of this scaling is to keep the text proportional
		/// to the line as the user zooms in and out.
		/// </para>
		/// <para>
		/// The <see cref="LabeledLine.TextStyle"/> specified on the instance is <b>not</b> modified
		/// as part of the scaling process.  The text style gets created once on
		/// instantiation so as to reduce calculation time.  Either the <b>font</b> size will need
		/// to be adjusted with each zoom or we just leave it at the initial location and apply
		/// a scaling transformation
		/// </para>
		/// </remarks>
		protected override GraphicsPath CalculateGraphicsPath()
		{
			GraphicsPath linePath = base.CalculateGraphicsPath();

			//Check to see if there is any text to display at all.
			//If not, the labeled line reverts back to just a regular line.
			if(_Text == null || _Text.Trim().Length == 0)
			{
				if(_TextGraphicsPath != null)
				{
					_TextGraphicsPath.Dispose();
					_TextGraphicsPath = null;
				}

				//Now make sure that future calculations don't even bother to see
				//if this point has text associated.
				IsProjectedExtentNeeded = true;
				PaintMethod = PaintExistingPath;
				_Text = null;
				return linePath;
			}
			
			//Otherwise, just build the graphics path -- assume that the projected points
			//are prepared at this point
			if (_TextGraphicsPath == null)
				_TextGraphicsPath = new GraphicsPath();
			else
				_TextGraphicsPath.Reset();
			
			//Add the string at the origin; it gets positioned later on by the transformation matrix
			_TextGraphicsPath.AddString(_Text, _TextStyle.Font.FontFamily, (int) _TextStyle.Font.Style, _TextStyle.Font.Size,
				PointF.Empty, DefaultStringFormat);
			PointF alignmentPoint = linePath.PathPoints[0];
			PointF start = PointF.Empty, end = PointF.Empty;

			//Check the other points to see if the initial point should be used or the
			//subsequent one.  If the text should be on the primary point, don't change
			//the alignment point
			if (Count >= 2)
			{
				//Figure out the overall bearing between the two line segments to see
				//if the whole line is going in a bad direction to read
				Segment firstSegment = new Segment(this[0], this[1]);
				start = Projection.ToPointF(firstSegment.Start);
				end = Projection.ToPointF(firstSegment.End);
				Azimuth bearing = firstSegment.Bearing;
				if (bearing.DecimalDegrees > 180)
				{
					alignmentPoint = linePath.PathPoints[1];
				}
			}

			//Establish some of the defaults here before calculating the
			//angle at which the text should be drawn
			float textHeight = ProjectedExtent.Width;
			Angle textAngle = _TextStyle.Angle;
			if (_TextStyle.IsAngleAutomatic && Count > 1)
			{
				//Check every line segment here to see which one is the longest -- us it
				//to generate an absolute width for the text.  In addition, roll
				//over each x/y difference using arctan to figure out the angle
				double currentHyp = 0, greatestHyp = 0;
				int longestLineSegment = 0;
				PointF[] points = ProjectedPoints();
				for (int i = 0; i < points.Length - 1; i++ )
				{
					start = points[i];
					end = points[i + 1];
					currentHyp = Math.Abs(ProjectorMath.Hypotenuse(start.X - end.X,
						start.Y - end.Y));
					if (currentHyp > greatestHyp)
					{
						greatestHyp = currentHyp;
						longestLineSegment = i;
					}
				}
				textHeight = (float) greatestHyp;
				
				//If the bearing of the longest segment would make the text hard to read,
				//flip the whole thing around
				int i1 = longestLineSegment;
				int i2 = longestLineSegment + 1;
				Segment seg = new Segment(this[i1], this[i2]);
				if (seg.Bearing.DecimalDegrees > 180)
				{
					i1 = longestLineSegment + 1;
					i2 = longestLineSegment;
					seg = new Segment(this[i1], this[i2]);
				}
				start = points[i1];
				end = points[i2];
				alignmentPoint = start;
				double dX = end.X - start.X;
				double dY = end.Y - start.Y;
				textAngle = Angle.FromRadians(ProjectorMath.SafeAtan2(dY, dX)).Normalize();
			}

			//Align the text as best we can along the points within
			_FixedTextAlignmentExtent = new RectangleF(alignmentPoint.X, alignmentPoint.Y, 0f, 0f);
			Matrix matrix = new Matrix();
			RectangleF bounds = _TextGraphicsPath.GetBounds();
			_TextProjectedExtent = _TextStyle.MatchCurrentExtent(_FixedTextAlignmentExtent, _Text);
			switch(_TextStyle.Alignment)
			{
				case LabelAlignment.TopLeft:
				case LabelAlignment.TopCenter:
				case LabelAlignment.TopRight:
					alignmentPoint.Y -= _TextProjectedExtent.Height;
					break;

				case LabelAlignment.MiddleLeft:
				case LabelAlignment.MiddleCenter:
				case LabelAlignment.MiddleRight:
					alignmentPoint.Y -= _TextProjectedExtent.Height / 2f;
					break;
			}
			_TextProjectedExtent.Location = alignmentPoint;
			_AlignmentAngle = textAngle;

			//Only rotate the angle if it will make any difference as what we have already
			matrix.Translate(-bounds.Left, -bounds.Top, MatrixOrder.Append);
			if (!textAngle.IsEmpty)
			{
				matrix.Rotate((float)textAngle.DecimalDegrees, MatrixOrder.Append);
			}

			//Scale the text approximately as necessary
			if (_TextStyle.TextHeight.IsEmpty)
			{
				textHeight = textHeight / bounds.Width;
				matrix.Scale(textHeight, textHeight, MatrixOrder.Append);
			}
			
			matrix.Translate(alignmentPoint.X, alignmentPoint.Y, MatrixOrder.Append);
			_TextGraphicsPath.Transform(matrix);
			matrix.Dispose();

			//Be sure to establish the projected extent so it contains both the contained
			//path as well as the text.
			OverrideProjectedExtent(RectangleF.Union(_TextGraphicsPath.GetBounds(), linePath.GetBounds()));

			//Lastly, check to see if the text style is scaled.  If so, then this point will
			//need a specialized paint method.
			if (_TextStyle is IScaledTextStyle)
			{
				PaintMethod = PaintPathWithFixedText;
			}
			else
			{
				PaintMethod = PaintPathWithText;
			}

			return linePath;
		}

		/// <summary>
		/// Searches the color geographic object for those whose text (of the <see cref="LabeledLine"/>) it finds.
		/// </summary>
		/// <param name="text">The text to search for.</param>
		/// <param name="exactMatch">Whether or not the search needs to be an exact match.</param>
		/// <param name="results">The list of existing results to add to.</param>
		/// <remarks>
		/// <para>
		/// If neither <see cref="IsSearchable"/> or <see cref="GeographicObject.Visible"/> are set to <b>true</b>,
		/// or if <see cref="GeographicObject.MaximumSearchResults"/> have already been found, the search result
		/// is immediately returned without an attempt made to search.
		/// </para>
		/// </remarks>
		public override void Search(string text, bool exactMatch,List<GeographicObject> results)
		{
			//No sense going through this unless the user has specified a valid point
			if (IsSearchable && _Text != null && results.Count < GeographicObject.MaximumSearchResults && Visible)
			{

				// if exact match is requested, that means the strings have to match exactly
				if (exactMatch)
				{
					if (text.Equals(_Text, StringComparison.Ordinal))
					{
						results.Add(this);
					}
				}
				else if (_Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					results.Add(this);
				}

			}
		}

		/// <summary>
		/// Contains the function called when the XML element handled by this class
		/// is read during a read operation.
		/// </summary>
		/// <param name="reader">
		/// Contains the <see cref="XmlReader"/> instance that provides the XML
		/// to be read from.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// Thrown when the parameter is null.
		/// </exception>
		/// <exception cref="InvalidOperationException">
		/// Thrown when the underlying XML parser underneath the <see cref="XmlReader"/> is in an invalid
		/// state.
		/// </exception>
		/// <remarks>
		/// This implementation reads the name element into the text and passes every other
		/// element on to the base method.
		/// </remarks>
		protected override void OnReadXml(XmlReader reader)
		{
			if(reader.LocalName.Equals(GmlFileConstants.ElementName, StringComparison.Ordinal))
			{
				_Text = reader.ReadElementContentAsString();
				return;
			}
			base.OnReadXml(reader);
		}

		/// <summary>
		/// Contains the function called when the state of this instance transitions to an XML
		/// state.
		/// </summary>
		/// <param name="writer">
		/// Contains the XML writer that data is rendered into.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// Thrown when the <paramref name="writer"/> parameter is null.
		/// </exception>
		/// <exception cref="InvalidOperationException">
		/// Thrown when the underlying writer is in an invalid state and does not allow writing to continue (i.e.,
		/// it is not configured properly).
		/// </exception>
		/// <remarks>
		/// <para>
		/// This method looks to see if there is any text assigned to this instance.  If there is, it is
		/// written into a "name" element within the GML namespace.
		/// </para>
		/// </remarks>
		public override void WriteXml(XmlWriter writer)
		{
			//get the name of this marker's type just for documentation terms
			string name = GetType().ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture);
			name = name.Substring(name.LastIndexOf(".")+1);
			
			//Write the top level element that describes what this element is meant as
			if(!name.Equals("labeledline"))
			{
				writer.WriteStartElement(TorveLinXmlPrefix, name, TorveLinXmlNamespace);
			}
			writer.WriteStartElement(GmlXmlPrefix, "featureMember", GmlXmlNamespace);

			// write out the text label
			if (_Text != null)
			{
				writer.WriteStartElement(GmlXmlPrefix, "name", GmlXmlNamespace);
				writer.WriteString(_Text);
				writer.WriteEndElement();
			}

			if(GeographicObject.IsExtentSerialized)
			{
				writer.WriteStartElement(GmlXmlPrefix, "boundedBy", GmlXmlNamespace);
				Extent.GeographicRectangle.WriteXml(writer);
				writer.WriteEndElement();
			}
			writer.WriteStartElement(GmlXmlPrefix, "LineString", GmlXmlNamespace);
			WriteXmlPositionList(writer);
			writer.WriteEndElement();
			writer.WriteEndElement();
			if(!name.Equals("labeledline"))
			{
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Contains the method called to obtain a text-based description of this instance.
		/// </summary>
		/// <returns>
		/// Returns a string value -- either the <see cref="Text"/> or the
		/// <see cref="object.ToString()"/> value if no text is assigned.
		/// </returns>
		public override string ToString()
		{
			if(_Text != null)
			{
				return _Text;
			}
			return base.ToString();
		}

		/// <summary>
		/// Contains the method called when this instance is disposed.
		/// </summary>
		/// <param name="disposing">
		/// Contains whether or not deterministic disposal is taking place on all
		/// objects (true) or whether we're finalizing (cleaning up before being removed/garbage collected).
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if(_TextGraphicsPath != null)
			{
				try
				{
					_TextGraphicsPath.Dispose();
				}
				catch{}
				finally
				{
					_TextGraphicsPath = null;
				}
			}
			if(disposing)
			{
				_TextStyle = null;
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Contains the method called when the line needs to paint a regular, dynamically sized
		/// text line.
		/// </summary>
		/// <param name="context">
		/// Contains the rendering context that serves as the renderer.
		/// </param>
		/// <remarks>
		/// This method paints using both the <see cref="Style">line's style</see> as well as the
		/// <see cref="LabeledLine.TextStyle">text's style</see>.  In this case, neither style gets
		/// adjusted as the user zooms.
		/// </remarks>
		private void PaintPathWithText(GraphicsContext context)
		{
			//This method gets called a LOT (at least while the user is moving
			//around on the map), so don't create objects here unless you have to.
			//Also avoid repetitive method calls, unless they're inlined if at all
			//possible.
			lock(GraphicsPathSyncRoot)
			{
				//Paint the style onto the path with the standard system-wide method
				Style.InvokePaint(context,GraphicsPath);

				//Let the text style paint the text
				_TextStyle.InvokePaint(context, _TextGraphicsPath);
			}
		}

		/// <summary>
		/// The paint method to use if the style is scaled (i.e., uses a <see cref="IScaledTextStyle"/>).
		/// </summary>
		/// <param name="context">
		/// The rendering context that acts as our means of painting.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// Thrown if the <paramref name="context"/> is null.
		/// </exception>
		private void PaintPathWithFixedText(GraphicsContext context)
		{
			//Paint the line and text associated with this point using the appropriate text scaling
			lock(GraphicsPathSyncRoot)
			{
				//Let the style paint the line
				Style.InvokePaint(context, GraphicsPath);

				//Figure out the amount of scaling to take place from the text scale factor
				ScaledTextStyle s = _TextStyle as ScaledTextStyle;
				
				//With the scaled font, change the font size by using the text matcher
				GraphicsPath p = (_TextGraphicsPath.Clone() as GraphicsPath);
				s.MatchCurrentExtent(context, _FixedTextAlignmentExtent, p);

				//Lastly, paint the text with our newly scaled text graphics path
				_TextStyle.InvokePaint(context, p);
				p.Dispose();
			}
		}

		#region Properties
		/// <summary>
		/// Contains the default textstyle to be used for all <see cref="LabeledLine"/>s that have been created
		/// by the consumer.
		/// </summary>
		/// <exception cref="ArgumentNullException">
		/// Thrown in the 'set' block if the given style is null.
		/// </exception>
		public static TextStyle DefaultTextStyle
		{
			get
			{
				return _DefaultTextStyle;
			}
			set
			{
				if(value == null)
				{
					throw new ArgumentNullException("value", "The default text style for lines cannot be null.  Use a value of NullStyle.Empty instead.");
				}
				_DefaultTextStyle = value;
			}
		}
		#endregion

		#region ILabeledGeographicObject Members

		/// <summary>
		/// Contains the text graphics path of the named label.
		/// </summary>
		GraphicsPath ILabeledGeographicObject.TextGraphicsPath
		{
			get { return _TextGraphicsPath; }
		}

		#endregion
	}
}
