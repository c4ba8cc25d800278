using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.WindowsCE.Forms;

namespace TorveLin.Drawing.Styles
{
	public class TextStyle : Style, ICloneable<TextStyle>
	{
		#region Fields

		private SolidBrush _Brush;
		private Color _BackColor;
		private Color _TextColor;
		private Font _Font;
		private LabelAlignment _Alignment = LabelAlignment.Centroid;
		private LabelAlignmentPrecision _AlignmentPrecision = LabelAlignmentPrecision.Low;
		private bool _IsAngleAutomatic = true;
		private Angle _Angle;
		private Distance _TextHeight;
		internal float HalfFontSize;
		internal float HalfFontHeight;

		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TextStyle"/> using the specified <see cref="Font"/>, <see cref="SolidBrush"/>,
		/// <see cref="LabelAlignment"/> and <see cref="LabelAlignmentPrecision"/>.
		/// </summary>
		public TextStyle(Font font, SolidBrush brush, LabelAlignment alignment, LabelAlignmentPrecision alignmentPrecision)
		{
			if (brush == null) { throw new ArgumentNullException(@"brush", @"Text styles cannot have a null brush."); }
			if (font == null) { throw new ArgumentNullException(@"font", @"Text styles cannot have a null text font."); }
			_Brush = brush;
			_TextColor = _Brush.Color;
			_Font = font;
			_Alignment = alignment;
			_AlignmentPrecision = alignmentPrecision;
			HalfFontSize = _Font.Size * 0.5f; 
		}

		#endregion

		#region Internal Properties

		internal SizeF GetTextSize(String text, Angle angle)
		{
			if (String.IsNullOrEmpty(text))
			{
				return SizeF.Empty;
			}
			Angle rotation = new Angle(360).Subtract(angle.Normalize());
			Font rotatedFont = GetRotatedFont(rotation, (int)((96f / text.Length) * _Font.Size));
			SizeF textSize = GraphicsContext.DesktopGraphics.MeasureString(text, rotatedFont);
			rotatedFont.Dispose();
			return textSize;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Determines whether the nearest phyiscal angle unit will be applied to the string.
		/// </summary>
		/// <value><see langword="true"/> if is automatic; otherwise, <see langword="false"/>.</value>
		/// <returns><see langword="true"/> if is automatic; otherwise, <see langword="false"/>.</returns>
		public bool IsAngleAutomatic
		{
			get
			{
				return _IsAngleAutomatic;
			}
			set
			{
				if (_IsAngleAutomatic.Equals(value))
				{
					return;
				}
				_IsAngleAutomatic = value;				
			}
		}

		/// <summary>
		/// Defines the angle of rotation to be applied to the given text.
		/// </summary>
		/// <value>Default value is <see cref="Angle.Empty"/>.</value>
		public Angle Angle
		{
			get
			{
				return _Angle;
			}
			set
			{
				if (_Angle.Equals(value))
				{
					return;
				}
				_Angle = value;
			}
		}

		protected SolidBrush Brush
		{
			get
			{
				return _Brush;
			}
		}

		/// <summary>
		/// Defines the color of the string.
		/// </summary>
		/// <value>The default value is <see cref="Brush.Color">TextStyle.TextBrush.Color</see>.</value>
		public Color TextColor
		{
			get
			{
				return _TextColor;
			}
			set
			{
				_TextColor = value;
				lock (SyncRoot)
				{
					_Brush.Color = value;
				}
			}
		}

		/// <summary>
		/// Defines the background color of the text.
		/// </summary>
		public Color BackColor
		{
			get
			{
				return _BackColor;
			}
			set
			{
				_BackColor = value;
			}
		}

		/// <summary>
		/// Defines the fixed height of the textual glyph
		/// painted on the <see cref="Context"/>.
		/// </summary>
		/// <value>Default value is <see cref="Distance.Empty"/>.</value>
		/// <remarks>
		/// If the <see cref="TextHeight"/> is set to a known distance, then
		/// the <see cref="Font"/> used will render at a non-proportinal 
		/// size to that as defined by the Font.Size property.
		/// </remarks>
		public Distance TextHeight
		{
			get
			{
				return _TextHeight;
			}
			set
			{
				_TextHeight = value;
			}
		}

		/// <summary>
		/// <see cref="TorveLin.Drawing.Styles.TextStyle">TextStyle</see>
		/// </summary>
		public Font Font
		{
			get
			{
				return _Font;
			}
		}

		/// <summary>
		/// Gets <see cref="LabelAlignment">TextAlignment</see> member which defines the alignment of the
		/// string relevant to the associated <see cref="TorveLin.Map.MapObject">MapObject</see>.
		/// </summary>
		/// <value>The default value is <see cref="LabelAlignment.Centroid">TorveLin.Drawing.LabelAlignment.Centroid</see>.</value>
		/// <remarks>
		/// The <see cref="Alignment"/> member controls how the string is aligned to the <see cref="TorveLin.Map.MapObject">MapObject</see>.
		/// For instance, passing <see cref="LabelAlignment.TopLeft"/> will instruct the <see cref="TextStyle"/> object to align the end of the
		/// string at the pixel location of the <see cref="MapObject">MapObject</see> top-left corner.
		/// </remarks>
		public LabelAlignment Alignment
		{
			get
			{
				return _Alignment;
			}
		}

		/// <summary>
		/// Gets <see cref="LabelAlignmentPrecision">AlignmentPrecision</see> member
		/// which defines the precision to which a string will round to a valid <see cref="LabelAlignment">TextAlignment</see>
		/// member.
		/// </summary>
		/// <value>The default value is <see cref="LabelAlignmentPrecision.Low">TorveLin.Drawing.LabelAlignmentPrecision.Low</see>.</value>
		public LabelAlignmentPrecision AlignmentPrecision
		{
			get
			{
				return _AlignmentPrecision;
			}
		}

		#endregion

		#region Internal Methods

		internal virtual RectangleF MatchCurrentExtent(RectangleF objectExtent, String text)
		{
			if (String.IsNullOrEmpty(text))
			{
				return objectExtent;
			}
			// Compensate for uniform scaling:
			Matrix matrix = new Matrix();
			SizeF textSize = GetTextSize(text, Angle.Empty);
			float scaleX = objectExtent.Width / textSize.Width;
			float scaleY = objectExtent.Height / textSize.Height;
			if (scaleX < scaleY)
			{
				matrix.Scale(scaleX, scaleX);
			}
			else
			{
				matrix.Scale(scaleY, scaleY);
			}
			// Measure text for bounding box (at a system angle of zero degrees):
			PointF[] points = new PointF[2] { PointF.Empty, new PointF(textSize.Width, textSize.Height) };
			matrix.TransformPoints(points);
			matrix.Dispose();
			RectangleF textExtent = RectangleFHelper.ComputeBoundingBox(points);
			textSize = new SizeF(textExtent.Width, textExtent.Height);

			// Process the relative origin that the string is to occupy:
			PointF location = new PointF(objectExtent.X, objectExtent.Y);
			// Establish text height:
			float textHeight = (float)_TextHeight.ToKilometers().Value;
			if (textHeight > 0f && textHeight != textSize.Height)
			{
				float textScale = textHeight / textSize.Height;
				textSize.Height *= textScale;
				textSize.Width *= textScale;
			}

			// Align the extent based upon the configuration of the style:
			switch (_Alignment)
			{
				case LabelAlignment.TopLeft:
					location = new PointF(objectExtent.Left - textSize.Width, 
											objectExtent.Top - textSize.Height);
					break;
				case LabelAlignment.TopCenter:
					location = new PointF(objectExtent.Left + (objectExtent.Width * 0.5f) - (textSize.Width * 0.5f), 
											objectExtent.Top - textSize.Height);
					break;
				case LabelAlignment.TopRight:
					location = new PointF(objectExtent.Right, 
											objectExtent.Top - textSize.Height);
					break;
				case LabelAlignment.MiddleLeft:
					location = new PointF(objectExtent.Left - textSize.Width, 
											objectExtent.Top + (objectExtent.Height * 0.5f) - (textSize.Height * 0.5f));
					break;
				case LabelAlignment.MiddleCenter:
				case LabelAlignment.Centroid:
					location = new PointF(objectExtent.Left + (objectExtent.Width * 0.5f) - (textSize.Width * 0.5f),
											objectExtent.Top + (objectExtent.Height * 0.5f) - (textSize.Height * 0.5f));
					break;
				case LabelAlignment.MiddleRight:
					location = new PointF(objectExtent.Left + objectExtent.Width, 
											objectExtent.Top + (objectExtent.Height * 0.5f) - (textSize.Height * 0.5f));
					break;
				case LabelAlignment.BottomLeft:
					location = new PointF(objectExtent.Left - textSize.Width, 
											objectExtent.Bottom);
					break;
				case LabelAlignment.BottomCenter:
					location = new PointF(objectExtent.Left + (objectExtent.Width * 0.5f) - (textSize.Width * 0.5f), 
											objectExtent.Bottom);
					break;
				case LabelAlignment.BottomRight:
					location = new PointF(objectExtent.Right, 
											objectExtent.Bottom);
					break;
				default:
					location = PointF.Empty;
					break;
			}
			return new RectangleF(location.X, location.Y, textSize.Width, textSize.Height);
		}

		#endregion

		#region Private Methods

		private Font GetRotatedFont (Angle angle, int height)
		{
			LogFont logFont = new LogFont();
			logFont.OutPrecision = LogFontPrecision.Default;
			logFont.PitchAndFamily = LogFontPitchAndFamily.Default;
			logFont.Quality = LogFontQuality.Default;
			logFont.CharSet = LogFontCharSet.Default;
			logFont.ClipPrecision = LogFontClipPrecision.Default;
			logFont.Escapement = (int)(angle.DecimalDegrees * 10);
			logFont.Orientation = logFont.Escapement;
			logFont.FaceName = _Font.Name;
			logFont.Italic = (_Font.Style & FontStyle.Italic) == 0 ? (byte)0 : (byte)1;
			logFont.StrikeOut = (_Font.Style & FontStyle.Strikeout) == 0 ? (byte)0 : (byte)1;
			logFont.Underline = (_Font.Style & FontStyle.Underline) == 0 ? (byte)0 : (byte)1;
			logFont.Weight = ((_Font.Style & FontStyle.Bold) != 0) ? LogFontWeight.Bold : LogFontWeight.Normal;
			logFont.Height = height;
			return Font.FromLogFont(logFont);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// <see cref="Style"/>
		/// </summary>
		protected override void OnPaintStarted (GraphicsContext context)
		{ 	
			// No work to be performed for the TextStyle class
		}

		/// <summary>
		/// Given a <see cref="RectangleF"/> bounding the text will be
		/// place within, this method does not handle drawing of the
		/// text label.
		/// </summary>
		/// <param name="context">The <see cref="GraphicsContext"/> to use in transforming the <see cref="String"/> for display.</param>
		/// <param name="rectangle">The <see cref="RectangleF"/> that defines the drawing extents and origin.</param>
		/// <remarks>
		/// <b>Compact Framework:</b> This overload is unsupported.
		/// </remarks>
		protected override void OnPaint (GraphicsContext context, RectangleF rectangle)
		{
			throw new NotImplementedException("This OnPaint overload is not supported for text styles.");
		}

		/// <summary>
		/// <see cref="Style.OnPaint(GraphicsContext, GraphicsPath)"/>
		/// </summary>
		/// <remarks>
		/// <b>Compact Framework:</b> This overload is unsupported.
		/// </remarks>	
		protected override void OnPaint (GraphicsContext context, GraphicsPath path)
		{
			throw new NotImplementedException("This OnPaint overload is not supported in the .NET Comapact Framework.");
		}

		/// <summary>
		/// Paints the supplied <see cref="String"/> at the given location.
		/// </summary>
		/// <param name="context">The current <see cref="GraphicsContext"/>.</param>
		/// <param name="text">The <see cref="String"/> to be rendered.</param>
		/// <param name="location">The location of the passed <see cref="String"/>.</param>
		/// <remarks>
		/// <b>Compact Framework:</b> This overload is unsupported.
		/// </remarks>
		public virtual void OnPaint (GraphicsContext context, String text, PointF location)
		{
			throw new NotImplementedException("This OnPaint overload is not supported in the .NET Comapact Framework.");
		}

		public virtual void OnPaint(GraphicsContext context, String text, Angle alignment, RectangleF rectangle)
		{
			if (String.IsNullOrEmpty(text))
			{
				return;
			}
			Image glyph = GetTextGlyph(text, alignment);
			context.Graphics.DrawImage(glyph, context.ToPixelCF(rectangle),
										0, 0, glyph.Width, glyph.Height, GraphicsUnit.Pixel,
										GraphicsContext.TransparentAttribute);
			glyph.Dispose();
		}


		internal Image GetTextGlyph (String text)
		{
			return GetTextGlyph(text, _Angle);
		}

		internal Image GetTextGlyph (String text, Angle angle)
		{
			Angle rotation = new Angle(360).Subtract(angle.Normalize());
			Font textFont = GetRotatedFont(rotation, (int)((96f / text.Length) * _Font.Size));
			SizeF measure = GraphicsContext.DesktopGraphics.MeasureString(text, textFont);
			PointF renderLocation;
			RectangleF renderRectangle;
			if (angle.IsEmpty)
			{
				renderLocation = PointF.Empty;
				renderRectangle = new RectangleF(0, 0, measure.Width, measure.Height);
			}
			else
			{
				renderLocation = RectangleFHelper.RotatePointF(new PointF(0, 0), (float)angle.DecimalDegrees,
					new PointF(measure.Width * 0.5f, measure.Height * 0.5f));
				renderRectangle = RectangleFHelper.Rotate(new RectangleF(0, 0, measure.Width, measure.Height), angle);
			}

			Bitmap glyph = new Bitmap((int)renderRectangle.Width, (int)renderRectangle.Height,
				GraphicsContext.DefaultPixelFormat);
			Graphics glyphGraphics = Graphics.FromImage(glyph);
			renderLocation.X -= renderRectangle.X;
			renderLocation.Y -= renderRectangle.Y;
			glyphGraphics.Clear(Color.White);
			glyphGraphics.DrawString(text, textFont, _Brush, renderLocation.X, renderLocation.Y, new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip));
			glyphGraphics.Dispose();
			textFont.Dispose();
			return glyph;
		}

		#endregion

		#region String Conversions

		/// <summary>
		/// <see cref="IFormattable"/>
		/// </summary>
		public override String ToString (String format, IFormatProvider formatProvider)
		{
			return "Text (" + TextColor.ToString() + ")";
		}

		#endregion

		#region ICloneable<TextStyle> Members

		public TextStyle Clone ()
		{
			TextStyle clone = new TextStyle(Font.Clone() as Font, new SolidBrush(Brush.Color), Alignment, AlignmentPrecision);
			clone.Angle = Angle;
			clone.TextHeight = TextHeight;
			clone.BackColor = BackColor;
			clone.IsAngleAutomatic = IsAngleAutomatic;
			return clone;
		}

		#endregion
	}
}
