/*
 * Draws an image over a rendered map at one of nine positions within the pixel extent, keeping a
 * 10-pixel margin from the edges it is aligned to. Each paint rebuilds one reused Matrix from the
 * current alignment and applies it to the Graphics. It then draws the image at the origin and
 * resets the transform. Changing Alignment raises AlignmentChanged and then requests a repaint.
 * The Logo disposes the image only when it created that image itself from a stream or file.
 */
using System;
using System.IO;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Drawing2D;

using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Drawing;
using System.IO.IsolatedStorage;

namespace TorveLin.Shapes.Decorations
{
    public class Logo : Decoration
    {
        public Logo(Image image) : this(image, ContentAlignment.BottomRight)
        {
            return;
        }
        
        /// <summary>
        /// Leaves _IsImageOwned false, so the passed image is never disposed here and remains the
        /// caller's to dispose.
        /// </summary>
        public Logo(Image image, ContentAlignment alignment)
        {
            if (image == null)
                throw new ArgumentNullException("image", 
                    "The Image parameter cannot be null when creating a new Logo object.");

            _Image = image;
            _Alignment = alignment;
        }


        public Logo(Stream stream) : this(stream, ContentAlignment.BottomRight)
        {
            return;
        }

        public Logo(Stream stream, ContentAlignment alignment)
        {
            if (stream == null)
                throw new ArgumentNullException("stream", 
                    "The Stream parameter cannot be null when creating a new Logo object.");

            // The Logo created this bitmap, so setting _IsImageOwned makes Dispose release it.
            _Image = new Bitmap(stream);
			_IsImageOwned = true;
			_Alignment = alignment;
        }
        

        /// <summary>
        /// The link demand requires the immediate caller to hold read permission to all files.
        /// </summary>
        [FileIOPermission(SecurityAction.LinkDemand, AllFiles=FileIOPermissionAccess.Read)]
        public Logo(string fileName) : this(fileName, ContentAlignment.BottomRight)
        {
            return;
        }
        
        [FileIOPermission(SecurityAction.LinkDemand, AllFiles=FileIOPermissionAccess.Read)]
        public Logo(string fileName, ContentAlignment alignment)
        {
            if (fileName == null)
                throw new ArgumentNullException("fileName", 
                    "The FileName parameter cannot be null when creating a new Logo object.");
            
            _Image = new Bitmap(fileName);
            _IsImageOwned = true;
            _Alignment = alignment;
        }


        public ContentAlignment Alignment
        {
            get { return _Alignment; }
            set
            {
                // Setting the current value returns early, so no event fires and no repaint is
                // requested.
                if (_Alignment.Equals(value))
                    return;

                _Alignment = value;
                OnAlignmentChanged();
                Refresh();
            }
        }

        protected void OnAlignmentChanged()
        {
            if (AlignmentChanged != null)
                AlignmentChanged(this, EventArgs.Empty);
        }

        
        public Image Image
        {
            get { return _Image; }
        }

       
        /// <summary>
        /// Example for BottomRight: with an 800 by 600 pixel extent and a 100 by 50 image, the
        /// translation is (800 - 100 - 10, 600 - 50 - 10) = (690, 540). The centre cases use half
        /// the extent minus half the image. An alignment not listed here leaves the identity
        /// matrix.
        /// </summary>
        protected override void OnPaint(GraphicsContext context)
        {
            _Adjustment.Reset();
            switch (_Alignment)
            {
                case ContentAlignment.TopLeft :
                    _Adjustment.Translate(10, 10,  MatrixOrder.Append);
                    break;
                    
                case ContentAlignment.TopCenter :
                    _Adjustment.Translate(
                        (context.PixelExtent.Width * 0.5f) - (_Image.Width * 0.5f),
                        10,
                        MatrixOrder.Append
                        );
                    break;
                    
                case ContentAlignment.TopRight :
                    _Adjustment.Translate(
                        (context.PixelExtent.Width) - (_Image.Width) - 10,
                        10,
                        MatrixOrder.Append
                        );
                    break;
                    
				case ContentAlignment.MiddleLeft :
                    _Adjustment.Translate(
                        10,
                        (context.PixelExtent.Height * 0.5f) - (_Image.Height * 0.5f),
                        MatrixOrder.Append
                        );
                    break;
                    
				case ContentAlignment.MiddleCenter :
                    _Adjustment.Translate(
                        (context.PixelExtent.Width * 0.5f) - (_Image.Width * 0.5f),
                        (context.PixelExtent.Height * 0.5f) - (_Image.Height * 0.5f),
                        MatrixOrder.Append
                        );
                    break;
                    
				case ContentAlignment.MiddleRight :
                    _Adjustment.Translate(
                        (context.PixelExtent.Width) - (_Image.Width) - 10,
                        (context.PixelExtent.Height * 0.5f) - (_Image.Height * 0.5f),
                        MatrixOrder.Append
                        );
                    break;
                    
                case ContentAlignment.BottomLeft :
                    _Adjustment.Translate(
                        10,
                        (context.PixelExtent.Height) - (_Image.Height) - 10,
                        MatrixOrder.Append
                        );
                    break;
                    
                case ContentAlignment.BottomCenter :
                    _Adjustment.Translate(
                        (context.PixelExtent.Width * 0.5f) - (_Image.Width * 0.5f),
                        (context.PixelExtent.Height) - (_Image.Height) - 10,
                        MatrixOrder.Append
                        );
                    break;
                    
                case ContentAlignment.BottomRight :
                    _Adjustment.Translate(
                        (context.PixelExtent.Width) - (_Image.Width) - 10,
                        (context.PixelExtent.Height) - (_Image.Height) - 10,
                        MatrixOrder.Append
                        );
                    break;
            }
            
            // Drawing at Point.Empty puts the image wherever the matrix moves the origin.
            // ResetTransform afterwards keeps later drawing on this Graphics from being shifted
            // and scaled.
            context.Graphics.Transform = _Adjustment;
            context.Graphics.DrawImage(_Image, Point.Empty);
            context.Graphics.ResetTransform();
        }
        
        /// <summary>
        /// The image is disposed only when _IsImageOwned is set. The matrix is set to null after
        /// disposal, so a repeated Dispose skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((this._Image != null) && this._IsImageOwned)
                this._Image.Dispose();
            
            if (this._Adjustment != null)
            {
                this._Adjustment.Dispose();
                this._Adjustment = null;
            }

            if (disposing)
                _Image = null;
            
            base.Dispose(disposing);
        }

      
        public event EventHandler AlignmentChanged;

        private Image _Image;
        private ContentAlignment _Alignment;
        /// <summary>
        /// True only when the image was created here from a stream or a file name.
        /// </summary>
        private bool _IsImageOwned;
        private Matrix _Adjustment = new Matrix();
    }
}
