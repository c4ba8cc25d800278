/*
 * Draws a filled, outlined circular marker that sits a fixed distance above its radial origin,
 * with an optional text label. The constructor builds the circle path once and shifts it up by the
 * radius. The color and visibility setters only change brushes or flags, and they call
 * OnInvalidated when a value really changes. The Text setter measures the label against desktop
 * graphics and keeps an origin-centred layout rectangle, which OnPaint re-centres on the marker's
 * on-screen centre whenever it draws the label.
 */
using System;
using System.Drawing;
using TorveLin.Controls;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	public class Blip : RadialObject, IOutlinedFilledStyle
	{
		private GraphicsPath _blipPath;
		private SolidBrush _fillBrush;
		private Pen _outlinePen;
		private string _text;
		private SolidBrush _textBrush;
		private Font _font;
		private RectangleF _layoutRectangle;
		private bool _isTextVisible;
		#region Constructors
		public Blip(Percent radius, Percent size, Color fillColor, Color outlineColor) : this(radius, size, fillColor, outlineColor, 1) { }

		public Blip(Percent radius, Percent size, Color fillColor, Color outlineColor, float penWidth) : this(radius, size, fillColor, outlineColor, penWidth, DisposalManager.Font("Tahoma", 6, FontStyle.Regular), Color.Black, string.Empty) { }

		public Blip(Percent radius, Percent size, Color fillColor, Color outlineColor, float penWidth, Font font, Color textColor, string text)
			: base(0, 360, radius, radius)
		{
			_font = font;
			_textBrush = DisposalManager.SolidBrush(textColor);

			_blipPath = new GraphicsPath();

			float entitySize = (float)size.Value;

			// Centres the circle on the origin, so a size of 0.1 gives the rectangle (-0.05,
			// -0.05, 0.1, 0.1).
			float entityOrigin = -entitySize * 0.5F;
			RectangleF entityRect = new RectangleF(entityOrigin, entityOrigin, entitySize, entitySize);
			_blipPath.AddEllipse(entityRect);

			// The brush starts empty, so the FillColor setter below stores the real color the same
			// way later changes do.
			_fillBrush = new SolidBrush(Color.Empty);
			_outlinePen = new Pen(outlineColor);
			_outlinePen.Width = penWidth;

			// Moving by -radius puts the circle's centre straight above the origin; a radius of 1
			// moves it to (0, -1).
			PointF origin = new PointF(0F, -(float)radius.Value);
			Matrix m = new Matrix();
			m.Translate(origin.X, origin.Y);
			_blipPath.Transform(m);
			m.Dispose();

			FillColor = fillColor;
			Text = text;
		}
		#endregion

		protected RectangleF LayoutRectangle
		{
			get { return _layoutRectangle; }
			set { _layoutRectangle = value; }
		}

		public bool IsTextVisible
		{
			get { return _isTextVisible; }
			set
			{
				if (!value.Equals(_isTextVisible))
				{
					_isTextVisible = value;
					OnInvalidated();
				}
			}
		}

		public string Text
		{
			get { return _text; }
			set
			{
				// Text must not be null, because the comparison calls Equals on the new value. The
				// first non-null assignment always measures, since _text starts out null.
				if (!value.Equals(_text))
				{
					_text = value;
					SizeF textSize = GraphicsContext.DesktopGraphics.MeasureString(_text, _font);
					_layoutRectangle = RectangleFHelper.CenterOn(new RectangleF(0, 0, textSize.Width, textSize.Height), PointF.Empty);
					OnInvalidated();
				}
			}
		}

		protected override void OnPaint(GraphicsContextBase buffer)
		{
			base.OnPaint(buffer);

			buffer.Graphics.FillPath(_fillBrush, _blipPath);
			buffer.Graphics.DrawPath(_outlinePen, _blipPath);

			if (_isTextVisible)
			{
				// The label is drawn with the transform reset, so it is neither rotated nor
				// scaled, and only the marker centre is mapped through the saved transform to
				// place it. Graphics.Transform returns a copy, so that copy is disposed once it
				// has been restored.
				Matrix savedTransform = buffer.Graphics.Transform;
				RectangleF blipBounds = _blipPath.GetBounds();
				PointF[] blipCenter = { new PointF(blipBounds.X + blipBounds.Width * 0.5F, blipBounds.Y + blipBounds.Height * 0.5F) };
				savedTransform.TransformPoints(blipCenter);
				buffer.Graphics.ResetTransform();
				buffer.Graphics.DrawString(_text, _font, _textBrush, RectangleFHelper.CenterOn(_layoutRectangle, blipCenter[0]));
				buffer.Graphics.Transform = savedTransform;
				savedTransform.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				_blipPath.Dispose();
				_fillBrush.Dispose();
				_outlinePen.Dispose();
			}

			base.Dispose(disposing);

			if (disposing)
			{
				_blipPath = null;
				_fillBrush = null;
				_outlinePen = null;
			}
		}

		public Color OutlineColor
		{
			get { return _outlinePen.Color; }
			set
			{
				if (!_outlinePen.Color.Equals(value))
				{
					_outlinePen.Color = value;
					OnInvalidated();
				}
			}
		}

		public Color FillColor
		{
			get { return _fillBrush.Color; }
			set
			{
				if (!_fillBrush.Color.Equals(value))
				{
					_fillBrush.Color = value;
					OnInvalidated();
				}
			}
		}
	}
}
