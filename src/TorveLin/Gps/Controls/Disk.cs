/*
 * Draws a filled and outlined disk for a radial gauge, optionally with a sector cut out of it. The
 * constructor builds one GraphicsPath in unit space from two parts: an optional annular-sector
 * figure made from the cut radii and sweep, then the full outer circle. It then rotates the whole
 * path by the start angle. OnPaint fills and strokes that path with a brush and pen whose colours
 * can be changed later. OnResize keeps the pen's transform in step with the gauge's reverse
 * transform.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

using TorveLin;
using TorveLin.Drawing;
using TorveLin.Controls;

namespace TorveLin.Gps.Controls {
    public class Disk : RadialObject {
        /// <summary>
        /// Built once in the constructor and never rebuilt; the colour setters change only the
        /// brush and the pen.
        /// </summary>
        GraphicsPath _diskPath;
        SolidBrush _fillBrush;
        Pen _outlinePen;

        /// <summary>
        /// Initializes an instance of the <see cref="Disk"/>
        /// </summary>
        public Disk(Percent outerRadius, Color diskColor, Color outlineColor)
        : this(Percent.Zero, outerRadius, Percent.Zero, Percent.Zero, Angle.Empty, Angle.Empty, diskColor, outlineColor, 1.0F, PointF.Empty) {}
        /// <summary>
        /// Initializes an instance of the <see cref="Disk"/> class.
        /// </summary>
        public Disk(Percent innerRadius, Percent outerRadius, Color diskColor, Color outlineColor)
        : this(innerRadius, outerRadius, Percent.Zero, Percent.Zero, Angle.Empty, Angle.Empty, diskColor, outlineColor, 1.0F, PointF.Empty) {}

        /// <summary>
        /// Initializes an instance of the <see cref="Disk"/> class.
        /// </summary>
        public Disk(Percent innerRadius, Percent outerRadius, Color diskColor, Color outlineColor, float penWidth)
        : this(innerRadius, outerRadius, Percent.Zero, Percent.Zero, Angle.Empty, Angle.Empty, diskColor, outlineColor, penWidth, PointF.Empty) {}

        /// <summary>
        /// Initializes an instance of the <see cref="Disk"/> class.
        /// </summary>
        public Disk(Percent innerRadius, Percent outerRadius, Color diskColor, Color outlineColor, float penWidth, PointF origin)
        : this(innerRadius, outerRadius, Percent.Zero, Percent.Zero, Angle.Empty, Angle.Empty, diskColor, outlineColor, penWidth, origin) {}

        /// <summary>
        /// Initializes an instance of the <see cref="Disk"/> class.
        /// </summary>
        public Disk(Percent innerRadius, Percent outerRadius, Percent innerCutRadius, Percent outerCutRadius, Angle startAndgle, Angle sweepAngle, Color diskColor, Color outlineColor)
        : this(innerRadius, outerRadius, innerCutRadius, outerCutRadius, startAndgle, sweepAngle, diskColor, outlineColor, 1.0F, PointF.Empty) {}

        /// <summary>
        /// Initializes an instance of the <see cref="Disk"/> class.
        /// </summary>
        public Disk(Percent innerRadius, Percent outerRadius, Percent innerCutRadius, Percent outerCutRadius, Angle startAndgle, Angle sweepAngle, Color diskColor, Color outlineColor, float penWidth)
        : this(innerRadius, outerRadius, innerCutRadius, outerCutRadius, startAndgle, sweepAngle, diskColor, outlineColor, penWidth, PointF.Empty) {}

        /// <summary>
        /// Initializes an instance of the <see cref="Disk"/> class.
        /// </summary>
        public Disk(Percent innerRadius, Percent outerRadius, Percent innerCutRadius, Percent outerCutRadius, Angle startAndgle, Angle sweepAngle, Color diskColor, Color outlineColor, float penWidth, PointF origin)
        : base(0.0, 0.0, 360.0, 360.0, innerRadius, outerRadius, origin) {
            // innerRadius goes to the base only; the path uses outerRadius and the two cut radii.
            _diskPath = new GraphicsPath();

            // Setup the outer circle
            RectangleF outerCircleTemplate = new RectangleF(-outerRadius.Value, -outerRadius.Value, outerRadius.Value * 2.0F, outerRadius.Value * 2.0F);

            // A cut figure is added only when outerCutRadius is positive. The path keeps
            // GraphicsPath's default alternate fill, so where this figure overlaps the outer
            // circle the crossings are even and that sector is left unfilled.
            if(outerCutRadius.Value > 0) {
                RectangleF outerCutCircleTemplate = new RectangleF(-outerCutRadius.Value, -outerCutRadius.Value, outerCutRadius.Value * 2.0F, outerCutRadius.Value * 2.0F);

                // The cut starts as a radial line straight up (negative y), from the inner cut
                // radius out to the outer one.
                _diskPath.AddLine(new PointF(0.0F, -innerCutRadius.Value), new PointF(0.0F, -outerCutRadius.Value));
                // GDI+ treats -90 degrees as straight up and sweeps clockwise on screen, so a
                // sweep of 90 runs from the top round to the right-hand side.
                _diskPath.AddArc(outerCutCircleTemplate, -90.0F, (float)sweepAngle.DecimalDegrees);
                // Reversing makes the figure end at (0, -innerCutRadius), which is where the inner
                // arc begins, so the two arcs join without a stray line.
                _diskPath.Reverse();

                if(innerCutRadius.Value > 0) {
                    RectangleF innerCutCircleTemplate = new RectangleF(-innerCutRadius.Value, -innerCutRadius.Value, innerCutRadius.Value * 2.0F, innerCutRadius.Value * 2.0F);
                    _diskPath.AddArc(innerCutCircleTemplate, -90.0F, (float)sweepAngle.DecimalDegrees); 
                }

                // Closing joins back to the end of the outer arc. With an inner arc this gives an
                // annular sector; with innerCutRadius zero the figure ends at the centre and gives
                // a pie wedge.
                _diskPath.CloseFigure();
            }

            // The outer circle is a separate figure, centred on the origin with a diameter of
            // twice outerRadius.
            _diskPath.AddEllipse(outerCircleTemplate);

            // The rotation applies to the finished path, so the cut moves away from the top by
            // startAngle, clockwise on screen for positive values.
            if(!startAndgle.IsEmpty) {
                Matrix rotation = new Matrix();
                rotation.Rotate((float)startAndgle.DecimalDegrees);
                _diskPath.Transform(rotation);
                rotation.Dispose();
            }

            _fillBrush = new SolidBrush(diskColor);
            _outlinePen = new Pen(outlineColor, penWidth);
        }

        #region IVectorStyleHolder Interface

        public Color DiskColor {
            get { return _fillBrush.Color; }
            set {
                // Only a real change invalidates, so setting the same colour again causes no
                // redraw.
                if(!_fillBrush.Color.Equals(value)) {
                    _fillBrush.Color = value;
                    OnInvalidated();
                }
            }
        }

        public Color OutlineColor {
            get { return _outlinePen.Color; }
            set {
                if(!_outlinePen.Color.Equals(value)) {
                    _outlinePen.Color = value;
                    OnInvalidated();
                }
            }
        }
        #endregion

        #region Overridden Methods
        protected override void OnResize(Matrix reverseTransform, Matrix worldTransform) {
            base.OnResize(reverseTransform, worldTransform);
            // The pen takes reverseTransform, so its stroke width is set against that matrix
            // instead of growing with the scaled path.
            _outlinePen.Transform = reverseTransform;
        }

        protected override void OnPaint(TorveLin.Drawing.GraphicsContextBase buffer) {
            base.OnPaint(buffer);
            // Filling before stroking keeps the outline visible on top of the fill.
            buffer.Graphics.FillPath(_fillBrush, _diskPath);
            buffer.Graphics.DrawPath(_outlinePen, _diskPath);
        }

        override protected void Dispose(bool disposing) {
            // The IsDisposed guard stops a repeated Dispose from releasing the GDI+ objects twice;
            // the references are cleared only when disposing is true.
            if(!IsDisposed) {
                _diskPath.Dispose();
                _fillBrush.Dispose();
                _outlinePen.Dispose();
            }

            base.Dispose(disposing);

            if(disposing) {
                _diskPath = null;
                _fillBrush = null;
                _outlinePen = null;
            }
        }
        #endregion
    }
}
