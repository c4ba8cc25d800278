/*
 * Draws a round marker set out from the centre of a radial gauge, with a larger fading halo and an
 * optional text label. The constructor builds two ellipse paths centred on the origin, shifts both
 * by the radius, and wraps the larger one in a path gradient brush; the FillColor setter then
 * gives that brush its colour blend, so the brush must exist before FillColor is first set.
 * OnResize keeps the outline pen in step with the transforms, and OnPaint fills, outlines,
 * overlays the halo, then draws the text.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

using TorveLin;
using TorveLin.Drawing;
using TorveLin.Controls;

namespace TorveLin.Gps.Controls {
    public class Blip : RadialObject, IOutlinedFilledStyle {
        GraphicsPath _blipPath;
        SolidBrush _fillBrush;
        Pen _outlinePen;
        GraphicsPath _effectPath;
        PathGradientBrush _effectBrush;
        string _text;
        SolidBrush _textBrush;
        Font _font;
        RectangleF _layoutRectangle;
        bool _isTextVisible;

        /// <summary>
        /// Initializes an instance of the <see cref="Blip"/>
        /// </summary>
        public Blip(Percent radius, Percent size, Color fillColor, Color outlineColor)
        : this(radius, size, fillColor, outlineColor, 1.0F) {}

        /// <summary>
        /// Initializes an instance of the <see cref="Blip"/> class.
        /// </summary>
        public Blip(Percent radius, Percent size, Color fillColor, Color outlineColor, float penWidth)
        : this(radius, size, fillColor, outlineColor, penWidth, DisposalManager.Font("Tahoma", 6.0F, FontStyle.Regular), Color.Black, String.Empty) {}

        /// <summary>
        /// Initializes an instance of the <see cref="Blip"/> class.
        /// </summary>
        public Blip(Percent radius, Percent size, Color fillColor, Color outlineColor, float penWidth, Font font, Color textColor, string text)
        : base(0.0, 360.0, radius, radius) {
            _font = font;
            _textBrush = DisposalManager.SolidBrush(textColor);

            _blipPath = new GraphicsPath();

            // The size value is the blip's diameter and the offset is minus half of it, so the
            // ellipse is centred on the origin: a size of 0.1 gives bounds (-0.05, -0.05, 0.1,
            // 0.1).
            float dimension = size.Value;
            float offset = -dimension * 0.5F;

            RectangleF bounds = new RectangleF(offset, offset, dimension, dimension);

            _blipPath.AddEllipse(bounds);

            _effectPath = new GraphicsPath();

            // The halo is three times the blip's size about the same centre: 0.1 becomes bounds
            // (-0.15, -0.15, 0.3, 0.3).
            dimension *= 3.0F;
            offset *= 3.0F;

            RectangleF effectBounds = new RectangleF(offset, offset, dimension, dimension);

            _effectPath.AddEllipse(effectBounds);

            // The brush starts as Color.Empty so the FillColor assignment at the end differs and
            // builds the halo blend; if fillColor is itself Color.Empty that setter does nothing
            // and the gradient keeps its default colours.
            _fillBrush = new SolidBrush(Color.Empty);
            _outlinePen = new Pen(outlineColor);
            _outlinePen.Width = penWidth;
            
            // Set the outline
            PointF offsetPoint = new PointF(0.0F, -radius.Value);

            // Create a matrix to translate the outline path into position
            Matrix offsetTransform = new Matrix();
            // Both paths move by (0, -radius), so a radius of 0.8 puts the blip's centre at (0,
            // -0.8).
            offsetTransform.Translate(offsetPoint.X, offsetPoint.Y);

            // Transform the path into position
            _blipPath.Transform(offsetTransform);

            // Transform the effect path into position
            _effectPath.Transform(offsetTransform);

            // Set the gradient
            _effectBrush = new PathGradientBrush(_effectPath);
            
            // Dispose of matrix
            offsetTransform.Dispose();

            // Must follow the creation of _effectBrush, because the FillColor setter writes the
            // brush's interpolation colours.
            FillColor = fillColor;
            Text = text;
        }

        protected RectangleF LayoutRectangle {
            get { return _layoutRectangle; }
            set { _layoutRectangle = value; }
        }

        public bool IsTextVisible {
            get { return _isTextVisible; }
            set {
                // Only a real change invalidates, so repeated assignments cause no repaint.
                if(!value.Equals(_isTextVisible)) {
                    _isTextVisible = value;
                    OnInvalidated();
                }
            }
        }

        public string Text {
            get { return _text; }
            set {
                if(!value.Equals(_text)) {
                    _text = value;
                    // Text is measured on the desktop graphics, in device units, because it is
                    // drawn with the transform reset and is never scaled with the gauge.
                    SizeF textSize = GraphicsContext.DesktopGraphics.MeasureString(_text, _font);
                    _layoutRectangle = RectangleFHelper.CenterOn(new RectangleF(0, 0, textSize.Width, textSize.Height), PointF.Empty);
                    OnInvalidated();
                }
            }
        }
        
        #region Overridden Methods

        protected override void OnResize(Matrix reverseTransform, Matrix worldTransform) {
            base.OnResize(reverseTransform, worldTransform);
            // The pen takes the reverse matrix on every resize, so its outline follows that matrix
            // rather than the world scaling of the path.
            _outlinePen.Transform = reverseTransform;
        }

        protected override void OnPaint(GraphicsContextBase buffer) {
            base.OnPaint(buffer);
            // Order matters: the halo is filled last so its gradient lies over both the fill and
            // the outline.
            buffer.Graphics.FillPath(_fillBrush, _blipPath);
            buffer.Graphics.DrawPath(_outlinePen, _blipPath);
            buffer.Graphics.FillPath(_effectBrush, _effectPath);

            // Draw Text
            if(_isTextVisible) {
                // The saved transform maps the blip's centre to device coordinates, then the
                // transform is reset so the font draws at its own size; the saved matrix is put
                // back afterwards so later painting is unaffected.
                Matrix savedTransform = buffer.Graphics.Transform;
                RectangleF blipBounds = _blipPath.GetBounds();
                PointF[] blipCenter = new PointF[] { new PointF(blipBounds.X + blipBounds.Width * 0.5F, blipBounds.Y + blipBounds.Height * 0.5F) };
                savedTransform.TransformPoints(blipCenter);
                buffer.Graphics.ResetTransform();
                buffer.Graphics.DrawString(_text, _font, _textBrush, RectangleFHelper.CenterOn(_layoutRectangle, blipCenter[0]));
                buffer.Graphics.Transform = savedTransform;
                savedTransform.Dispose();
            }
        }

        override protected void Dispose(bool disposing) {
            // The IsDisposed check stops the drawing objects being disposed twice; the fields are
            // cleared only on an explicit dispose.
            if(!IsDisposed) {
                _blipPath.Dispose();
                _fillBrush.Dispose();
                _outlinePen.Dispose();
                _effectPath.Dispose();
                _effectBrush.Dispose();
            }

            base.Dispose(disposing);

            if(disposing) {
                _blipPath = null;
                _fillBrush = null;
                _outlinePen = null;
                _effectPath = null;
                _effectBrush = null;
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

        public Color FillColor {
            get { return _fillBrush.Color; }
            set {
                if(!FillColor.Equals(value)) {
                    _fillBrush.Color = value;

                    // Setup the brush color blend
                    ColorBlend effectColors = new ColorBlend();

                    // In a path gradient, position 0 is the path's edge and 1 its centre, so the
                    // halo fades from transparent at its rim through alpha 16 at 15% and alpha 96
                    // halfway to the solid fill colour at the blip's centre.
                    effectColors.Colors = new Color[] { Color.FromArgb(0, _fillBrush.Color),
                                                        Color.FromArgb(16, _fillBrush.Color),
                                                        Color.FromArgb(96, _fillBrush.Color),
                                                        _fillBrush.Color };
                    effectColors.Positions = new float[] { 0.0F, 0.15F, 0.5F, 1.0F };
                    _effectBrush.InterpolationColors = effectColors;
                    OnInvalidated();
                }
            }
        }
        #endregion

    }
}
