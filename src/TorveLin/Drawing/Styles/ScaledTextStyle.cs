/*
 * Positions and paints text labels whose on-screen height is kept between a minimum and a maximum
 * pixel height. Each paint overload converts the text's projected bounds to pixels through the
 * GraphicsContext. When the rounded height falls outside the range, it clamps that height,
 * converts it back to projected units and scales the path or layout rectangle by the ratio before
 * drawing. Heights already inside the range go straight to the TextStyle base. The
 * MatchCurrentExtent overloads place text against an object's extent according to Alignment, and
 * the two that take a context apply the same clamped scaling first. The path overloads of
 * MatchCurrentExtent move the caller's path in place, while path painting works on a clone.
 */
namespace TorveLin.Drawing.Styles
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    /// <summary>
    /// A text style that repaints text in the graphics context.
    /// </summary>
    public class ScaledTextStyle : TextStyle, IScaledTextStyle, ICloneable<ScaledTextStyle>
    {
        /// <summary>
        /// Upper bound, in pixels, for the drawn text height. Painting compares it with the rounded
        /// pixel height, while the context-aware MatchCurrentExtent overloads compare it with the
        /// unrounded height.
        /// </summary>
        private int _MaximumHeight;
        /// <summary>
        /// Lower bound, in pixels, compared the same way as _MaximumHeight.
        /// </summary>
        private int _MinimumHeight;

        /// <summary>
        /// Uses the font size, truncated to an int, as both bounds, so clamped text is forced to
        /// that single height; for example, a size of 10.75 gives 10 for both. Font.Size is in the
        /// font's own Unit, yet it is used directly here as a pixel count.
        /// </summary>
        public ScaledTextStyle(Font font, SolidBrush solidBrush,
            LabelAlignment alignment, LabelAlignmentPrecision alignmentPrecision)
            : this(font, solidBrush, alignment, alignmentPrecision, (int)font.Size, (int)font.Size)
        {
        }

        /// <summary>
        /// Pins both bounds to staticHeight, so any text outside that height is clamped to exactly
        /// it.
        /// </summary>
        public ScaledTextStyle(Font font, SolidBrush solidBrush,
           LabelAlignment alignment, LabelAlignmentPrecision alignmentPrecision, int staticHeight)
            : this(font, solidBrush, alignment, alignmentPrecision, staticHeight, staticHeight)
        {
        }

        /// <summary>
        /// Stores the bounds as given; only the property setters compare them with each other.
        /// </summary>
        public ScaledTextStyle(Font font, SolidBrush solidBrush,
            LabelAlignment alignment, LabelAlignmentPrecision alignmentPrecision,
            int minimumHeight, int maximumHeight)
            : base(font, solidBrush, alignment, alignmentPrecision)
        {
            _MinimumHeight = minimumHeight;
            _MaximumHeight = maximumHeight;
        }

        /// <summary>
        /// Gets or sets a positive integer number for the minimum height in pixels which the style
        /// will adjust the text to.
        /// </summary>
        /// <value>
        /// The default value is the size of the font.
        /// </value>
        /// <remarks>
        /// This style differs from the regular Scaled Text style by defining a minimum and maximum
        /// size for the text that will be drawn.
        /// </remarks>
        public int MinimumHeight
        {
            get { return _MinimumHeight; }
            set
            {
                // Compared against the current maximum, so to raise both bounds above the current
                // maximum you must set MaximumHeight first. A value equal to the maximum is
                // accepted.
                if (value > _MaximumHeight)
                    throw new ArgumentOutOfRangeException("MinimumSize",
                        "The minimum width of an image cannot be greater than the maximum width.");
                _MinimumHeight = value;
            }
        }

        /// <summary>
        /// Setting the current value again returns before the check. A value below MinimumHeight
        /// throws, so to lower both bounds below the current minimum you must set MinimumHeight
        /// first.
        /// </summary>
        public int MaximumHeight
        {
            get { return _MaximumHeight; }
            set
            {
                if (_MaximumHeight.Equals(value))
                    return;
                if (value < _MinimumHeight)
                    throw new ArgumentOutOfRangeException("MaximumSize",
                        "The maximum width of an image cannot be less than the minimum width.");
                _MaximumHeight = value;
            }
        }

        /// <summary>
        /// Moves the path in place so that it sits beside or over objectExtent according to
        /// Alignment, then returns its new bounds; no height clamping happens here. The first
        /// translation puts the path's bounding top-left at the origin, so the offsets that follow
        /// are absolute positions. Example: with extent (10, 20, 100, 50), text 30 by 8 and
        /// TopLeft, the offset is (10 - 30, 20 - 8) = (-20, 12), so the text's bottom-right meets
        /// the extent's top-left corner.
        /// </summary>
        internal override RectangleF MatchCurrentExtent(RectangleF objectExtent, GraphicsPath text)
        {
            RectangleF textBounds = text.GetBounds();
            Matrix transform = new Matrix();
            transform.Translate(-textBounds.Left, -textBounds.Top, MatrixOrder.Append);
            // For any Alignment value not listed, only the first translation applies, so the path
            // ends with its top-left at (0, 0).
            switch (Alignment)
            {
                case LabelAlignment.TopLeft:
                    transform.Translate(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Top - textBounds.Height,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.TopCenter:
                    transform.Translate(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Top - textBounds.Height,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.TopRight:
                    transform.Translate(objectExtent.Right,
                        objectExtent.Top - textBounds.Height,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.MiddleLeft:
                    transform.Translate(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.Centroid:
                case LabelAlignment.MiddleCenter:
                    transform.Translate(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.MiddleRight:
                    transform.Translate(
                        objectExtent.Left + objectExtent.Width,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.BottomLeft:
                    transform.Translate(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Bottom,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.BottomCenter:
                    transform.Translate(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Bottom,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.BottomRight:
                    transform.Translate(
                        objectExtent.Right,
                        objectExtent.Bottom,
                        MatrixOrder.Append);
                    break;
            }
            text.Transform(transform);
            transform.Dispose();

            return text.GetBounds();
        }

        /// <summary>
        /// Estimates the label rectangle without measuring any glyphs: the width is HalfFontSize
        /// per character and the height is HalfFontHeight. For example, with HalfFontSize 4 a
        /// five-character label is 20 wide whatever its letters. Null or empty text returns
        /// objectExtent unchanged.
        /// </summary>
        internal override RectangleF MatchCurrentExtent(RectangleF objectExtent, String text)
        {
            if (String.IsNullOrEmpty(text))
                return objectExtent;

            SizeF textBounds = new SizeF(HalfFontSize * text.Length, HalfFontHeight);
            PointF location = PointF.Empty;

            // Left alignments put the label's right edge on the extent's left edge, and Right
            // alignments put its left edge on the extent's right edge. Top alignments put its
            // bottom on the extent's top, and Bottom alignments put its top on the extent's
            // bottom. Middle, Center and Centroid center it on that axis.
            switch (Alignment)
            {
                case LabelAlignment.TopLeft:
                    location = new PointF(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Top - textBounds.Height);
                    break;
                case LabelAlignment.TopCenter:
                    location = new PointF(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Top - textBounds.Height);
                    break;
                case LabelAlignment.TopRight:
                    location = new PointF(
                        objectExtent.Right,
                        objectExtent.Top - textBounds.Height);
                    break;
                case LabelAlignment.MiddleLeft:
                    location = new PointF(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f);
                    break;
                case LabelAlignment.MiddleCenter:
                case LabelAlignment.Centroid:
                    location = new PointF(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f);
                    break;
                case LabelAlignment.MiddleRight:
                    location = new PointF(
                        objectExtent.Left + objectExtent.Width,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f);
                    break;
                case LabelAlignment.BottomLeft:
                    location = new PointF(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Bottom);
                    break;
                case LabelAlignment.BottomCenter:
                    location = new PointF(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Bottom);
                    break;
                case LabelAlignment.BottomRight:
                    location = new PointF(
                        objectExtent.Right,
                        objectExtent.Bottom);
                    break;
                default:
                    // An unlisted alignment gives a rectangle of the estimated size at (0, 0).
                    location = PointF.Empty;
                    break;
            }
            return new RectangleF(location.X, location.Y, textBounds.Width, textBounds.Height);
        }

        /// <summary>
        /// Indicates whether the specific <see cref="GraphicsContext"/> supports this style.
        /// </summary>
        public override Boolean CanPaint(GraphicsContext context)
        {
            // Returns true for every context, so this style is never skipped because of the
            // context.
            return true;
        }

        /// <summary>
        /// Paints a text path, clamping its pixel height into the range from _MinimumHeight to
        /// _MaximumHeight.
        /// </summary>
        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            RectangleF bounds = path.GetBounds();
            // The height is rounded to whole pixels before the comparison, so a path 9.6 pixels
            // tall counts as 10 and passes a minimum of 10.
            Size actualExtent = Size.Round(context.ToPixelSize(bounds));

            if (actualExtent.Height < _MinimumHeight || actualExtent.Height > _MaximumHeight)
            {
                if (actualExtent.Height < _MinimumHeight)
                    actualExtent.Height = _MinimumHeight;
                else actualExtent.Height = _MaximumHeight;

                // Converts the clamped pixel height back to projected units, and its ratio to the
                // current height becomes a uniform scale. Example: a path 4 pixels tall with a
                // minimum of 10, on a context with a fixed number of units per pixel, is scaled by
                // 10 / 4 = 2.5.
                SizeF size = context.ToProjectedSize(actualExtent);
                Single difference = size.Height / bounds.Height;
                Matrix scaling = new Matrix();
                // Matrix.Scale works about the origin, so the path's position is multiplied by the
                // same factor as its size.
                scaling.Scale(difference, difference);

                // Scales a clone so the caller's path keeps its geometry; the clone is disposed
                // once the base class has painted it.
                GraphicsPath clone = path.Clone() as GraphicsPath;
                clone.Transform(scaling);
                scaling.Dispose();

                base.OnPaint(context, clone);
                clone.Dispose();
                return;
            }

            base.OnPaint(context, path);
        }

        public override void OnPaint(GraphicsContext context,
            string text, Angle alignment, PointF location)
        {
            // Treats the point as a zero-size rectangle. Its pixel height of 0 is below any
            // positive minimum, and the zero-height guard in the rectangle overload then keeps the
            // scale at 1, so DrawString receives that zero-size rectangle at the point.
            OnPaint(context, text, alignment, new RectangleF(location.X, location.Y, 0f, 0f));
        }

        /// <summary>
        /// Draws text in a layout rectangle whose height is clamped to the pixel range. Only the
        /// rectangle that DrawString lays the text out in is resized; the Font itself is not.
        /// </summary>
        public override void OnPaint(GraphicsContext context,
             string text, Angle alignment, RectangleF rectangle)
        {
            Size actualExtent = Size.Round(context.ToPixelSize(rectangle));
            if (actualExtent.Height < _MinimumHeight || actualExtent.Height > _MaximumHeight)
            {
                if (actualExtent.Height < _MinimumHeight)
                    actualExtent.Height = _MinimumHeight;
                else actualExtent.Height = _MaximumHeight;

                SizeF size = context.ToProjectedSize(actualExtent);
                // A zero-height rectangle gives no ratio, so the scale stays 1 and the rectangle
                // keeps its size.
                Single difference = rectangle.Height > 0f ? size.Height / rectangle.Height : 1f;

                // Scaling width and height by the same factor and recentering on the old center
                // resizes the rectangle symmetrically. Example: 40 by 10 centered at (100, 50),
                // scaled by 2, becomes 80 by 20 with its top-left at (60, 40).
                PointF center = RectangleFHelper.Center(rectangle);
                rectangle.Width *= difference;
                rectangle.Height *= difference;
                rectangle = RectangleFHelper.CenterOn(rectangle, center);
                if (!alignment.IsEmpty)
                {
                    // Rotates a copy of the context transform about the center of the pixel
                    // extent, not about the text. Afterwards it puts context.Transform back on
                    // Graphics so later drawing is not rotated.
                    Matrix rotation = context.Transform.Clone();
                    rotation.RotateAt((Single)alignment.DecimalDegrees,
                        RectangleFHelper.Center(context.PixelExtent));
                    context.Graphics.Transform = rotation;
                    context.Graphics.DrawString(text, Font, Brush, rectangle);
                    context.Graphics.Transform = context.Transform;
                    rotation.Dispose();
                }
                else context.Graphics.DrawString(text, Font, Brush, rectangle);
                // The clamped case is fully drawn here; only heights already in range reach the
                // base class.
                return;
            }

            base.OnPaint(context, text, alignment, rectangle);
        }

        /// <summary>
        /// Context-aware version of the string estimate. It clamps the unrounded pixel height of
        /// the estimated size to the range, scales the estimate by the resulting factor, then
        /// positions it with the same alignment rules as above. Null or empty text returns
        /// objectExtent.
        /// </summary>
        internal RectangleF MatchCurrentExtent(GraphicsContext context,
            RectangleF objectExtent, String text)
        {
            if (String.IsNullOrEmpty(text))
                return objectExtent;

            SizeF textBounds = new SizeF(HalfFontSize * text.Length, HalfFontHeight);
            PointF location = PointF.Empty;
            // Zero means the height is already in range and no scaling is applied.
            Single scaling = 0f;
            SizeF actualSize = context.ToPixelSize(textBounds);
            if (actualSize.Height < _MinimumHeight || actualSize.Height > _MaximumHeight)
            {
                if (actualSize.Height < _MinimumHeight)
                    actualSize.Height = _MinimumHeight;
                else actualSize.Height = _MaximumHeight;

                // Example: at 2 units per pixel, an estimate 6 units tall is 3 pixels; under a
                // minimum of 12 the factor is 24 / 6 = 4, so a 20 by 6 estimate becomes 80 by 24.
                scaling = context.ToProjectedSize(actualSize).Height / textBounds.Height;
            }
            if (scaling > 0f)
            {
                location.X *= scaling;
                location.Y *= scaling;
                // Width is scaled together with height, so the estimate keeps its aspect ratio.
                textBounds.Height *= scaling;
                textBounds.Width *= scaling;
            }

            switch (Alignment)
            {
                case LabelAlignment.TopLeft:
                    location = new PointF(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Top - textBounds.Height);
                    break;
                case LabelAlignment.TopCenter:
                    location = new PointF(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Top - textBounds.Height);
                    break;
                case LabelAlignment.TopRight:
                    location = new PointF(
                        objectExtent.Right,
                        objectExtent.Top - textBounds.Height);
                    break;
                case LabelAlignment.MiddleLeft:
                    location = new PointF(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f);
                    break;
                case LabelAlignment.MiddleCenter:
                case LabelAlignment.Centroid:
                    location = new PointF(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f);
                    break;
                case LabelAlignment.MiddleRight:
                    location = new PointF(
                        objectExtent.Left + objectExtent.Width,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f);
                    break;
                case LabelAlignment.BottomLeft:
                    location = new PointF(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Bottom);
                    break;
                case LabelAlignment.BottomCenter:
                    location = new PointF(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Bottom);
                    break;
                case LabelAlignment.BottomRight:
                    location = new PointF(
                        objectExtent.Right,
                        objectExtent.Bottom);
                    break;
                default:
                    location = PointF.Empty;
                    break;
            }

            return new RectangleF(
                location.X,
                location.Y,
                textBounds.Width,
                textBounds.Height);
        }

        /// <summary>
        /// Works like the path overload without a context, but first scales the path uniformly so
        /// its pixel height falls inside the range, then aligns it. The caller's path is
        /// transformed in place, and its new bounds are returned.
        /// </summary>
        internal RectangleF MatchCurrentExtent(GraphicsContext context,
            RectangleF objectExtent, GraphicsPath text)
        {
            RectangleF textBounds = text.GetBounds();
            // Stays 0 when no clamping is needed, in which case the Scale step below is skipped.
            Single scaling = 0f;
            SizeF actualSize = context.ToPixelSize(textBounds);
            SizeF textSize;
            if (actualSize.Height < _MinimumHeight || actualSize.Height > _MaximumHeight)
            {
                if (actualSize.Height < _MinimumHeight)
                    actualSize.Height = _MinimumHeight;
                else actualSize.Height = _MaximumHeight;

                textSize = context.ToProjectedSize(actualSize);
                scaling = textSize.Height / textBounds.Height;
            }

            Matrix transform = new Matrix();
            if (scaling != 0f)
            {
                // Scaling about the origin maps the bounds' top-left (x, y) to (x * s, y * s). The
                // bounds are scaled the same way so that the translation below brings the scaled
                // path's top-left to the origin and alignment uses the scaled width and height.
                textBounds.X *= scaling;
                textBounds.Y *= scaling;
                textBounds.Height *= scaling;
                textBounds.Width *= scaling;

                // Applied to an empty matrix before the appended translations, so the path is
                // scaled first and translated after.
                transform.Scale(scaling, scaling);
            }
            transform.Translate(-textBounds.Left, -textBounds.Top, MatrixOrder.Append);
            switch (Alignment)
            {
                case LabelAlignment.TopLeft:
                    transform.Translate(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Top - textBounds.Height,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.TopCenter:
                    transform.Translate(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Top - textBounds.Height,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.TopRight:
                    transform.Translate(objectExtent.Right,
                        objectExtent.Top - textBounds.Height,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.MiddleLeft:
                    transform.Translate(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.Centroid:
                case LabelAlignment.MiddleCenter:
                    transform.Translate(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.MiddleRight:
                    transform.Translate(
                        objectExtent.Left + objectExtent.Width,
                        objectExtent.Top + objectExtent.Height * 0.5f - textBounds.Height * 0.5f,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.BottomLeft:
                    transform.Translate(
                        objectExtent.Left - textBounds.Width,
                        objectExtent.Bottom,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.BottomCenter:
                    transform.Translate(
                        objectExtent.Left + objectExtent.Width * 0.5f - textBounds.Width * 0.5f,
                        objectExtent.Bottom,
                        MatrixOrder.Append);
                    break;
                case LabelAlignment.BottomRight:
                    transform.Translate(
                        objectExtent.Right,
                        objectExtent.Bottom,
                        MatrixOrder.Append);
                    break;
            }
            // Changes the caller's path; a caller that still needs the original coordinates must
            // clone the path before calling.
            text.Transform(transform);
            transform.Dispose();

            return text.GetBounds();
        }

        #region ICloneable<ScaledTextStyle> Members

        /// <summary>
        /// Builds a copy with its own Font clone and a new SolidBrush of the same color, so
        /// disposing one style's font or brush leaves the other usable. It also copies both bounds,
        /// BackColor, Angle, TextHeight and IsAngleAutomatic. Because it is declared new, calling
        /// Clone through a TextStyle reference runs the base method instead.
        /// </summary>
        public new ScaledTextStyle Clone()
        {
            ScaledTextStyle clone = new ScaledTextStyle(
                Font.Clone() as Font,
                new SolidBrush(Brush.Color),
                Alignment,
                AlignmentPrecision,
                _MinimumHeight,
                _MaximumHeight);
            clone.BackColor = BackColor;
            clone.Angle = Angle;
            clone.TextHeight = TextHeight;
            clone.IsAngleAutomatic = IsAngleAutomatic;
            return clone;
        }

        #endregion
    }
}
