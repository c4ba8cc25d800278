/*
 * Paints an image stretched over the bounding rectangle of each shape and keeps the image upright
 * when the view is rotated. OnPaintStarted chooses once per paint whether drawing goes straight to
 * OnPaintRegular or first through OnPaintUp. OnPaintUp draws under the unrotated transform at the
 * rotated position. OnPaintRegular caches copies of the source image already resized to each
 * requested pixel size, so repeated tiles of one size are scaled only once. Images loaded from a
 * stream or file are owned and disposed with the style; an image passed in by the caller is not.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Drawing.Drawing2D;
using TorveLin.Shapes.IO;

namespace TorveLin.Drawing.Styles
{
    /// <summary>
    /// A Style that draws an Image as its drawing source from which to draw 
    /// on a GraphicsPath.
    /// </summary>
    public class ImageStyle : Style, ICloneable<ImageStyle>
    {
        private Image _Image;
        /// <summary>
        /// True when the style loaded the image itself; Dispose uses it to decide whether to
        /// release the image. A subclass clone sets it for the copy it builds.
        /// </summary>
        internal bool _IsImageOwned;

        /// <summary>
        /// A collection of <see cref="Image">images</see> that have already been resized 
		/// to a <see cref="Size">size</see>.
        /// </summary>
        private Dictionary<Size, Image> _ScaledImages = new Dictionary<Size, Image>(16);
        
        /// <summary>
        /// Decides whether or not to rotate (if needed) the image before it is drawn.
        /// </summary>
        private OnPaintDelegate OnPaintPrivate;

        #region Constructors / Destructors
        /// <summary>Initializes a new instance of this structure, from 
        /// the supplied Image for filling operations.</summary>
        /// <param name="image">The Image to use for filling GraphicsPath's.</param>
        /// <exception cref="ArgumentException">An ArgumentException exception 
        /// is thrown when the supplied image is null.</exception>
        public ImageStyle(Image image)
        {
            if (image == null) throw new ArgumentNullException("image", "The image of an ImageStyle cannot be null.");
            // The image is kept by reference and is never disposed by this style.
            _Image = image; //We don't have to copy it because its being supplied by user
        }

        /// <summary>
        /// Initializes a new instance of this structure, 
        /// from the supplied image stream.
        /// </summary>
        /// <param name="stream">The image data to work from.</param>
        /// <exception cref="ArgumentException">An ArgumentException exception 
        /// is thrown when the supplied stream is null.</exception>
        public ImageStyle(Stream stream)
        {
            if (stream == null) throw new ArgumentNullException("image", "The image of an ImageStyle cannot be null.");
            // The bitmap is built from the stream's contents, and the style owns the resulting
            // image.
            _Image = new Bitmap(stream);
            _IsImageOwned = true;
        }

        /// <summary>
        /// Initializes a new instance of this structure, 
        /// from the supplied image file.
        /// </summary>
        /// <param name="fileName">The file from which to 
        /// load a bitmap from.</param>
        public ImageStyle(string fileName)
        {
            // Loads the bitmap from the file path; the style owns it.
            _Image = new Bitmap(fileName);
            _IsImageOwned = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Image object used in filling operations.
        /// </summary>
        protected Image Image
        {
            get
            {
                return _Image;
            }
        }
        #endregion

        #region Methods
        protected override void OnPaintStarted(GraphicsContext context)
        {
            // An empty rotation means the context draws straight, so images are drawn in place.
            // Otherwise OnPaintUp compensates for the rotation.
            if (context.Rotation.IsEmpty)
            {
                OnPaintPrivate = new OnPaintDelegate(OnPaintRegular);
            }
            else 
            {
                OnPaintPrivate = new OnPaintDelegate(OnPaintUp);
            }
        }

        protected void OnPaintUp(GraphicsContext context, RectangleF rectangle)
        {
            float angle;

            //Because we're rotating DO NOT Disrupt the graphics context
            context.Graphics.Transform = context.UnrotatedTransform;

            angle = (float)context.Rotation.DecimalDegrees;
            // The rectangle's center is rotated by the context's angle around the center of the
            // unrotated projected extent. The image then lands where the rotated shape appears,
            // while the image itself stays unrotated.
            PointF newCenter = rectangle.Center().RotatePointF(angle, context.UnrotatedProjectedExtent.Center());
            // Moves the rectangle onto the rotated center before drawing.
            rectangle = rectangle.CenterOn(newCenter);
            OnPaintRegular(context, rectangle);

            // Restores the context's normal transform so that later drawing in this paint is
            // rotated again.
            context.Graphics.Transform = context.Transform;
        }

        protected void OnPaintRegular(GraphicsContext context, RectangleF rectangle)
        {
            // Images whose height is below the context's minimum projected height are not drawn.
            if (rectangle.Height < context.MinimumProjectedSize.Height) {
                return;
            }
        
            // Determine whether the image needs to be resized for display
            Size requestedSize = context.ToPixelSize(rectangle).ToSize();
            if (requestedSize.Width <= 0) {
                return;
            }
            Image scaledImage;
            // The cache is keyed by pixel size only; every cached copy comes from the same source
            // image.
            _ScaledImages.TryGetValue(requestedSize, out scaledImage);
            if (scaledImage != null) {
                context.Graphics.DrawImage(scaledImage, rectangle);
                return;
            }
        
            // Scale the image and store it in the cache
            scaledImage = new Bitmap(requestedSize.Width, requestedSize.Height,
                GraphicsContext.DefaultPixelFormat);
            Graphics scaledGraphics = Graphics.FromImage(scaledImage);
            GraphicsSettings.HighQuality.Apply(scaledGraphics);
            // The whole source image is stretched to the requested pixel size with the
            // high-quality settings, without keeping its aspect ratio.
            scaledGraphics.DrawImage(_Image,
                Rectangle.FromLTRB(0, 0, requestedSize.Width, requestedSize.Height),
                Rectangle.FromLTRB(0, 0, _Image.Width, _Image.Height),
                GraphicsUnit.Pixel);
            scaledGraphics.Dispose();
            // The cache is emptied once it holds more than 100 sizes, so it never holds more than
            // 101 entries. Example: the 102nd distinct size finds 101 entries, clears them and
            // leaves only itself.
            if (_ScaledImages.Count > 100) {
                // Clear the cache if there are too many or tiles or too many
                // different requested sizes, otherwise it can have a huge memory
                // impact
                foreach (Image cached in _ScaledImages.Values) {
                    cached.Dispose();
                }
                _ScaledImages.Clear();
            }
            // No entry for this size exists at this point, so Add cannot collide with an existing
            // key.
            _ScaledImages.Add(requestedSize, scaledImage);
            
            // Now draw the scaled image
            context.Graphics.DrawImage(scaledImage, rectangle);
        }
        
        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            // OnPaintPrivate is set by OnPaintStarted; a style made after the paint started
            // chooses here.
            if (OnPaintPrivate == null) OnPaintStarted(context);
            OnPaintPrivate.Invoke(context, rectangle);
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            // A path is drawn as its bounding rectangle, so the image covers the whole bounds, not
            // just the area inside the path.
            if (OnPaintPrivate == null) OnPaintStarted(context);
            OnPaintPrivate.Invoke(context, path.GetBounds());
        }

        //---OVERRIDABLES---

        #region ToString Method
        public override string ToString(string format, IFormatProvider formatProvider)
        {
            return "Image";
        }
        #endregion

        /// <summary>
        /// Destroys the object
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // An owned image is released even on the finalizer path. A caller's image is left
            // alone.
            if (_IsImageOwned && _Image != null)
            {
                try
                {
                    _Image.Dispose();
                }
                catch { }
                finally
                {
                    _Image = null;
                }
            }

            // The scaled-image cache is emptied and dropped only on explicit disposal.
            if (disposing && _ScaledImages != null)
            {
                try
                {
                    foreach (Image cached in _ScaledImages.Values)
                    {
                        cached.Dispose();
                    }
                    _ScaledImages.Clear();
                }
                catch { }
                finally
                {
                    _ScaledImages = null;
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Supplies a new ImageStyle based on the path to a filename
        /// </summary>
        /// <param name="filePath">A valid path to bitmap.</param>
        /// <returns>ImageStyle</returns>
        public static ImageStyle FromFile(string filePath)
        {
            return new ImageStyle(filePath);
        }

        /// <summary>
        /// Supplies a new ImageStyle based on the stream to a filename
        /// </summary>
        /// <param name="stream">A valid stream to bitmap data.</param>
        /// <returns>ImageStyle</returns>
        public static ImageStyle FromStream(Stream stream)
        {
            return new ImageStyle(stream);
        }

        /// <summary>
        /// Supplies a new ImageStyle based on a URL to a bitmap
        /// </summary>
        /// <param name="uri">A valid streaming Uri.</param>
        /// <returns>ImageStyle</returns>
        public static ImageStyle FromUri(Uri uri)
        {
            // Builds an owned bitmap from a copy of the downloaded response.
            return new ImageStyle(DownloadCopy(uri));
        }

        /// <summary>
        /// Downloads the response for a URI through WebRequest into a memory stream positioned at
        /// its start, which stays open for the bitmap built from it.
        /// </summary>
        internal static MemoryStream DownloadCopy(Uri uri)
        {
            using (WebResponse response = WebRequest.Create(uri).GetResponse())
            using (Stream responseStream = response.GetResponseStream())
            {
                MemoryStream buffer = new MemoryStream();
                responseStream.CopyTo(buffer);
                buffer.Position = 0;
                return buffer;
            }
        }
        #endregion

        #region ICloneable<ImageStyle> Members

        public ImageStyle Clone()
        {
            // The copy of the image goes through the Image constructor, and the clone is then
            // marked as its owner.
            ImageStyle clone = new ImageStyle((_Image.Clone()) as Image);
            clone._IsImageOwned = true;
            return clone;
        }

        #endregion

        private delegate void OnPaintDelegate(GraphicsContext context, RectangleF rectangle);
    }
}
