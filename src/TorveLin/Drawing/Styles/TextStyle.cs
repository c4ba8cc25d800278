/*
 * Holds the font, colors, alignment and optional target height used for labels, and places and
 * draws text with them. The two MatchCurrentExtent overloads position text against an object's
 * extent: one moves a real GraphicsPath, the other only estimates a rectangle from the string
 * length. The public OnPaint overloads either draw a string with DrawString or turn it into a path
 * scaled to TextHeight and pass it to the protected path overload, which fills an optional
 * background box and then the glyphs. One SolidBrush serves both colors, so its color is switched
 * while painting and kept in step with TextColor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using TorveLin.Shapes;
using System.ComponentModel;

namespace TorveLin.Drawing.Styles
{
    public class TextStyle :
        Style,
        ICloneable<TextStyle>
    {

        /// <summary>
        /// The only brush. It paints both the background box and the glyphs, so OnPaint(context,
        /// path) sets it to _BackColor and then back to _TextColor.
        /// </summary>
        private System.Drawing.SolidBrush _Brush;
        private System.Drawing.Color _BackColor;
        private System.Drawing.Color _TextColor;
        private System.Drawing.Font _Font;
        private LabelAlignment _Alignment = LabelAlignment.Centroid;
        private LabelAlignmentPrecision _AlignmentPrecision = LabelAlignmentPrecision.Low;
        private Angle _Angle;
        /// <summary>
        /// Half of Font.Size and Font.Height, set once in the constructor; the font cannot be
        /// replaced later, so they stay in step with it. The string overload of MatchCurrentExtent
        /// uses them as the width per character and the line height.
        /// </summary>
        internal float HalfFontSize;
        internal float HalfFontHeight;
        /// <summary>
        /// Read through ToKilometers; zero leaves text at its natural size.
        /// </summary>
        private Distance _TextHeight;
        private bool _IsAngleAutomatic = true;

        /// <summary>
        /// Both brush and font must be non-null, and the brush's current color becomes TextColor.
        /// </summary>
        public TextStyle (System.Drawing.Font font, System.Drawing.SolidBrush brush, LabelAlignment alignment, LabelAlignmentPrecision alignmentPrecision)
        {
            if (brush == null)
            {
                throw new ArgumentNullException("brush", "Text styles cannot have a null brush.");
            }

            if (font == null)
            {
                throw new ArgumentNullException("font", "Text styles cannot have a null text font.");
            }

            _Brush = brush;
            _TextColor = _Brush.Color;
            _Font = font;
            _Alignment = alignment;
            _AlignmentPrecision = alignmentPrecision;
            HalfFontSize = _Font.Size * 0.5f;
            HalfFontHeight = _Font.Height * 0.5f;
        }

        [Browsable(true)]
        [TypeConverter(typeof(AngleConverter))]
        [Description("Gets or sets whether the angle of the text should automatically match geographic orientation or be a static angle.")]
        public bool IsAngleAutomatic
        {
            get { return _IsAngleAutomatic; }
            set
            {
                if (_IsAngleAutomatic.Equals(value))
                {
                    return;
                }

                _IsAngleAutomatic = value;
            }
        }

        [Browsable(true)]
        [Category("Style")]
        [TypeConverter(typeof(AngleConverter))]
        [Description("Gets or sets the text angle (alignment).")]
        public Angle Angle
        {
            get { return _Angle; }
            set
            {
                if (_Angle.Equals(value))
                {
                    return;
                }

                _Angle = value;
            }
        }

        /// <summary>
        /// Gives subclasses and Clone the shared brush, whose color may be the background color
        /// while a background is being filled.
        /// </summary>
        protected System.Drawing.SolidBrush Brush
        {
            get { return _Brush; }
        }

        [TypeConverter(typeof(ColorConverter))]
        [Browsable(true)]
        [Category("Style")]
        [Description("Gets or sets the color of the text, also known as the foreground color.")]
        public System.Drawing.Color TextColor
        {
            get { return _TextColor; }
            // The field is set first and the brush second, under SyncRoot, so a later paint that
            // restores the brush from _TextColor uses the new color.
            set
            {
                _TextColor = value;

                lock (this.SyncRoot)
                {
                    _Brush.Color = value;
                }
            }
        }

        [TypeConverter(typeof(ColorConverter))]
        [Browsable(true)]
        [Category("Style")]
        [Description("Gets or sets the background color of the text, if the value is Color.Empty then no background is displayed.")]
        public System.Drawing.Color BackColor
        {
            get { return _BackColor; }
            // Color.Empty, the default, turns off the background box in OnPaint(context, path).
            set { _BackColor = value; }
        }

        [Browsable(true)]
        [TypeConverter(typeof(DistanceConverter))]
        [Category("Style")]
        [Description("Gets or sets the desired height of the text.")]
        public Distance TextHeight
        {
            get { return _TextHeight; }
            set { _TextHeight = value; }
        }

        [Browsable(false)]
        [Description("Gets the current font used to render the text.")]
        public System.Drawing.Font Font
        {
            get { return _Font; }
        }

        [Browsable(false)]
        [Description("Gets the alignment for the text.")]
        public LabelAlignment Alignment
        {
            get { return _Alignment; }
        }

        [Browsable(false)]
        [TypeConverter(typeof(TextAlignmentPrecisionConverter))]
        [Description("Gets the alignment accuracy for the text.")]
        public LabelAlignmentPrecision AlignmentPrecision
        {
            get { return _AlignmentPrecision; }
        }

        /// <summary>
        /// Transforms the caller's path in place and returns its new bounds. The matrix scales
        /// about the origin when TextHeight is positive and differs from the path height, moves the
        /// scaled top-left corner to the origin, then adds the alignment offset. Example: object
        /// (10, 20, 40, 30), path bounds (2, 3, 8, 4), TextHeight 2 gives scale 0.5 and scaled
        /// bounds (1, 1.5, 4, 2); TopLeft then translates by (6, 18), so the text spans (6, 18) to
        /// (10, 20), ending at the object's top-left corner.
        /// </summary>
        internal virtual RectangleF MatchCurrentExtent(RectangleF objectExtent, GraphicsPath text)
        {
            RectangleF textExtent = text.GetBounds();
            float scale = 1;
            Matrix matrix = new Matrix();

            float h = (float)_TextHeight.ToKilometers().Value;

            if (h > 0 && h != textExtent.Height)
            {
                scale = h / textExtent.Height;

                textExtent.X *= scale;
                textExtent.Y *= scale;
                textExtent.Height *= scale;
                textExtent.Width *= scale;

                matrix.Scale(scale, scale);
            }

            // Appended after the scale, so it subtracts the scaled corner.
            matrix.Translate(-textExtent.Left, -textExtent.Top, MatrixOrder.Append);

            // Left cases end at objectExtent.Left and right cases start at its right edge. Top
            // cases end at Top and bottom cases start at Bottom. Centroid is handled like
            // MiddleCenter, and an alignment that is not listed leaves the text at the origin.
            switch (_Alignment)
            {
                case LabelAlignment.TopLeft:
                    matrix.Translate(objectExtent.Left - textExtent.Width, objectExtent.Top - textExtent.Height, MatrixOrder.Append);
                    break;

                case LabelAlignment.TopCenter:
                    matrix.Translate((objectExtent.Left + (objectExtent.Width * 0.5f)) - (textExtent.Width * 0.5f), objectExtent.Top - textExtent.Height, MatrixOrder.Append);
                    break;

                case LabelAlignment.TopRight:
                    matrix.Translate(objectExtent.Right, objectExtent.Top - textExtent.Height, MatrixOrder.Append);
                    break;

                case LabelAlignment.MiddleLeft:
                    matrix.Translate(objectExtent.Left - textExtent.Width, (objectExtent.Top + (objectExtent.Height * 0.5f)) - (textExtent.Height * 0.5f), MatrixOrder.Append);
                    break;

                case LabelAlignment.MiddleCenter:
                case LabelAlignment.Centroid:
                    matrix.Translate((objectExtent.Left + (objectExtent.Width * 0.5f)) - (textExtent.Width * 0.5f), (objectExtent.Top + (objectExtent.Height * 0.5f)) - (textExtent.Height * 0.5f), MatrixOrder.Append);
                    break;

                case LabelAlignment.MiddleRight:
                    matrix.Translate(objectExtent.Left + objectExtent.Width, (objectExtent.Top + (objectExtent.Height * 0.5f)) - (textExtent.Height * 0.5f), MatrixOrder.Append);
                    break;

                case LabelAlignment.BottomLeft:
                    matrix.Translate(objectExtent.Left - textExtent.Width, objectExtent.Bottom, MatrixOrder.Append);
                    break;

                case LabelAlignment.BottomCenter:
                    matrix.Translate((objectExtent.Left + (objectExtent.Width * 0.5f)) - (textExtent.Width * 0.5f), objectExtent.Bottom, MatrixOrder.Append);
                    break;

                case LabelAlignment.BottomRight:
                    matrix.Translate(objectExtent.Right, objectExtent.Bottom, MatrixOrder.Append);
                    break;
            }

            text.Transform(matrix);
            matrix.Dispose();

            return text.GetBounds();
        }

        /// <summary>
        /// Estimates the rectangle without measuring the text: the width is HalfFontSize per
        /// character and the height is HalfFontHeight, both scaled so that a positive TextHeight
        /// becomes the height. Null or empty text returns objectExtent unchanged. Example: "ABC"
        /// with a 10-point font whose Height is 16 gives 15 × 8; TextHeight 4 gives scale 0.5 and a
        /// 7.5 × 4 rectangle.
        /// </summary>
        internal virtual RectangleF MatchCurrentExtent(RectangleF objectExtent, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return objectExtent;
            }

            SizeF textExtent = new SizeF(HalfFontSize * text.Length, HalfFontHeight);
            PointF point = PointF.Empty;

            float h = (float)_TextHeight.ToKilometers().Value;
            float scale;

            if (h > 0 && h != textExtent.Height)
            {
                scale = h / textExtent.Height;

                textExtent.Height *= scale;
                textExtent.Width *= scale;
            }

            switch (_Alignment)
            {
                case LabelAlignment.TopLeft:
                    point = new PointF(objectExtent.Left - textExtent.Width, objectExtent.Top - textExtent.Height);
                    break;
                case LabelAlignment.TopCenter:
                    point = new PointF((objectExtent.Left + (objectExtent.Width * 0.5f)) - (textExtent.Width * 0.5f), objectExtent.Top - textExtent.Height);
                    break;

                case LabelAlignment.TopRight:
                    point = new PointF(objectExtent.Right, objectExtent.Top - textExtent.Height);
                    break;

                case LabelAlignment.MiddleLeft:
                    point = new PointF(objectExtent.Left - textExtent.Width, (objectExtent.Top + (objectExtent.Height * 0.5f)) - (textExtent.Height * 0.5f));
                    break;

                case LabelAlignment.MiddleCenter:
                case LabelAlignment.Centroid:

                    point = new PointF((objectExtent.Left + (objectExtent.Width * 0.5f)) - (textExtent.Width * 0.5f), (objectExtent.Top + (objectExtent.Height * 0.5f)) - (textExtent.Height * 0.5f));
                    break;

                case LabelAlignment.MiddleRight:
                    point = new PointF(objectExtent.Left + objectExtent.Width, (objectExtent.Top + (objectExtent.Height * 0.5f)) - (textExtent.Height * 0.5f));
                    break;

                case LabelAlignment.BottomLeft:
                    point = new PointF(objectExtent.Left - textExtent.Width, objectExtent.Bottom);
                    break;

                case LabelAlignment.BottomCenter:
                    point = new PointF((objectExtent.Left + (objectExtent.Width * 0.5f)) - (textExtent.Width * 0.5f), objectExtent.Bottom);
                    break;

                case LabelAlignment.BottomRight:
                    point = new PointF(objectExtent.Right, objectExtent.Bottom);
                    break;

                default:
                    point = PointF.Empty;
                    break;
            }

            return new RectangleF(point.X, point.Y, textExtent.Width, textExtent.Height);
        }

        protected override void OnPaintStarted(GraphicsContext context)
        {
        }

        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            throw new NotImplementedException("This OnPaint overload is not supported for text styles.");
        }

        /// <summary>
        /// The background covers the path's bounding box rather than its outline. It is drawn
        /// before the glyphs so they stay on top.
        /// </summary>
        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            if (!_BackColor.IsEmpty)
            {
                _Brush.Color = _BackColor;
                context.Graphics.FillRectangle(_Brush, path.GetBounds());
                _Brush.Color = _TextColor;
            }

            context.Graphics.FillPath(_Brush, path);
        }

        /// <summary>
        /// With a non-empty angle, the Graphics transform becomes a rotation about the centre of
        /// the pixel extent. The location is converted to unrotated pixels and rotated the opposite
        /// way about the same centre, so after the rotation the string starts at that pixel spot.
        /// context.Transform is restored afterwards. Without an angle, location is passed unchanged
        /// under the current transform.
        /// </summary>
        public virtual void OnPaint(GraphicsContext context, string text, Angle alignment, PointF location)
        {
            if (!alignment.IsEmpty)
            {
                Matrix m = new Matrix();

                PointF c = RectangleFHelper.Center(context.PixelExtent);

                m.RotateAt((float)alignment.DecimalDegrees, c);

                PointF p = RectangleFHelper.RotatePointF(context.ToPixelUnrotated(location), alignment.Multiply(-1), c);

                context.Graphics.Transform = m;
                context.Graphics.DrawString(text, Font, Brush, p);
                context.Graphics.Transform = context.Transform;
                m.Dispose();
            }
            else
            {
                context.Graphics.DrawString(text, Font, Brush, location.X, location.Y);
            }
        }

        /// <summary>
        /// Builds a path from the text, moves its top-left corner to the origin, rotates it about
        /// that corner, scales it to TextHeight in pixels and moves it to the pixel position of
        /// rectangle.Location; the rectangle's size is ignored. The path is now in pixel units, so
        /// the Graphics transform is reset for painting and restored afterwards.
        /// </summary>
        public virtual void OnPaint(GraphicsContext context, string text, Angle alignment, RectangleF rectangle)
        {
            GraphicsPath path = new GraphicsPath();

            path.AddString(text, Font.FontFamily, (int)Font.Style, Font.Size, PointF.Empty, GeographicObject.DefaultStringFormat);

            PointF p = context.ToPixel(rectangle.Location);

            RectangleF bounds = path.GetBounds();

            Matrix m = new Matrix();
            m.Translate(-bounds.X, -bounds.Y, MatrixOrder.Append);

            if (!alignment.IsEmpty)
            {
                m.Rotate((float)alignment.DecimalDegrees, MatrixOrder.Append);
            }

            float size = (float)TextHeight.ToKilometers().Value;

            // Any nonzero TextHeight rescales the path. The divisor is the path height before
            // rotation, because the matrix has not been applied yet. Example: a 12-pixel path and
            // a TextHeight of 24 pixels give scale 2.
            if (size != 0)
            {
                SizeF s = context.ToPixelSize(new SizeF(size, size));

                size = s.Height / path.GetBounds().Height;

                m.Scale(size, size, MatrixOrder.Append);
            }

            m.Translate(p.X, p.Y, MatrixOrder.Append);

            path.Transform(m);

            context.Graphics.ResetTransform();
            OnPaint(context, path);
            m.Dispose();
            path.Dispose();

            context.Graphics.Transform = context.Transform;
        }

        #region IFormattable members
        public override string ToString(string format, IFormatProvider formatProvider)
        {
            return "Text (" + TextColor.ToString() + ")";
        }
        #endregion

        /// <summary>
        /// The copy gets its own font clone and a new brush of the same color, so a TextColor
        /// change on one does not reach the other. The constructor recomputes the half sizes, and
        /// the remaining fields are copied directly.
        /// </summary>
        public TextStyle Clone()
        {
            TextStyle clone = new TextStyle(Font.Clone() as Font, new SolidBrush(Brush.Color), Alignment, AlignmentPrecision);
            clone._BackColor = _BackColor;
            clone._Angle = _Angle;
            clone._TextHeight = _TextHeight;
            clone._IsAngleAutomatic = _IsAngleAutomatic;
            return clone;
        }
    }
}
