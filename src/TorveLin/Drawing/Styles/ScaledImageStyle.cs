/*
 * Draws an image whose pixel size on the surface is kept between a minimum and a maximum size.
 * Every paint request, for a rectangle or for a path's bounds, goes through MatchCurrentExtent.
 * That method converts the target extent to pixels through the GraphicsContext. When the result
 * falls outside the limits, it substitutes a rectangle of the limiting size centred on the same
 * point. The setters keep minimum no greater than maximum in each dimension, while the
 * constructors store their arguments unchecked.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;

namespace TorveLin.Drawing.Styles
{
    public class ScaledImageStyle :
        ImageStyle,
        IScaledStyle,
        ICloneable<ScaledImageStyle>
    {
        /// <summary>
        /// Limits in device pixels, compared against the rounded pixel size of each extent.
        /// </summary>
        private Size _MinimumSize;
        private Size _MaximumSize;

        public ScaledImageStyle(string filePath) : base(filePath)
        {
            // Loading from a file or stream sets both limits to the image's own size, so it is
            // drawn at that one pixel size whatever the extent.
            _MinimumSize = Image.Size;
            _MaximumSize = Image.Size;
        }

        public ScaledImageStyle(Stream stream) : base(stream)
        {
            _MinimumSize = Image.Size;
            _MaximumSize = Image.Size;
        }

        public ScaledImageStyle(Image image) : this(image, image.Size, image.Size)
        {
        }

        public ScaledImageStyle(Image image, Size staticSize) : this(image, staticSize, staticSize)
        {
        }

        public ScaledImageStyle(Image image, Size minimumSize, Size maximumSize) : base(image)
        {
            _MinimumSize = minimumSize;
            _MaximumSize = maximumSize;
        }

        public static ScaledImageStyle FromFile(string filePath)
        {
            return new ScaledImageStyle(filePath);
        }

        public static ScaledImageStyle FromStream(Stream stream)
        {
            return new ScaledImageStyle(stream);
        }

        public static ScaledImageStyle FromUri(Uri uri)
        {
            // Whatever DownloadCopy returns is handed to the constructor overload that matches its
            // type.
            return new ScaledImageStyle(DownloadCopy(uri));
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

        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            base.OnPaint(context, MatchCurrentExtent(context, rectangle));
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            // A path is drawn into its bounding rectangle, after the same size limiting as a
            // rectangle.
            OnPaint(context, path.GetBounds());
        }

        internal override RectangleF MatchCurrentExtent(GraphicsContext context, RectangleF objectExtent)
        {
            Size pixelSize = Size.Round(context.ToPixelSize(objectExtent));

            // Example with limits 16x16 to 32x32: a 10x40 pixel extent has a width below the
            // minimum, and the minimum test runs first, so it becomes 16x16 even though its height
            // exceeds the maximum. A 40x20 extent becomes 32x32, and 20x24 is returned unchanged.
            // The whole size is replaced, so the extent's aspect ratio is not kept.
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

                // Centring on the original extent keeps the resized image over the same point.
                PointF center = RectangleFHelper.Center(objectExtent);
                SizeF projectedSize = context.ToProjectedSize(pixelSize);

                return RectangleFHelper.CenterOn(new RectangleF(0, 0, projectedSize.Width, projectedSize.Height), center);
            }

            return objectExtent;
        }

        public ScaledImageStyle Clone()
        {
            // The image itself is copied, and the clone is marked as owning that copy.
            ScaledImageStyle clone = new ScaledImageStyle(Image.Clone() as Image, _MinimumSize, _MaximumSize);
            clone._IsImageOwned = true;
            return clone;
        }
    }
}
