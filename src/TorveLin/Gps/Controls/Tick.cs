/*
 * Draws one dial tick as a line from innerRadius to outerRadius straight up from the centre. The
 * radial base class places the line for its value, and the line is stroked with a pen whose colour
 * can change and whose transform follows each resize.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;

using TorveLin.Drawing;
using TorveLin.Controls;


namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// The Tick class is a general purpose class that draws a simple
	/// tick object.
	/// </summary>
	public class Tick : RadialObject, IOutlinedStyle
	{
		#region Ctor's and Init
		/// <summary>
		/// The short forms start at zero and use maxValue for both the maximum and the full-turn
		/// value; the shortest one draws in black with a 1-unit pen.
		/// </summary>
		public Tick(double maxValue, Percent innerRadius, Percent outerRadius)
			: this(0, 0, maxValue, maxValue,
				innerRadius, outerRadius, Color.Black, 1, PointF.Empty) { }

		public Tick(double maxValue, Percent innerRadius, Percent outerRadius,
			Color color, int penWidth) : this(0, 0, maxValue, maxValue,
				innerRadius, outerRadius, color, penWidth, PointF.Empty) { }

		public Tick(double minValue, double zeroValue, double maxValue, double threeSixtyValue,
			Percent innerRadius, Percent outerRadius, Color color, int penWidth, PointF origin)
			: base(minValue, zeroValue, maxValue, threeSixtyValue, innerRadius, outerRadius, origin)
		{
			//creating lines for paths
			_inner = new PointF(0, -innerRadius.Value);
			_outer = new PointF(0, -outerRadius.Value);

			//assigning internal pen
			_pen = new Pen(color);
			// The integer width is stored as a float and is later drawn through the
			// reverseTransform set in OnResize.
			_pen.Width = penWidth;
		}
		#endregion

		#region Variables and Properties
		private Pen _pen;
		private PointF _inner;
		private PointF _outer;

		/// <summary>Gets or sets the outline color of the Tick.</summary>
		public Color OutlineColor
		{
			get { return _pen.Color; }
			set
			{
				// Only a real colour change raises OnInvalidated.
				if (!_pen.Color.Equals(value))
				{
					_pen.Color = value;
					OnInvalidated();
				}
			}
		}
		#endregion

		#region Event Handlers
		/// <summary>Renders the tick line.</summary>
		protected override void OnPaint(GraphicsContextBase buffer)
		{
			base.OnPaint(buffer);

			//drawing the tick
			buffer.Graphics.DrawLine(_pen, _inner, _outer);
		}

		/// <summary>Assigns reverse transform to pen.</summary>
		protected override void OnResize(Matrix reverseTransform, Matrix worldTransform)
		{
			base.OnResize(reverseTransform, worldTransform);
			// The pen takes reverseTransform, so the stroke width is set against that matrix
			// instead of growing with the world scaling.
			_pen.Transform = reverseTransform;
		}

		/// <summary>Explicit Dispose method.</summary>
		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
				_pen.Dispose();

			base.Dispose(disposing);

			if (disposing)
				_pen = null;
		}
		#endregion
	}
}
