/*
 * Paints an image stretched into a box whose pixel size is held between a minimum and a maximum.
 * The path and stream constructors set both limits to the image's own size, so it paints at
 * natural resolution; the image constructors store the limits exactly as given. Both paint
 * overloads go through MatchCurrentExtent, which keeps the requested extent when its pixel size
 * fits the limits and otherwise swaps in a box of one limit's size on the same center. The path
 * overload paints into the path's bounding rectangle.
 */
using System;
using System.Drawing;
using System.Net;
using System.IO;

namespace TorveLin.Drawing.Styles
{
	public class ScaledImageStyle : ImageStyle, IScaledStyle, ICloneable<ScaledImageStyle>
	{
		private Size _MaximumSize;
		private Size _MinimumSize;

		public ScaledImageStyle (string filePath)
			: base(filePath)
		{
			// Make the image style display at natural resolution:
			_MinimumSize = Image.Size;
			_MaximumSize = Image.Size;
		}

		public ScaledImageStyle (Stream stream)
			: base(stream)
		{
			// Make the image style display at natural resolution:
			_MinimumSize = Image.Size;
			_MaximumSize = Image.Size;
		}

		public ScaledImageStyle (Image image)
			: this(image, image.Size, image.Size)
		{ }

		public ScaledImageStyle (Image image, Size staticSize)
			: this(image, staticSize, staticSize)
		{ }

		public ScaledImageStyle (Image image, Size minimumSize, Size maximumSize)
			: base(image)
		{
			// Unlike the property setters, these limits are stored without checking that the
			// minimum fits inside the maximum.
			_MinimumSize = minimumSize;
			_MaximumSize = maximumSize;
		}

		public static ScaledImageStyle FromFile (string filePath)
		{
			return new ScaledImageStyle(filePath);
		}

		public static ScaledImageStyle FromStream(Stream stream)
		{
			return new ScaledImageStyle(stream);
		}

		public static ScaledImageStyle FromUri(Uri uri)
		{
			return new ScaledImageStyle(DownloadCopy(uri));
		}

		public Size MinimumSize
		{
			get
			{
				return _MinimumSize;
			}
			set
			{
				// Each check is against the current maximum, so to raise both limits past the old
				// maximum, set MaximumSize first.
				if (value.Width > _MaximumSize.Width)
				{
					throw new ArgumentOutOfRangeException("MinimumSize",
						@"The minimum width of an image cannot be greater than the maximum width.");
				}
				if (value.Height > _MaximumSize.Height)
				{
					throw new ArgumentOutOfRangeException("MinimumSize",
						@"The minimum height of an image cannot be greater than the maximum height.");
				}
				_MinimumSize = value;
			}
		}

		public Size MaximumSize
		{
			get
			{
				return _MaximumSize;
			}
			set
			{
				// An equal value returns at once, before the checks; MinimumSize has no such early
				// return.
				if (_MaximumSize.Equals(value))
				{
					return;
				}
				if (value.Width < _MinimumSize.Width)
				{
					throw new ArgumentOutOfRangeException("MaximumSize",
						@"The maximum width of an image cannot be less than the minimum width.");
				}
				if (value.Height < _MinimumSize.Height)
				{
					throw new ArgumentOutOfRangeException("MaximumSize",
						@"The maximum height of an image cannot be less than the minimum height.");
				}
				_MaximumSize = value;
			}
		}

		protected override void OnPaint (GraphicsContext context, RectangleF rectangle)
		{
			// The whole source image, in pixels, is stretched into the adjusted extent after it is
			// turned into unrotated pixels and rounded to whole pixels.
			context.Graphics.DrawImage(Image,
										Rectangle.Round(context.ToPixelUnrotated(MatchCurrentExtent(context, rectangle))),
										0, 0, Image.Width, Image.Height,
										GraphicsUnit.Pixel, GraphicsContext.TransparentAttribute);
		}

		protected override void OnPaint (GraphicsContext context, GraphicsPath path)
		{
			OnPaint(context, path.GetBounds());
		}

		internal override RectangleF MatchCurrentExtent (GraphicsContext context, RectangleF objectExtent)
		{
			SizeF size = context.ToPixelSize(objectExtent);
			// Each side is rounded to the nearest pixel, so a width of 31.6 is counted as 32.
			Size pixelSize = new Size((int)Math.Round(size.Width), (int)Math.Round(size.Height));

			// Both sides are replaced together. With limits of 16x16 and 32x32, a 10x40 extent has
			// a width below the minimum, so it becomes 16x16 even though its height was over the
			// maximum.
			if (pixelSize.Width < _MinimumSize.Width ||
				pixelSize.Height < _MinimumSize.Height ||
				pixelSize.Width > _MaximumSize.Width ||
				pixelSize.Height > _MaximumSize.Height)
			{
				// Adjust size to be between configured limits:
				if (pixelSize.Width < _MinimumSize.Width || pixelSize.Height < _MinimumSize.Height)
				{
					pixelSize = _MinimumSize;
				}
				else if (pixelSize.Width > _MaximumSize.Width || pixelSize.Height > _MaximumSize.Height)
				{
					pixelSize = _MaximumSize;
				}
				SizeF projectNewSize = context.ToProjectedSize(pixelSize);
				// Create bounding box with point being the center:
				PointF center = RectangleFHelper.Center(objectExtent);
				// The new box is in projected units and keeps the center of the original extent.
				return RectangleFHelper.CenterOn(new RectangleF(0, 0, projectNewSize.Width, projectNewSize.Height), center);
			}
			else
			{
				// Jsut reuse the evalope this time:
				return objectExtent;
			}
		}

		#region ICloneable<ScaledImageStyle> Implementation

		public new ScaledImageStyle Clone()
		{
			ScaledImageStyle clone = new ScaledImageStyle(Image.Clone() as Image, _MinimumSize, _MaximumSize);
			// The clone gets its own copy of the image and is marked as owning it.
			clone._IsImageOwned = true;
			return clone;
		}

		#endregion
	}

}
