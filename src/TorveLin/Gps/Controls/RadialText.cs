using System.Drawing;
using System.Drawing.Drawing2D;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// RadialText is a <see cref="TorveLin.Controls.RadialObject"/> which draws a given string
	/// around an invisible radial positions holding it in one position with respect to a compass
	/// orientation.
	/// </summary>
	public class RadialText : TorveLin.Controls.RadialObject
	{
		private Font _font;
		private Brush _brush;
		private string _text;
		private bool _isRotated;
		private PointF _radius;
		private RectangleF _layoutRectangle;

		/// <summary>
		/// Initializes a new instance of RadialText.
		/// </summary>
		/// <param name="maxValue">The maximum value of this <see cref="TorveLin.Controls.RadialObject"/>.</param>
		/// <param name="radius">The distance from the center at which this RadialText will appear.</param>
		/// <param name="color">The color in which the string will be drawn.</param>
		/// <param name="font">The font which will used to draw this string.</param>
		/// <param name="value">Gets or sets the <see cref="TorveLin.Angle"/> relative to this RadialObject's minimum an maximum 
		/// at which this object will appear.</param>
		/// <param name="text">The text to draw.</param>
		/// <param name="isRotated">If true, the object will always appear at the specified angle.</param>
		public RadialText(double maxValue, Percent radius, Color color, Font font, double value, string text, bool isRotated)
			:this(0, 0, maxValue, maxValue, radius, PointF.Empty, color, font, value, text, isRotated)
		{
		}

		private Matrix _orientationMatrix = new Matrix();

		/// <summary>
		/// Initializes a new instance of RadialText.
		/// </summary>
		/// <param name="minValue">The minimum value of this <see cref="TorveLin.Controls.RadialObject"/>.</param>
		/// <param name="zeroValue">The value of this object which corresponds to zero degress.</param>
		/// <param name="maxValue">The maximum value of this <see cref="TorveLin.Controls.RadialObject"/>.</param>
		/// <param name="threeSixtyValue">The value of this object which corresponds to 360 degrees.</param>
		/// <param name="radius">The distance from the center at which this RadialText will appear.</param>
		/// <param name="origin">The origin, relative the parent which represents the center of the associated _parent.</param>
		/// <param name="color">The color in which the string will be drawn.</param>
		/// <param name="font">The font which will used to draw this string.</param>
		/// <param name="value">Gets or sets the <see cref="TorveLin.Angle"/> relative to this RadialObject's minimum an maximum 
		/// at which this object will appear.</param>
		/// <param name="text">The text to draw.</param>
		/// <param name="isRotated">If true, this object will always be poined to the specified radial position.</param>
		public RadialText(double minValue, double zeroValue, double maxValue, double threeSixtyValue, Percent radius, PointF origin, Color color, Font font, double value, string text, bool isRotated)
			:base(minValue, zeroValue, maxValue, threeSixtyValue, Percent.Zero, Percent.Zero, origin)
		{
			_brush = new SolidBrush(color);
			_text = text;
			_font = font;
			
			_radius = new PointF(0, -radius.Value);
			Value = value;
			
			SizeF size = GraphicsContext.DesktopGraphics.MeasureString(_text, _font);

			_layoutRectangle = RectangleFHelper.CenterOn(new RectangleF(0, 0, size.Width, size.Height), PointF.Empty);
			_isRotated = isRotated;
		}

		/// <summary>
		/// Sets the value of this RadialText.
		/// </summary>
		public string Text
		{
			set
			{
				if (!value.Equals(_text))
				{
					_text = value;
					SizeF size = GraphicsContext.DesktopGraphics.MeasureString(_text, _font);
					_layoutRectangle = RectangleFHelper.CenterOn(new RectangleF(0, 0, size.Width, size.Height), RectangleFHelper.Center(_layoutRectangle));
					OnInvalidated();
				}
			}
			get
			{
				return _text;
			}
		}

		protected override void OnResize(Matrix reverseTransform, Matrix worldTransform)
		{
			base.OnResize (reverseTransform, worldTransform);

			Matrix combinedMatrix = new Matrix();
			combinedMatrix.Multiply(worldTransform);
			combinedMatrix.Multiply(RotationTransform);

			PointF[] locationPoints = new PointF[]{_radius};
			combinedMatrix.TransformPoints(locationPoints);
			combinedMatrix.Dispose();

			_layoutRectangle = RectangleFHelper.CenterOn(_layoutRectangle, locationPoints[0]);

			if (_isRotated)
			{
				_orientationMatrix.Reset();
				_orientationMatrix.RotateAt((float)Angle.DecimalDegrees, locationPoints[0]);
			}
			
			locationPoints = new PointF[]{_radius};
			worldTransform.TransformVectors(locationPoints);
			
			float lengthOver2 = _layoutRectangle.Height * .5f;
			
			OuterRadius = new Percent(-(locationPoints[0].Y - lengthOver2) / worldTransform.OffsetY);
			InnerRadius = new Percent(-(locationPoints[0].Y + lengthOver2) / worldTransform.OffsetY);
			
			float width = GraphicsContext.DesktopGraphics.MeasureString("W",_font).Width;
			Width = Angle.FromRadians(System.Math.Atan2(locationPoints[0].Y, width) + System.Math.PI * .5);
		}

		protected override void OnPaint(GraphicsContextBase buffer)
		{
			base.OnPaint (buffer);
			buffer.Graphics.Transform = _orientationMatrix;
			buffer.Graphics.DrawString(_text, _font, _brush, _layoutRectangle);
		}

		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				_brush.Dispose();
				_orientationMatrix.Dispose();
			}

			base.Dispose(disposing);

			if (disposing)
			{
				_brush = null;
				_orientationMatrix = null;
			}
		}
	}
}
