/*
 * Draws a filled progress bar with an optional caption over the map, placed by a ContentAlignment
 * plus an optional pixel offset. The constructors turn the colours into brushes and a pen that
 * OnPaint reuses on every paint, and Dispose releases them. The setters of Value, Alignment,
 * Location, Size, Text and IsPercentageDisplayed request a repaint only when the value actually
 * changes. OnPaint and Dispose take the same lock, so disposal cannot release the brushes while a
 * paint is using them.
 */
using System;
using System.Drawing;
using TorveLin.Drawing;
using System.Drawing.Drawing2D;

namespace TorveLin.Shapes.Decorations
{
	public class ProgressIndicator : Decoration
	{
		#region Fields

		private long _Value;
		private long _Minimum;
		private long _Maximum;

		private bool _IsPercentageDisplayed = true;

		private SolidBrush _Background;
		private Pen _OutlinePen;
		private SolidBrush _FillBrush;
		private SolidBrush _TextBrush;

		private Font _TextFont;
		
		private ContentAlignment _Alignment;
		private PointF _Location;
		private SizeF _Size;

		private string _Text;

		/// <summary>
		/// These static defaults are read only by the single-argument constructor. Changing them
		/// affects indicators created afterwards, not existing ones, because each constructor
		/// builds its own brushes from the colours.
		/// </summary>
		private static Color _DefaultBackgroundColor = Color.FromArgb(128, Color.DarkGreen);
		private static Color _DefaultFillColor = Color.FromArgb(200, Color.LightGreen);
		private static Color _DefaultOutlineColor = Color.FromArgb(240, Color.Black);
		private static Color _DefaultTextColor = Color.FromArgb(200, Color.Black);

		/// <summary>
		/// This single Font instance is passed to every indicator built from the defaults. Dispose
		/// only drops its reference and never disposes it.
		/// </summary>
		private static Font _DefaultFont = new Font("Segoe UI", 12.0f, FontStyle.Regular);
		private static SizeF _DefaultSize = new SizeF(150.0f, 20.0f);
		
		private static ContentAlignment _DefaultAlignment = ContentAlignment.TopCenter;

		private readonly object SyncRoot = new object();

		#endregion

		public static ContentAlignment DefaultAlignment
		{
			get { return _DefaultAlignment; }
			set { _DefaultAlignment = value; }
		}

		public static Color DefaultBackgroundColor
		{
			get { return _DefaultBackgroundColor; }
			set { _DefaultBackgroundColor = value; }
		}

		public static Color DefaultFillColor
		{
			get { return _DefaultFillColor; }
			set { _DefaultFillColor = value; }
		}

		public static Color DefaultOutlineColor
		{
			get { return _DefaultOutlineColor; }
			set { _DefaultOutlineColor = value; }
		}

		public static SizeF DefaultSize
		{
			get { return _DefaultSize; }
			set { _DefaultSize = value; }
		}

		public static Font DefaultFont
		{
			get { return _DefaultFont; }
			set { _DefaultFont = value; }
		}

		public static Color DefaultTextColor
		{
			get { return _DefaultTextColor; }
			set { _DefaultTextColor = value; }
		}

		/// <summary>
		/// Starts at a minimum of zero, with the value at the minimum, and takes every other
		/// setting from the static defaults.
		/// </summary>
		public ProgressIndicator(long maximum)
			: this(0,
				   maximum,
				   _DefaultSize,
				   _DefaultAlignment,
				   _DefaultBackgroundColor,
				   _DefaultFillColor,
				   _DefaultOutlineColor,
				   _DefaultTextColor,
				   _DefaultFont)
		{
		}

		public ProgressIndicator(long minimum,
								 long maximum,
								 SizeF size,
								 ContentAlignment alignment,
								 Color backgroundColor,
								 Color fillColor,
								 Color outlineColor,
								 Color textColor,
								 Font font)
		{
			_Minimum = minimum;
			_Maximum = maximum;
			_Value = minimum;

			_Size = size;
			_Alignment = alignment;

			// Each instance gets its own new brushes and pen, which its Dispose releases. The
			// outline pen is 0.1 wide.
			_Background = new SolidBrush(backgroundColor);
			_FillBrush = new SolidBrush(fillColor);
			_OutlinePen = new Pen(outlineColor, 0.1f);
			_TextBrush = new SolidBrush(textColor);

			// The font is kept by reference and is not disposed by this class.
			_TextFont = font;
		}

		#region Properties

		public bool IsPercentageDisplayed
		{
			get { return _IsPercentageDisplayed; }
			set
			{
				if (_IsPercentageDisplayed.Equals(value))
				{
					return; // Nothing to do.
				}

				_IsPercentageDisplayed = value;

				this.Refresh();
			}
		}

		public long Maximum
		{
			get { return _Maximum; }
		}

		public long Minimum
		{
			get { return _Minimum; }
		}

		public long Value
		{
			get { return _Value; }
			set
			{
				// Minimum and maximum are both inclusive. With a range of 0 to 100, both 0 and 100
				// are accepted and 101 throws; an equal value returns without a repaint.
				if (value < _Minimum)
				{
					throw new ArgumentOutOfRangeException("value", "The value of a ProgressBar decoration cannot be below the minimum.");
				}

				if (value > _Maximum)
				{
					throw new ArgumentOutOfRangeException("value", "The value of a ProgressBar decoration cannot be above the maximum.");
				}

				if (!_Value.Equals(value))
				{
					_Value = value;
					this.Refresh();
				}
			}
		}

		public ContentAlignment Alignment
		{
			get { return _Alignment; }

			set
			{
				if(_Alignment.Equals(value))
				{
					return; // Nothing to do.
				}

				_Alignment = value;

				this.Refresh();
			}
		}

		public PointF Location
		{
			get { return _Location; }

			set
			{
				if(_Location.Equals(value))
				{
					return; // Nothing to do.
				}

				_Location = value;
				this.Refresh();
			}
		}

		public SizeF Size
		{
			get { return _Size; }

			set
			{
				// A zero or negative width or height throws before the equality test, and a valid
				// but equal size returns without a repaint.
				if (value.Width <= 0.0f || value.Height <= 0.0f)
				{
					throw new ArgumentOutOfRangeException("Size", "The width and height of a ProgressBar decoration must be greater than zero.");
				}

				if (_Size.Equals(value))
				{
					return; // Nothing to do.
				}

				_Size = value;
				this.Refresh();
			}
		}

		public string Text
		{
			get { return _Text; }

			set
			{
				// When the current text is null the equality test is skipped, so assigning null
				// again still requests a repaint.
				if (_Text != null && _Text.Equals(value))
				{
					return; // Nothing to do.
				}

				_Text = value;
				this.Refresh();
			}
		}

		#endregion

		#region Methods

		protected override void OnPaint(GraphicsContext context)
		{
			lock(SyncRoot)
			{
				// Fraction of the range completed, from 0 to 1 for in-range values: a value of 30
				// in a range of 0 to 120 gives 30 / 120 = 0.25.
				double percentage = Convert.ToDouble(_Value - _Minimum) / Convert.ToDouble(_Maximum - _Minimum);

				string caption;
				if (_IsPercentageDisplayed)
				{
					// Convert.ToInt32 rounds to the nearest integer, so 0.25 becomes 25. With no
					// Text the caption is just "25"; with Text "Loading" it is "Loading (25%)".
					int percent = Convert.ToInt32(percentage * 100.0);

					if (_Text == null)
					{
						caption = percent.ToString();
					}
					else
					{
						caption = _Text + " (" + percent.ToString() + "%)";
					}
				}
				else
				{
					// With the percentage off and Text null, the caption stays null and no text is
					// drawn.
					caption = _Text;
				}						

				Matrix transform = new Matrix();
				// TopLeft, and any alignment not listed, keeps the identity matrix and places the
				// bar at the pixel origin; there is no margin from the edges. For BottomRight on
				// an 800 by 600 extent with a 150 by 20 bar, the translation is (800 - 150, 600 -
				// 20) = (650, 580).
				switch (_Alignment)
				{
					case ContentAlignment.MiddleRight:
						transform.Translate(context.PixelExtent.Width - _Size.Width, context.PixelExtent.Height * 0.5f - _Size.Height * 0.5f, MatrixOrder.Append);
						break;
					case ContentAlignment.BottomLeft:
						transform.Translate(0.0f, context.PixelExtent.Height - _Size.Height, MatrixOrder.Append);
						break;
					case ContentAlignment.BottomCenter:
						transform.Translate(context.PixelExtent.Width * 0.5f - _Size.Width * 0.5f, context.PixelExtent.Height - _Size.Height, MatrixOrder.Append);
						break;
					case ContentAlignment.BottomRight:
						transform.Translate(context.PixelExtent.Width - _Size.Width, context.PixelExtent.Height - _Size.Height, MatrixOrder.Append);
						break;
					case ContentAlignment.MiddleLeft:
						transform.Translate(0.0f, context.PixelExtent.Height * 0.5f - _Size.Height * 0.5f, MatrixOrder.Append);
						break;
					case ContentAlignment.MiddleCenter:
						transform.Translate(context.PixelExtent.Width * 0.5f - _Size.Width * 0.5f, context.PixelExtent.Height * 0.5f - _Size.Height * 0.5f, MatrixOrder.Append);
						break;
					case ContentAlignment.TopCenter:
						transform.Translate(context.PixelExtent.Width * 0.5f - _Size.Width * 0.5f, 0.0f, MatrixOrder.Append);
						break;
					case ContentAlignment.TopRight:
						transform.Translate(context.PixelExtent.Width - _Size.Width, 0.0f, MatrixOrder.Append);
						break;
				}

				// Location is an extra pixel offset added to the alignment. Both steps are pure
				// translations, so the order in which they combine makes no difference.
				if (!_Location.IsEmpty)
				{
					transform.Translate(_Location.X, _Location.Y);
				}
				
				context.Graphics.Transform = transform;
				// The background covers the whole bar, and the fill then covers the left part in
				// proportion: 0.25 of a 150-wide bar fills 37.5 pixels.
				context.Graphics.FillRectangle(_Background, new RectangleF(PointF.Empty, _Size));
				context.Graphics.FillRectangle(_FillBrush, new RectangleF(0.0f, 0.0f, Convert.ToSingle(_Size.Width * percentage), _Size.Height));
				
				if (caption != null)
				{
					// The text is measured on the desktop graphics rather than on the target. It
					// starts 4 pixels from the left, and its top is set at half the bar height
					// minus 0.4 of the text height: a 20-high bar and 21-high text give 10 - 8.4 =
					// 1.6.
					SizeF textSize = GraphicsContext.DesktopGraphics.MeasureString(caption, _TextFont);

					GraphicsPath path = new GraphicsPath();
					path.AddString(caption, _TextFont.FontFamily, (int)_TextFont.Style, _TextFont.Size,
								   new PointF(4.0f,
											  _Size.Height * 0.5f - textSize.Height * 0.4f
											  ),
								   GeographicObject.DefaultStringFormat);
					context.Graphics.FillPath(_TextBrush, path);
					path.Dispose();
				}

				// The outline is drawn last so that it sits over the fill and the text.
				// ResetTransform then returns the Graphics to identity for whatever draws next.
				context.Graphics.DrawRectangle(_OutlinePen, 0.0f, 0.0f, _Size.Width, _Size.Height);
				context.Graphics.ResetTransform();

				transform.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			lock(SyncRoot)
			{
				// The base disposes first. The font is only dropped, not disposed, because it may
				// be the shared static default font.
				base.Dispose(disposing);

				_TextFont = null;
				// Each brush and pen is disposed with any exception swallowed, and its field is
				// nulled in finally, so a second Dispose skips it.
				if(_Background != null)
				{
					try
					{
						_Background.Dispose();
					}
					catch
					{
					}
					finally
					{
						_Background = null;
					}
				}
				if (_FillBrush != null)
				{
					try
					{
						_FillBrush.Dispose();
					}
					catch
					{
					}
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
					{
					}
					finally
					{
						_OutlinePen = null;
					}
				}
				if (_TextBrush != null)
				{
					try
					{
						_TextBrush.Dispose();
					}
					catch
					{
					}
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
