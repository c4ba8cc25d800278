/*
 * Draws a circular outline of a given radius around an origin on a radial control. The constructor
 * builds an ellipse path centred at zero and a pen. OnResize hands the pen the reverse transform,
 * and OnPaint lets the base paint first, then strokes the path on top. Changing OutlineColor
 * repaints only when the colour differs.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

using TorveLin;
using TorveLin.Drawing;
using TorveLin.Controls;

namespace TorveLin.Gps.Controls {
    public class Ring : RadialObject, IOutlinedStyle {
        GraphicsPath _diskPath;
        Pen _outlinePen;

        /// <summary>
        /// Initializes an instance of the <see cref="Ring"/>
        /// </summary>
        public Ring(Percent radius, Color outlineColor)
        : this(radius, outlineColor, 1.0F, PointF.Empty) {}

        /// <summary>
        /// Initializes an instance of the <see cref="Ring"/>
        /// </summary>
        public Ring(Percent radius, Color outlineColor, float penWidth)
        : this(radius, outlineColor, penWidth, PointF.Empty) {}

        /// <summary>
        /// Initializes an instance of the <see cref="Ring"/> class.
        /// </summary>
        public Ring(Percent radius, Color outlineColor, float penWidth, PointF origin)
        : base(0.0, 0.0, 1.0, 1.0, radius, radius, origin) {
            _diskPath = new GraphicsPath();

            // Set the outer path
            RectangleF outerCircleTemplate = new RectangleF(-radius.Value, -radius.Value, radius.Value * 2.0F, radius.Value * 2.0F);
            _diskPath.AddEllipse(outerCircleTemplate);

            _outlinePen = new Pen(outlineColor);
            _outlinePen.Width = penWidth;
        }

        #region Overridden Methods
        protected override void OnResize(Matrix reverseTransform, Matrix worldTransform) {
            base.OnResize(reverseTransform, worldTransform);
            // Pen.Transform affects how the stroke is drawn, so the outline follows the reverse
            // transform supplied here rather than only the world transform.
            _outlinePen.Transform = reverseTransform;
        }

        protected override void OnPaint(TorveLin.Drawing.GraphicsContextBase buffer) {
            base.OnPaint(buffer);
            buffer.Graphics.DrawPath(_outlinePen, _diskPath);
        }

        override protected void Dispose(bool disposing) {
            // The path and pen are disposed only on the first call, guarded by IsDisposed. Their
            // references are cleared only when disposing is true.
            if(!IsDisposed) {
                _diskPath.Dispose();
                _outlinePen.Dispose();
            }

            base.Dispose(disposing);

            if(disposing) {
                _diskPath = null;
                _outlinePen = null;
            }
        }
        #endregion

        #region IVectorStyleHolder Interface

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

    }
}
