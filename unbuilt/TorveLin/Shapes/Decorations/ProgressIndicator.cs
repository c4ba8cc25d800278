namespace TorveLin.Shapes.Decorations
{
	using System;
	using System.Drawing;

	using TorveLin.Drawing;

	using PointF = global::TorveLin.PointF;

	/// <summary>
	/// Provides a progress bar indicator for the map or for another control.
	/// </summary>
	public class ProgressIndicator : Decoration
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgressIndicator"/> class.
		/// </summary>
		/// <param name="maximum">The maximum value for the bar.</param>
		public ProgressIndicator(Int64 maximum)
			: this(0, maximum, _DefaultSize, _DefaultAlignment, _DefaultBackgroundColor,
				_DefaultFillColor, _DefaultOutlineColor, _DefaultTextColor, _DefaultFont) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ProgressIndicator"/> class.
		/// </summary>
		/// <param name="minimum">The minimum value for the indicator.</param>
		/// <param name="maximum">The maximum value for the indicator.</param>
		/// <param name="size">The size of the indicator.</param>
		/// <param name="alignment">The alignment of the indicator.</param>
		/// <param name="backgroundColor">The color of the background.</param>
		/// <param name="fillColor">The color of the fill bar.</param>
		/// <param name="outlineColor">The color of the outline.</param>
		/// <param name="textColor">The color of the text.</param>
		/// <param name="font">The font of the text.</param>
		public ProgressIndicator(Int64 minimum, Int64 maximum, SizeF size, ContentAlignment alignment,
			Color backgroundColor, Color fillColor, Color outlineColor, Color textColor, Font font)
		{
			_Minimum = minimum;
			_Maximum = maximum;

			_Size = size;
			_Alignment = alignment;

			_Background = new SolidBrush(backgroundColor);
			_FillBrush = new SolidBrush(fillColor);
			_OutlinePen = new Pen(outlineColor, 0.1f);

			_TextBrush = new SolidBrush(textColor);
			_TextFont = font;
		}

		#region Privates

		private static Color _DefaultBackgroundColor =
			GraphicsContext.FromArgb(128, Color.DarkGreen);

		private static Color _DefaultFillColor =
			GraphicsContext.FromArgb(200, Color.LightGreen);

		private static Color _DefaultOutlineColor =
			GraphicsContext.FromArgb(240, Color.Black);

		private static Color _DefaultTextColor =
			GraphicsContext.FromArgb(200, Color.Black);

		private static Font _DefaultFont = new Font("Segoe UI", 12, FontStyle.Regular);

		private static SizeF _DefaultSize = new SizeF(150F, 20F);

		private static ContentAlignment _DefaultAlignment = ContentAlignment.TopCenter;

		private long _Value;

		private long _Minimum;

		private long _Maximum;

		private SolidBrush _Background;

		private Pen _OutlinePen;

		private SolidBrush _FillBrush;

		private SolidBrush _TextBrush;

		private Font _TextFont;

		private ContentAlignment _Alignment;

		private PointF _Location;

		private SizeF _Size;

		private string _Text;

		private bool _IsPercentageDisplayed = true;

		private readonly object SyncRoot = new object();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets a boolean indicating whether to display the percentage like text as well as the progress
		/// </summary>
		/// <value>true to indicate percentage text should be displayed; otherwise, false.</value>
		public bool IsPercentageDisplayed
		{
			get { return _IsPercentageDisplayed; }
			set
			{
				if(_IsPercentageDisplayed.Equals(value))
					return;
				_IsPercentageDisplayed = value;
				Refresh();
			}
		}

		/// <summary>
		/// Gets the maximum value for the progress bar.
		/// </summary>
		/// <value>The maximum value for the progress bar.</value>
		public long Maximum
		{
			get { return _Maximum; }
		}

		/// <summary>
		/// Gets the minimum value for the progress bar.
		/// </summary>
		/// <value>The minimum value for the progress bar.</value>
		public long Minimum
		{
			get { return _Minimum; }
		}

		/// <summary>
		/// Gets or sets the value for the progress bar.
		/// </summary>
		/// <value>The value for the progress bar.</value>
		public long Value
		{

			get
			{
				return _Value;
			}

			set
			{
				if(value < _Minimum)
					throw new ArgumentOutOfRangeException("value",
					"The value of a ProgressBar decoration cannot be below the minimum.");

				if(value > _Maximum)
					throw new ArgumentOutOfRangeException("value",
					"The value of a ProgressBar decoration cannot be above the maximum.");

				if(_Value.Equals(value))
					return;

				_Value = value;

				Refresh();
			}
		}

		/// <summary>
		/// Gets or sets the alignment of the progress bar.
		/// </summary>
		/// <value>The the alignment of the progress bar.</value>
		public ContentAlignment Alignment
		{

			get
			{
				return _Alignment;
			}

			set
			{
				if(_Alignment == value)
					return;

				_Alignment = value;

				Refresh();
			}
		}

		/// <summary>
		/// Gets or sets the location of the progress bar's top left corner.
		/// </summary>
		/// <value>The location of the progress bar's top left corner.</value>
		public PointF Location
		{

			get
			{
				return _Location;

			}

			set
			{
				if(_Location.Equals(value))
					return;

				_Location = value;

				Refresh();
			}
		}

		/// <summary>
		/// Gets or sets the size of the progress bar.
		/// </summary>
		/// <value>The size of the progress bar.</value>
		public SizeF Size
		{

			get
			{
				return _Size;

			}

			set
			{
				if(value.Width <= 0 || value.Height <= 0)
					throw new ArgumentOutOfRangeException("Size",
				"The width and height of a ProgressBar decoration must be greater than zero.");

				if(_Size.Equals(value))
					return;

				_Size = value;

				Refresh();
			}
		}

		/// <summary>
		/// Gets or sets the text of the progress bar.
		/// </summary>
		/// <value>The text of the progress bar.</value>
		public string Text
		{

			get
			{
				return _Text;
			}

			set
			{
				if(_Text != null && _Text == value)
					return;

				_Text = value;

				Refresh();
			}
		}

		/// <summary>
		/// Gets or sets the default alignment.
		/// </summary>
		/// <value>The default <see cref="ContentAlignment"/> used by a <see cref="ProgressIndicator"/>.</value>
		public static ContentAlignment DefaultAlignment
		{

			get
			{
				return _DefaultAlignment;
			}

			set
			{
				_DefaultAlignment = value;
			}
		}

		/// <summary>
		/// Gets or sets the default background color.
		/// </summary>
		/// <value>The default background color of the progress bar.</value>
		public static Color DefaultBackgroundColor
		{

			get
			{
				return _DefaultBackgroundColor;
			}

			set
			{
				_DefaultBackgroundColor = value;
			}
		}

		/// <summary>
		/// Gets or sets the default fill color.
		/// </summary>
		/// <value>The default fill color of the progress bar.</value>
		public static Color DefaultFillColor
		{

			get
			{
				return _DefaultFillColor;
			}

			set
			{
				_DefaultFillColor = value;
			}
		}

		/// <summary>
		/// Gets or sets the default outline color.
		/// </summary>
		/// <value>The default outline color of the progress bar.</value>
		public static Color DefaultOutlineColor
		{

			get
			{
				return _DefaultOutlineColor;
			}

			set
			{
				_DefaultOutlineColor = value;
			}
		}

		/// <summary>
		/// Gets or sets the default size of the progress bar.
		/// </summary>
		/// <value>The default size of the progress bar.</value>
		public static SizeF DefaultSize
		{

			get
			{
				return _DefaultSize;
			}

			set
			{
				_DefaultSize = value;
			}
		}

		/// <summary>
		/// Gets or sets the default text font.
		/// </summary>
		/// <value>The default text font.</value>
		public static Font DefaultFont
		{
			get
			{
				return _DefaultFont;
			}
			set
			{
				_DefaultFont = value;
			}
		}

		/// <summary>
		/// Gets or sets the default color of the text of the progress bar.
		/// </summary>
		/// <value>The default text color of the progress bar.</value>
		public static Color DefaultTextColor
		{
			get
			{
				return _DefaultTextColor;
			}
			set
			{
				_DefaultTextColor = value;
			}
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Raises the <see cref="Decoration.Paint"/> event.
		/// </summary>
		/// <param name="context">A <see cref="GraphicsContext"/> that represents
		/// the context to paint.</param>
		protected override void OnPaint(GraphicsContext context)
		{
			lock(SyncRoot)
			{
				var perc = Convert.ToDouble(_Value - _Minimum)/Convert.ToDouble(_Maximum - _Minimum);
				var text = "";
				if (_IsPercentageDisplayed)
				{
					var per = Convert.ToInt32(perc*100);
					if (_Text == null)
						text = per.ToString();
					else
						text = _Text + " (" + per.ToString() + "%)";
				}
				else
				{
					text = _Text;
				}

				var adjustment = new Matrix();

				switch (_Alignment)
				{

				case ContentAlignment.TopCenter:

					adjustment.Translate(
						(context.PixelExtent.Width * 0.5F) - (_Size.Width * 0.5F),
						0);

					break;

				case ContentAlignment.TopRight:

					adjustment.Translate(context.PixelExtent.Width - _Size.Width, 0);

					break;
				}

				if (!_Location.IsEmpty)
					adjustment.Translate(_Location.X, _Location.Y);

				var points = new PointF[3];
				points[0] = PointF.Empty;
				points[1] = new PointF(_Size.Width, _Size.Height);
				points[2] = new PointF(Convert.ToSingle(_Size.Width*perc), _Size.Height);

				var poin = adjustment.TransformPointsCF(points);
				context.Graphics.FillRectangle(
					_FillBrush, Rectangle.FromLTRB(poin[0].X, poin[0].Y, poin[2].X , poin[2].Y ));

				if(text != null)
				{
					// Using GDI+ graphics object to measure the text
					GraphicsContext.DesktopGraphics.MeasureString(text, _TextFont);
					context.Graphics.DrawString(text, _TextFont, _TextBrush,
						poin[0].X , poin[0].Y);
				}

				context.Graphics.DrawRectangle(_OutlinePen,
					Rectangle.FromLTRB(poin[0].X, poin[0].Y, poin[1].X ,poin[1].Y));

				adjustment.Dispose();

			}
		}

		/// <summary>
		/// Releases the resources used by this <see cref="ProgressIndicator"/> object.
		/// </summary>
		/// <param name="disposing">Whether to release managed resources.</param>
		protected override void Dispose(bool disposing)
		{
			lock(SyncRoot)
			{
				base.Dispose(disposing);

				_TextFont = null;


				if(_Background != null)
				{
					try
					{
						_Background.Dispose();
					}
					catch
					{ }
					finally
					{
						_Background = null;
					}
				}

				if(_FillBrush != null)
				{
					try
					{
						_FillBrush.Dispose();
					}
					catch
					{ }
					finally
					{
						_FillBrush = null;
					}
				}

				if(_OutlinePen != null)
				{
					try
					{
						_OutlinePen.Dispose();
					}
					catch
					{ }
					finally
					{
						_OutlinePen = null;
					}
				}


				if(_TextBrush != null)
				{
					try
					{
						_TextBrush.Dispose();
					}
					catch
					{ }
					finally
					{
						_TextBrush = null;
					}
				}
			}
		}

		#endregion
	}
}
