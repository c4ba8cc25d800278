/*
 * Paints outlined and filled markers whose pixel size is kept between a minimum and a maximum,
 * using the same clamping as the image style. MatchCurrentExtent converts an extent to pixels
 * through the GraphicsContext. When either dimension is out of range, it returns a rectangle of
 * the limiting size centred on the original. Rectangles are painted with that extent. Paths are
 * copied and moved and scaled by a matrix so their bounds fill it. The setters keep minimum no
 * greater than maximum per dimension, while the constructors store their arguments unchecked.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TorveLin.Drawing.Styles
{
    public class ScaledMarkerStyle :
        UnscaledOutlinedFilledStyle,
        IScaledStyle,
        ICloneable<ScaledMarkerStyle>
    {
        private Size _MinimumSize;
        private Size _MaximumSize;

        /// <summary>
        /// A single static size sets both limits, so the marker is drawn at that pixel size
        /// whatever the extent.
        /// </summary>
        public ScaledMarkerStyle(Pen pen, SolidBrush brush, Size staticSize) : this(pen, brush, staticSize, staticSize)
        {
        }

        public ScaledMarkerStyle(Pen pen, SolidBrush brush, Size minimumSize, Size maximumSize) : base(pen, brush)
        {
            _MinimumSize = minimumSize;
            _MaximumSize = maximumSize;
        }

        public ScaledMarkerStyle(Color outlineColor, float outlineWidth, Color fillColor, Size staticSize) : this(outlineColor, outlineWidth, fillColor, staticSize, staticSize)
        {
        }

        public ScaledMarkerStyle(Color outlineColor, float outlineWidth, Color fillColor, Size minimumSize, Size maximumSize) : base(outlineColor, outlineWidth, fillColor)
        {
            _MinimumSize = minimumSize;
            _MaximumSize = maximumSize;
        }

        public Size MinimumSize
        {
            get { return _MinimumSize; }
            set
            {
                if (value.Width > _MaximumSize.Width)
                {
                    throw new ArgumentOutOfRangeException("MinimumSize", "The minimum width of an image cannot be greater than the maximum width.");
                }

                if (value.Height > _MaximumSize.Height)
                {
                    throw new ArgumentOutOfRangeException("MinimumSize", "The minimum height of an image cannot be greater than the maximum height.");
                }

                _MinimumSize = value;
            }
        }

        public Size MaximumSize
        {
            get { return _MaximumSize; }
            set
            {
                if (_MaximumSize.Equals(value))
                {
                    return;
                }

                if (value.Width < _MinimumSize.Width)
                {
                    throw new ArgumentOutOfRangeException("MaximumSize", "The maximum width of an image cannot be less than the minimum width.");
                }

                if (value.Height < _MinimumSize.Height)
                {
                    throw new ArgumentOutOfRangeException("MaximumSize", "The maximum height of an image cannot be less than the minimum height.");
                }

                _MaximumSize = value;
            }
        }

        /// <summary>
        /// Returns true for every context, so no inherited check can skip painting a marker.
        /// </summary>
        public override bool CanPaint(GraphicsContext context)
        {
            return true;
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            RectangleF objectExtent = path.GetBounds();
            RectangleF markerExtent = MatchCurrentExtent(context, objectExtent);

            // When the extent is already within the limits, the original path is painted directly,
            // with no copy or transform.
            if (!objectExtent.Equals(markerExtent))
            {
                // A zero width or height would divide by zero, so that axis keeps a scale of 1.
                float xScale = objectExtent.Width == 0 ? 1 : markerExtent.Width / objectExtent.Width;
                float yScale = objectExtent.Height == 0 ? 1 : markerExtent.Height / objectExtent.Height;
                using (Matrix matrix = new Matrix())
                {
                    // Moves the bounds' corner to the origin, scales, then moves to the marker's
                    // corner. Example: bounds (10,10,4,2) and marker (8,9,8,4) give scales 2 and
                    // 2, so (10,10) maps to (8,9) and (14,12) to (16,13). The centring term is
                    // zero on a scaled axis and half the marker size on a zero-size axis, which
                    // places a flat path across the marker's centre.
                    matrix.Translate(-objectExtent.X, -objectExtent.Y, MatrixOrder.Append);
                    matrix.Scale(xScale, yScale, MatrixOrder.Append);
                    matrix.Translate(markerExtent.X + (markerExtent.Width - objectExtent.Width * xScale) / 2, markerExtent.Y + (markerExtent.Height - objectExtent.Height * yScale) / 2, MatrixOrder.Append);

                    // The caller's path is cloned so the transform leaves it untouched, and the
                    // copy is disposed after painting.
                    using (GraphicsPath transformed = path.Clone() as GraphicsPath)
                    {
                        transformed.Transform(matrix);

                        base.OnPaint(context, transformed);
                    }
                }
            }
            else
            {
                base.OnPaint(context, path);
            }
        }

        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            base.OnPaint(context, MatchCurrentExtent(context, rectangle));
        }

        internal override RectangleF MatchCurrentExtent(GraphicsContext context, RectangleF objectExtent)
        {
            // If any dimension is below the minimum, the minimum size is used even when the other
            // dimension exceeds the maximum.
            Size pixelSize = Size.Round(context.ToPixelSize(objectExtent));

            if (pixelSize.Width < _MinimumSize.Width || pixelSize.Height < _MinimumSize.Height || pixelSize.Width > _MaximumSize.Width || pixelSize.Height > _MaximumSize.Height)
            {
                if (pixelSize.Width < _MinimumSize.Width || pixelSize.Height < _MinimumSize.Height)
                {
                    pixelSize = _MinimumSize;
                }
                else if (pixelSize.Width > _MaximumSize.Width || pixelSize.Height > _MaximumSize.Height)
                {
                    pixelSize = _MaximumSize;
                }

                PointF center = RectangleFHelper.Center(objectExtent);
                SizeF projectedSize = context.ToProjectedSize(pixelSize);

                return RectangleFHelper.CenterOn(new RectangleF(0, 0, projectedSize.Width, projectedSize.Height), center);
            }

            return objectExtent;
        }

        public new ScaledMarkerStyle Clone()
        {
            // Rebuilt from the outline colour, pen width and fill colour instead of being given
            // this style's pen and brush objects.
            return new ScaledMarkerStyle(OutlineColor, PenWidth, FillColor, _MinimumSize, _MaximumSize);
        }
    }
}
