/*
 * Builds a filled, outlined circle of the outer radius once in the constructor, optionally with a
 * hollow wedge, and paints it from its origin. When outerCutRadius is above zero, the constructor
 * first adds a closed sector between the two cut radii and then the full outer ellipse. With the
 * default alternate fill mode of GraphicsPath, the overlapping sector is left unfilled. The whole
 * path is then rotated by the start angle. The color setters only change the brush or pen color,
 * and they call OnInvalidated on a real change.
 */
using System;
using System.Drawing;
using TorveLin.Controls;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	public class Disk : RadialObject
	{
		private GraphicsPath _diskPath;
		private SolidBrush _fillBrush;
		private Pen _outlinePen;

		#region Constructors
		public Disk(Percent outerRadius, Color diskColor, Color outlineColor)
			: this(Percent.Zero, outerRadius, Percent.Zero, Percent.Zero, Angle.Empty, Angle.Empty, diskColor, outlineColor, 1, PointF.Empty) { }

		public Disk(Percent innerRadius, Percent outerRadius, Color diskColor, Color outlineColor)
			: this(innerRadius, outerRadius, Percent.Zero, Percent.Zero, Angle.Empty, Angle.Empty, diskColor, outlineColor, 1, PointF.Empty) { }

		public Disk(Percent innerRadius, Percent outerRadius, Color diskColor, Color outlineColor, float penWidth)
			: this(innerRadius, outerRadius, Percent.Zero, Percent.Zero, Angle.Empty, Angle.Empty, diskColor, outlineColor, penWidth, PointF.Empty) { }

		public Disk(Percent innerRadius, Percent outerRadius, Color diskColor, Color outlineColor, float penWidth, PointF origin)
			: this(innerRadius, outerRadius, Percent.Zero, Percent.Zero, Angle.Empty, Angle.Empty, diskColor, outlineColor, penWidth, origin) { }

		public Disk(Percent innerRadius, Percent outerRadius,
		Percent innerCutRadius, Percent outerCutRadius, Angle startAndgle, Angle sweepAngle,
		Color diskColor, Color outlineColor) : this(innerRadius, outerRadius, innerCutRadius, outerCutRadius, startAndgle, sweepAngle, diskColor, outlineColor, 1, PointF.Empty) { }

		public Disk(Percent innerRadius, Percent outerRadius,
			Percent innerCutRadius, Percent outerCutRadius, Angle startAndgle, Angle sweepAngle,
			Color diskColor, Color outlineColor, float penWidth) : this(innerRadius, outerRadius, innerCutRadius, outerCutRadius, startAndgle, sweepAngle, diskColor, outlineColor, penWidth, PointF.Empty) { }

		public Disk(Percent innerRadius, Percent outerRadius,
			Percent innerCutRadius, Percent outerCutRadius, Angle startAndgle, Angle sweepAngle,
			Color diskColor, Color outlineColor, float penWidth, PointF origin)
			: base(0, 0, 360, 360, innerRadius, outerRadius, origin)
		{
			_diskPath = new GraphicsPath();

			#region Hollow Section Marking
			RectangleF outerEllipseRect = new RectangleF(-outerRadius.Value, -outerRadius.Value, outerRadius.Value * 2, outerRadius.Value * 2);

			//Create a "hollow" section to the radial gauge if a section radius is specified
			if (outerCutRadius.Value > 0)
			{
				RectangleF outerSectionRect = new RectangleF(-outerCutRadius.Value, -outerCutRadius.Value, outerCutRadius.Value * 2, outerCutRadius.Value * 2);

				// The sector is traced from the top, because -90 degrees in GDI+ points straight
				// up. A sweep of 90 runs clockwise from 12 to 3 o'clock.
				_diskPath.AddLine(new PointF(0F, -innerCutRadius.Value), new PointF(0F, -outerCutRadius.Value));
				_diskPath.AddArc(outerSectionRect, -90F, (float)sweepAngle.DecimalDegrees);
				// Reversing makes the figure end at the inner point on the top radius. The inner
				// arc also starts at the top, so it joins there, and CloseFigure draws the far
				// radial edge. With an inner cut of zero, the figure closes as a pie slice from
				// the centre.
				_diskPath.Reverse();

				if (innerCutRadius.Value > 0)
				{
					RectangleF innerCutRect = new RectangleF(-innerCutRadius.Value, -innerCutRadius.Value, innerCutRadius.Value * 2, innerCutRadius.Value * 2);
					_diskPath.AddArc(innerCutRect, -90F, (float)sweepAngle.DecimalDegrees);
				}

				_diskPath.CloseFigure();
			}
			#endregion

			_diskPath.AddEllipse(outerEllipseRect);

			// A start angle of 45 moves that 12-to-3 o'clock wedge so it runs from half past one
			// to half past four.
			if (!startAndgle.IsEmpty)
			{
				Matrix rotation = new Matrix();
				rotation.Rotate((float)startAndgle.DecimalDegrees);
				_diskPath.Transform(rotation);
				rotation.Dispose();
			}

			_fillBrush = new SolidBrush(diskColor);
			_outlinePen = new Pen(outlineColor, penWidth);
		}
		#endregion
		#region Properties
		public Color DiskColor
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
		#endregion

		protected override void OnPaint(GraphicsContextBase buffer)
		{
			base.OnPaint(buffer);
			buffer.Graphics.FillPath(_fillBrush, _diskPath);
			buffer.Graphics.DrawPath(_outlinePen, _diskPath);
		}

		/// <summary>
		/// The path, brush and pen are released only while the base has not yet marked the disk as
		/// disposed, so a second call does not release them again.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				_diskPath.Dispose();
				_fillBrush.Dispose();
				_outlinePen.Dispose();
			}

			base.Dispose(disposing);

			if (disposing)
			{
				_diskPath = null;
				_fillBrush = null;
				_outlinePen = null;
			}
		}
	}
}
