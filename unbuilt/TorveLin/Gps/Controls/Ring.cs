/*
 * Draws a circle outline of the given radius around the origin, on top of what the base radial
 * object paints. The path and pen are built once in the constructor, reused on each paint and
 * released in Dispose; changing OutlineColor recolors the pen in place and invalidates.
 */
using System;
using System.Drawing;
using TorveLin.Controls;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	public class Ring : RadialObject, IOutlinedStyle
	{
		private GraphicsPath _diskPath;
		private Pen _outlinePen;

		#region Constructors
		public Ring(Percent radius, Color outlineColor) : this(radius, outlineColor, 1F, PointF.Empty) { }

		public Ring(Percent radius, Color outlineColor, float penWidth) : this(radius, outlineColor, penWidth, PointF.Empty) { }

		public Ring(Percent radius, Color outlineColor, float penWidth, PointF origin)
			: base(0, 0, 1, 1, radius, radius, origin)
		{
			_diskPath = new GraphicsPath();
			// The square spans from -radius to +radius on both axes, so the ellipse is a circle
			// centered on the local origin; radius 0.5 gives a 1 by 1 square.
			RectangleF outerEllipseRect = new RectangleF(-radius.Value, -radius.Value, radius.Value * 2, radius.Value * 2);
			_diskPath.AddEllipse(outerEllipseRect);

			_outlinePen = new Pen(outlineColor);
			_outlinePen.Width = penWidth;
		}
		#endregion

		protected override void OnPaint(GraphicsContextBase buffer)
		{
			base.OnPaint(buffer);
			buffer.Graphics.DrawPath(_outlinePen, _diskPath);
		}

		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				_diskPath.Dispose();
				_outlinePen.Dispose();
			}

			base.Dispose(disposing);

			if (disposing)
			{
				_diskPath = null;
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
	}
}
