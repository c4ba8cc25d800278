using System.Drawing;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// A "tick" is a simple line which can be used extensively to paint ticks on a gauge.
	/// </summary>
	public class Tick : TorveLin.Controls.RadialObject, TorveLin.Controls.IOutlinedStyle
	{
		private Pen _pen;
		private PointF _inner;
		private PointF _outer;
		
		/// <summary>
		/// Initializes a new Tick.
		/// </summary>
		/// <param name="maxValue">The maximum value for the scale.</param>
		/// <param name="innerRadius">The radius at which the tick starts.</param>
		/// <param name="outerRadius">The radius at which the tick ends.</param>
		public Tick(double maxValue, Percent innerRadius, Percent outerRadius)
			:this(0, 0, maxValue, maxValue, innerRadius, outerRadius, Color.Black, 1, PointF.Empty)
		{
		}

		public Tick(double maxValue, Percent innerRadius, Percent outerRadius, Color color, int penWidth)
			:this(0, 0, maxValue, maxValue, innerRadius, outerRadius, color, penWidth, PointF.Empty)
		{
		}

		public Tick(double minValue, double zeroValue, double maxValue, double threeSixtyValue, Percent innerRadius, Percent outerRadius, Color color, int penWidth, PointF origin)
			:base(minValue, zeroValue, maxValue, threeSixtyValue, innerRadius, outerRadius, origin)
		{
			_inner = new PointF(0, (float)-innerRadius.Value);
			_outer = new PointF(0, (float)-outerRadius.Value);
			_pen = new Pen(color);
			_pen.Width = penWidth;
		}

		protected override void OnPaint(Drawing.GraphicsContextBase buffer)
		{
			base.OnPaint (buffer);

			buffer.Graphics.DrawLine(_pen, _inner, _outer);
		}

		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				_pen.Dispose();
			}

			base.Dispose(disposing);

			if (disposing)
			{
				_pen = null;
			}
		}

		public Color OutlineColor
		{
			get
			{
				return _pen.Color;
			}
			set
			{
				if (!_pen.Color.Equals(value))
				{
					_pen.Color = value;
					OnInvalidated();
				}
			}
		}
	}
}
