namespace TorveLin.Drawing.Styles
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Net;

	/// <summary>
	/// Summary description for ImageStyle.
	/// </summary>
	public class ImageStyle : Style, ICloneable<ImageStyle>
	{
		private Image _Image;
		internal bool _IsImageOwned;
		private Dictionary<Size, Image> _ScaledImages = new Dictionary<Size, Image>(16);

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="image">The image.</param>
		/// <exception cref="ArgumentNullException">image is null.</exception>
		public ImageStyle(Image image)
		{
			if( image == null )
			{
				throw new ArgumentNullException("image", "The image of an ImageStyle cannot be null.");
			}
			_Image = image;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="stream">The image.</param>
		/// <exception cref="ArgumentNullException">image is null.</exception>
		public ImageStyle(Stream stream)
		{
			if( stream == null )
			{
				throw new ArgumentNullException("image", "The image of an ImageStyle cannot be null.");
			}
			_Image = new Bitmap(stream);
			_IsImageOwned = true;
		}

		/// <summary>
		/// Creates an ImageStyle object from an image file.
		/// </summary>
		/// <param name="fileName">The path to the file.</param>
		public ImageStyle(string fileName)
		{
			_Image = new Bitmap(fileName);
			_IsImageOwned = true;
		}

		/// <summary>
		/// Gets the Image.
		/// </summary>
		/// <remarks>
		/// Dispoing the return object will cause some methods to break.
		/// </remarks>
		/// <example>
		/// Do not dispose the return object of this property if additional styling will
		/// occur after this call completed.
		/// </example>
		protected Image Image
		{
			get { return _Image; }
		}

		/// <summary>
		/// Prepares the instance immediately before the paint starts.
		/// </summary>
		/// <param name="context">The context of the paint operation.</param>
		protected override void OnPaintStarted(GraphicsContext context)
		{
		}

		#region Styling Methods

		/// <summary>
		/// Renders the style onto the graphics using threechnique most applicable to this instance.
		/// </summary>
		/// <param name="context">Target context.</param>
		/// <param name="rectangle">The projected RectangleF to paint.</param>
		/// <remarks>All subclasses must implement this.</remarks>
		protected void OnPaintRegular(GraphicsContext context, RectangleF rectangle)
		{
			if( rectangle.Height >= context.MinimumProjectedSize.Height )
			{
				context.Graphics.DrawImage(
					_Image,
					context.ToPixelUnrotatedCF(rectangle),
					0, 0,
					_Image.Width, _Image.Height,
					GraphicsUnit.Pixel,
					GraphicsContext.TransparentAttribute);
			}
		}

		/// <summary>
		/// Renders the style onto the graphics using threechnique most applicable to this instance.
		/// </summary>
		/// <param name="context">Target context.</param>
		/// <param name="rectangle">The projected RectangleF to paint.</param>
		/// <remarks>All subclasses must implement this.</remarks>
		protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
		{
			OnPaintRegular(context, rectangle);
		}

		/// <summary>
		/// Renders the style onto the graphics using threechnique most applicable to this instance.
		/// </summary>
		/// <param name="context">Target context.</param>
		/// <param name="path">The projected and calibrated GraphicsPath to paint.</param>
		/// <remarks>All subclasses must implement this.</remarks>
		protected override void OnPaint(GraphicsContext context, GraphicsPath path)
		{
			OnPaintRegular(context, path.GetBounds());
		}

		#endregion

		/// <summary>
		/// Converts this instance to a natural language representation included format options.
		/// </summary>
		/// <param name="format">The format for generation.</param>
		/// <param name="formatProvider">Format information for the output.</param>
		/// <returns>A natural language representation of this object as seen in the format.</returns>
		public override string ToString(string format, IFormatProvider formatProvider)
		{
			return "Image";
		}

		/// <summary>
		/// Disposes of the object.
		/// </summary>
		/// <param name="disposing">True if disposing unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if( _IsImageOwned && _Image != null )
			{
				try
				{
					_Image.Dispose();
				}
				catch
				{
				}
				finally
				{
					_Image = null;
				}
			}
			if( disposing && _ScaledImages != null )
			{
				try
				{
					_ScaledImages.Clear();
				}
				catch
				{
				}
				finally
				{
					_ScaledImages = null;
				}
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates an ImageStyle from an image file.
		/// </summary>
		/// <param name="filePath">The path to the image file.</param>
		/// <returns>A new ImageStyle.</returns>
		public static ImageStyle FromFile(string filePath)
		{
			return new ImageStyle(filePath);
		}

		/// <summary>
		/// Creates an ImageStyle from a stream containing an image.
		/// </summary>
		/// <param name="stream">The stream holding the image.</param>
		/// <returns>A new ImageStyle.</returns>
		public static ImageStyle FromStream(Stream stream)
		{
			return new ImageStyle(stream);
		}

		/// <summary>
		/// Creates an ImageStyle from an image downloaded from a URI.
		/// </summary>
		/// <param name="uri">The location of the image.</param>
		/// <returns>A new ImageStyle.</returns>
		public static ImageStyle FromUri(Uri uri)
		{
			return new ImageStyle(DownloadCopy(uri));
		}

		/// <summary>
		/// Downloads the response for a URI into a memory stream positioned at its start, which
		/// stays open for the bitmap built from it.
		/// </summary>
		internal static MemoryStream DownloadCopy(Uri uri)
		{
			using( WebResponse response = WebRequest.Create(uri).GetResponse() )
			using( Stream responseStream = response.GetResponseStream() )
			{
				MemoryStream memory = new MemoryStream();
				byte[] buffer = new byte[4096];
				int read;
				while( (read = responseStream.Read(buffer, 0, buffer.Length)) > 0 )
				{
					memory.Write(buffer, 0, read);
				}
				memory.Position = 0;
				return memory;
			}
		}

		#region ICloneable<ImageStyle> Members

		/// <summary>
		/// Creates a new ImageStyle with the same properties.
		/// </summary>
		/// <returns>A new ImageStyle.</returns>
		public ImageStyle Clone()
		{
			ImageStyle clone = new ImageStyle(_Image.Clone() as Image);
			clone._IsImageOwned = true;
			return clone;
		}

		#endregion
	}
}
