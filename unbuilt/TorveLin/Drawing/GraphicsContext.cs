/*
 * Sets up an off-screen 16-bit bitmap and its Graphics for painting a projected map view. It also
 * keeps affine matrices that map projected coordinates to pixels and back, both with and without
 * the view's rotation. The constructor creates the bitmap, clears it to white and calls
 * TransformExtent, which rebuilds all four matrices and the minimum projected sizes. Rotate and
 * RotateTransform change the angle and run TransformExtent again, and every ToPixel and
 * ToProjected method reads the matrices it leaves behind. Static members hold shared drawing
 * objects, a paint-start event and colour helpers, and GraphicsContextEventArgs carries a context
 * to that event's handlers.
 */
namespace TorveLin.Drawing
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;

    using TorveLin.Projections;

    public sealed class GraphicsContext : IDisposable
    {
        private Projection _Projection;
        private Graphics _Graphics;
        private Bitmap _ProjectedImage;
        /// <summary>
        /// After TransformExtent this holds the extent rotated about its own centre when a rotation
        /// is set, and the extent as given otherwise.
        /// </summary>
        private RectangleF _ProjectedExtent;
        /// <summary>
        /// The extent exactly as last passed to TransformExtent, before any rotation; Clone and
        /// Rotate rebuild from this so rotation is not applied twice.
        /// </summary>
        private RectangleF _UnrotatedProjectedExtent;
        private Rectangle _PixelExtent;
        private Color _BackColor;
        private Angle _Rotation;
        /// <summary>
        /// Projected-to-pixel matrix including rotation; ReverseTransform is its inverse. The
        /// Unrotated pair holds only the translate and scale steps.
        /// </summary>
        private Matrix _Transform;
        private Matrix _ReverseTransform;
        private Matrix _UnrotatedTransform;
        private Matrix _UnrotatedReverseTransform;
        private PaintReason _PaintReason;
        private bool _CanCancel;
        private bool _IsCanceled;
        /// <summary>
        /// The static minimum pixel sizes converted to projected units at the current scale; they
        /// are refreshed on every TransformExtent call, so a change to the static values reaches an
        /// existing context only at its next call.
        /// </summary>
        private SizeF _MinimumProjectedSize;
        private SizeF _MinimumProjectedTextSize;

        /// <summary>
        /// A shared Graphics drawn on an in-memory 128 by 128 bitmap; both objects are passed
        /// through DisposalManager.Add and its return value is what gets stored.
        /// </summary>
        internal static readonly Graphics DesktopGraphics = 
            DisposalManager.Add(Graphics.FromImage(DisposalManager.Add(new Bitmap(128, 128, DefaultPixelFormat)) as Image)) as Graphics;

        internal static event EventHandler<GraphicsContextEventArgs> PaintStarted;

        /// <summary>
        /// Raises PaintStarted with a null sender; with no subscribers the null check makes this a
        /// no-op.
        /// </summary>
        internal static void InvokePaintStarted(GraphicsContext context)
        {
            if (PaintStarted != null)
            {
                PaintStarted(null, new GraphicsContextEventArgs(context));
            }
        }

        /// <summary>
        /// Configured in the static constructor so that pure white pixels are treated as
        /// transparent when an image is drawn with these attributes.
        /// </summary>
        internal static readonly ImageAttributes TransparentAttribute =
            new ImageAttributes();

        private static SizeF _MinimumPixelSize = new SizeF(2, 2);

        public static SizeF MinimumPixelSize
        {
            get { return _MinimumPixelSize; }
            set
            {
                // Zero or negative sizes are rejected because they feed ToProjectedSize as the
                // smallest paintable size.
                if (value.Width <= 0 || value.Height <= 0)
                {
                    throw new ArgumentOutOfRangeException("value",
                        "The minimum pixel size of geographic painting " +
                        "arguments must be greater than zero.");
                }
                _MinimumPixelSize = value;
            }
        }

        private static SizeF _MinimumTextPixelSize = new SizeF(15, 5);

        public static SizeF MinimumTextPixelSize
        {
            get { return _MinimumTextPixelSize; }
            set
            {
                if (value.Width <= 0 || value.Height <= 0)
                {
                    throw new ArgumentOutOfRangeException("value",
                        "The minimum text pixel size of geographic painting " +
                        "arguments must be greater than zero.");
                }
                _MinimumTextPixelSize = value;
            }
        }

        static GraphicsContext()
        {
            TransparentAttribute.SetColorKey(Color.White, Color.White);
        }

        /// <summary>
        /// Rejects a null projection and a pixel extent with zero or negative width or height; only
        /// the width and height of pixelExtent are used to size the bitmap and the scale.
        /// </summary>
        internal GraphicsContext(Projection projection, RectangleF projectedExtent, Rectangle pixelExtent,
            Color backColor, Angle rotation, PaintReason paintReason, bool canCancel)
        {
            if (projection == null)
            {
                throw new ArgumentNullException("projection",
                    "The projection of a geographic PaintEventArgs object cannot be null.");
            }
            if (pixelExtent.Width <= 0)
            {
                throw new ArgumentNullException("pixelExtent",
                    "The pixel width of a geographic PaintEventArgs object cannot be less than zero.");
            }
            if (pixelExtent.Height <= 0)
            {
                throw new ArgumentNullException("pixelExtent",
                    "The pixel height of a geographic PaintEventArgs object cannot be less than zero.");
            }

            _Projection = projection;
            _PixelExtent = pixelExtent;
            _BackColor = backColor;
            _Rotation = rotation;
            _PaintReason = paintReason;
            _CanCancel = canCancel;

            _ProjectedImage = new Bitmap(_PixelExtent.Width, _PixelExtent.Height, DefaultPixelFormat);
            _Graphics = Graphics.FromImage(_ProjectedImage);
            // Clearing to white means pixels never painted match TransparentAttribute's colour key
            // when the image is drawn with it.
            _Graphics.Clear(Color.White);

            // Must run last: it needs _PixelExtent and _Rotation set and creates the matrices
            // every conversion method uses.
            TransformExtent(projectedExtent);
        }

        internal static PixelFormat DefaultPixelFormat
        {
            get { return PixelFormat.Format16bppRgb555; }
        }

        /// <summary>
        /// Averages the horizontal and vertical resolution of the shared DesktopGraphics, not of
        /// this context's own bitmap.
        /// </summary>
        public float CurrentDpi
        {
            get
            {
                return (DesktopGraphics.DpiX + DesktopGraphics.DpiY) / 2;
            }
        }

        internal Bitmap ProjectedImage
        {
            get { return _ProjectedImage; }
        }

        /// <summary>
        /// Maps two points half a pixel left and right of the pixel centre back to projected space
        /// and takes their straight-line distance, i.e. the projected length of one pixel; that
        /// length is read as kilometres before conversion.
        /// </summary>
        public Distance ScalePerPixel
        {
            get
            {
                float halfPixel = 0.5f;
                float centerX = _PixelExtent.Width * 0.5f;
                float centerY = _PixelExtent.Height * 0.5f;
                PointF right = ToProjected(centerX + halfPixel, centerY);
                PointF left = ToProjected(centerX - halfPixel, centerY);
                return Distance.FromKilometers((float)Math.Sqrt((right.X - left.X) * (right.X - left.X) + (right.Y - left.Y) * (right.Y - left.Y))).ToLocalUnitType();
            }
        }

        public PaintReason PaintReason
        {
            get { return _PaintReason; }
        }

        public Color BackColor
        {
            get { return _BackColor; }
        }

        public Angle Rotation
        {
            get { return _Rotation; }
        }

        public Projection Projection
        {
            get { return _Projection; }
        }

        public Graphics Graphics
        {
            get { return _Graphics; }
        }

        public GeographicExtent Extent
        {
            // Built from the rotated ProjectedExtent, not the unrotated one.
            get { return new GeographicExtent(_Projection, ProjectedExtent); }
        }

        public SizeF MinimumProjectedSize
        {
            get { return _MinimumProjectedSize; }
        }

        public SizeF MinimumProjectedTextSize
        {
            get { return _MinimumProjectedTextSize; }
        }

        public RectangleF ProjectedExtent
        {
            get { return _ProjectedExtent; }
        }

        public RectangleF UnrotatedProjectedExtent
        {
            get { return _UnrotatedProjectedExtent; }
        }

        public Rectangle PixelExtent
        {
            get { return _PixelExtent; }
        }

        public bool IsCanceled
        {
            get { return _IsCanceled; }
        }

        /// <summary>
        /// Has no effect when the context was created with canCancel false, so IsCanceled stays
        /// false.
        /// </summary>
        public void Cancel()
        {
            if (!_CanCancel)
                return;
            _IsCanceled = true;
        }

        /// <summary>
        /// Clears the flag regardless of CanCancel so the context can be painted again.
        /// </summary>
        internal void UnCancel()
        {
            _IsCanceled = false;
        }

        public bool CanCancel
        {
            get { return _CanCancel; }
        }

        internal Matrix Transform
        {
            get { return _Transform; }
        }

        internal Matrix ReverseTransform
        {
            get { return _ReverseTransform; }
        }

        internal Matrix UnrotatedTransform
        {
            get { return _UnrotatedTransform; }
        }

        internal Matrix UnrotatedReverseTransform
        {
            get { return _UnrotatedReverseTransform; }
        }

        /// <summary>
        /// Makes a fresh context with a new blank bitmap; nothing painted on this one is copied.
        /// </summary>
        internal GraphicsContext Clone()
        {
            return new GraphicsContext(_Projection, _UnrotatedProjectedExtent, _PixelExtent, _BackColor,
                _Rotation, _PaintReason, _CanCancel);
        }

        /// <summary>
        /// Rebuilds every matrix for a new projected extent. Example: extent X=100, Y=50, W=200,
        /// H=100 on a 400x200 pixel area gives scale 2 in both axes, so projected point (150,75)
        /// becomes ((150-100)*2, (75-50)*2) = (100,50) before any rotation.
        /// </summary>
        internal void TransformExtent(RectangleF projectedExtent)
        {
            _ProjectedExtent = projectedExtent;
            _UnrotatedProjectedExtent = _ProjectedExtent;

            // Old matrices are disposed first because Rotate and RotateTransform call this again
            // on a live context; on the first call they are still null.
            if (_Transform != null)
                _Transform.Dispose();
            if (_ReverseTransform != null)
                _ReverseTransform.Dispose();
            if (_UnrotatedTransform != null)
                _UnrotatedTransform.Dispose();
            if (_UnrotatedReverseTransform != null)
                _UnrotatedReverseTransform.Dispose();

            _Transform = new Matrix();
            // The translation is prepended and the scale appended, so a point is shifted to the
            // extent's origin before being scaled.
            _Transform.Translate(-_ProjectedExtent.X, -_ProjectedExtent.Y, MatrixOrder.Prepend);
            // A zero projected width or height makes this float scale infinite.
            _Transform.Scale(_PixelExtent.Width / _ProjectedExtent.Width,
                _PixelExtent.Height / _ProjectedExtent.Height, MatrixOrder.Append);

            // The unrotated copies are taken before rotation is added, so they stay axis-aligned.
            _UnrotatedTransform = _Transform.Clone();
            _UnrotatedReverseTransform = _UnrotatedTransform.Clone();
            _UnrotatedReverseTransform.Invert();

            if (!_Rotation.IsEmpty)
            {
                // Rotation is appended about the pixel centre, after translate and scale.
                _Transform.RotateAt((float)_Rotation.DecimalDegrees,
                    new PointF(_PixelExtent.Width * 0.5f, _PixelExtent.Height * 0.5f), MatrixOrder.Append);
                // ProjectedExtent is replaced by the result of rotating the extent about its
                // centre, while UnrotatedProjectedExtent keeps the input.
                _ProjectedExtent = RectangleFHelper.RotateAt(_ProjectedExtent, _Rotation,
                    RectangleFHelper.Center(_ProjectedExtent));
            }

            _ReverseTransform = _Transform.Clone();
            _ReverseTransform.Invert();

            // These go through the unrotated reverse matrix, so they depend only on scale, not on
            // rotation or offset.
            _MinimumProjectedSize = ToProjectedSize(_MinimumPixelSize);
            _MinimumProjectedTextSize = ToProjectedSize(_MinimumTextPixelSize);
        }

        internal void Rotate(Angle rotation)
        {
            _Rotation = rotation;
            // Reuses the current unrotated extent, keeping the view's area and changing only the
            // angle.
            TransformExtent(_UnrotatedProjectedExtent);
        }

        internal void RotateTransform(Angle rotation, RectangleF projectedExtent)
        {
            _Rotation = rotation;
            // Unlike Rotate, this also replaces the extent.
            TransformExtent(projectedExtent);
        }

        public PointF ToPixel(float x, float y)
        {
            return ToPixel(new PointF(x, y));
        }

        /// <summary>
        /// Goes through the rotated matrix; use ToPixelUnrotated when the rotation must be ignored.
        /// </summary>
        public PointF ToPixel(PointF projectedCoordinate)
        {
            PointF[] points = new PointF[] { projectedCoordinate };
            _Transform.TransformPoints(points);
            return points[0];
        }

        public PointF ToProjected(float x, float y)
        {
            return ToProjected(new PointF(x, y));
        }

        public PointF ToProjected(PointF point)
        {
            PointF[] points = new PointF[] { point };
            _ReverseTransform.TransformPoints(points);
            return points[0];
        }

        public PointF ToProjected(int x, int y)
        {
            PointF[] points = new PointF[] { new PointF(x, y) };
            _ReverseTransform.TransformPoints(points);
            return points[0];
        }

        /// <summary>
        /// All four corners are transformed and bounded because under rotation the rectangle
        /// becomes a tilted quadrilateral; the bounding box can then be larger than the true area.
        /// </summary>
        public RectangleF ToProjected(RectangleF rectangle)
        {
            PointF[] points = new PointF[] {
                new PointF(rectangle.Left, rectangle.Top),
                new PointF(rectangle.Right, rectangle.Top),
                new PointF(rectangle.Right, rectangle.Bottom),
                new PointF(rectangle.Left, rectangle.Bottom) };
            _ReverseTransform.TransformPoints(points);
            return RectangleFHelper.ComputeBoundingBox(points);
        }

        public RectangleF ToProjected(Rectangle rectangle)
        {
            PointF[] points = new PointF[] {
                new PointF(rectangle.Left, rectangle.Top),
                new PointF(rectangle.Right, rectangle.Top),
                new PointF(rectangle.Right, rectangle.Bottom),
                new PointF(rectangle.Left, rectangle.Bottom) };
            _ReverseTransform.TransformPoints(points);
            return RectangleFHelper.ComputeBoundingBox(points);
        }

        public RectangleF ToPixel(RectangleF projectedExtent)
        {
            PointF[] points = new PointF[] {
                new PointF(projectedExtent.Left, projectedExtent.Top),
                new PointF(projectedExtent.Right, projectedExtent.Top),
                new PointF(projectedExtent.Right, projectedExtent.Bottom),
                new PointF(projectedExtent.Left, projectedExtent.Bottom) };
            _Transform.TransformPoints(points);
            return RectangleFHelper.ComputeBoundingBox(points);
        }

        /// <summary>
        /// Math.Round rounds halves to the nearest even value, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public Point ToPixelCF(PointF projectedPoint)
        {
            PointF pixel = ToPixel(projectedPoint);
            return new Point((int)Math.Round(pixel.X), (int)Math.Round(pixel.Y));
        }

        public Point ToPixelUnrotatedCF(PointF projectedPoint)
        {
            PointF pixel = ToPixelUnrotated(projectedPoint);
            return new Point((int)Math.Round(pixel.X), (int)Math.Round(pixel.Y));
        }

        public Rectangle ToPixelCF(RectangleF projectedExtent)
        {
            // Rectangle.Round rounds location and size separately from the bounding box.
            return Rectangle.Round(ToPixel(projectedExtent));
        }

        public Rectangle ToPixelUnrotatedCF(RectangleF projectedExtent)
        {
            return Rectangle.Round(ToPixelUnrotated(projectedExtent));
        }

        /// <summary>
        /// Uses the unrotated matrix, so the size ignores rotation; with scale 2 a 10 by 5
        /// projected rectangle gives 20 by 10 pixels.
        /// </summary>
        public SizeF ToPixelSize(RectangleF projectedExtent)
        {
            RectangleF pixelExtent = ToPixelUnrotated(projectedExtent);
            return new SizeF(pixelExtent.Width, pixelExtent.Height);
        }

        public SizeF ToPixelSize(SizeF projectedSize)
        {
            return ToPixelSize(new RectangleF(0, 0, projectedSize.Width, projectedSize.Height));
        }

        /// <summary>
        /// Two opposite corners are enough because the unrotated matrix only translates and scales,
        /// keeping edges axis-aligned.
        /// </summary>
        public RectangleF ToPixelUnrotated(RectangleF projectedExtent)
        {
            PointF[] points = new PointF[] {
                new PointF(projectedExtent.Left, projectedExtent.Top),
                new PointF(projectedExtent.Right, projectedExtent.Bottom) };
            _UnrotatedTransform.TransformPoints(points);
            return RectangleFHelper.FromLTRB(points[0].X, points[0].Y, points[1].X, points[1].Y);
        }

        public RectangleF ToProjectedUnrotated(RectangleF pixelExtent)
        {
            PointF[] points = new PointF[] {
                new PointF(pixelExtent.Left, pixelExtent.Top),
                new PointF(pixelExtent.Right, pixelExtent.Bottom) };
            _UnrotatedReverseTransform.TransformPoints(points);
            return RectangleFHelper.FromLTRB(points[0].X, points[0].Y, points[1].X, points[1].Y);
        }

        /// <summary>
        /// Translation cancels out since only width and height are kept; this is what turns the
        /// minimum pixel sizes into projected sizes.
        /// </summary>
        public SizeF ToProjectedSize(RectangleF pixelExtent)
        {
            PointF[] points = new PointF[] {
                new PointF(pixelExtent.Left, pixelExtent.Top),
                new PointF(pixelExtent.Right, pixelExtent.Bottom) };
            _UnrotatedReverseTransform.TransformPoints(points);
            RectangleF projected = RectangleFHelper.FromLTRB(points[0].X, points[0].Y, points[1].X, points[1].Y);
            return new SizeF(projected.Width, projected.Height);
        }

        public SizeF ToProjectedSize(SizeF size)
        {
            return ToProjectedSize(new RectangleF(0, 0, size.Width, size.Height));
        }

        public SizeF ToProjectedSize(Size size)
        {
            return ToProjectedSize(new RectangleF(0, 0, size.Width, size.Height));
        }

        public PointF ToPixelUnrotated(PointF projectedCoordinate)
        {
            PointF[] points = new PointF[] { projectedCoordinate };
            _UnrotatedTransform.TransformPoints(points);
            return points[0];
        }

        public static Color FromArgb(int a, Color color)
        {
            return FromArgb(a, color.R, color.G, color.B);
        }
        public static Color FromArgb(int a, int r, int g, int b)
        {
            // Alpha becomes its absolute value capped at 255, so -100 gives 100 and -300 gives
            // 255.
            a = Math.Abs(a) > 255 ? 255 : Math.Abs(a);  // Ensure we're within bounds...
            // Packs the channels as 0xAARRGGBB; a=128, r=255, g=0, b=0 gives 0x80FF0000.
            int intValue = (a << 24) + (r << 16) + (g << 8) + b;
            return Color.FromArgb(intValue);
        }
        /// <summary>
        /// Converts hue in degrees with saturation and brightness as fractions to RGB by finding
        /// the largest, smallest and middle channel values and placing them by the 60-degree sector
        /// of the hue.
        /// </summary>
        public static Color FromAhsb(int a, float h, float s, float b)
        {

            // With no saturation every channel equals the brightness, giving grey.
            if (0 == s)
            {
                return Color.FromArgb(a, Convert.ToInt32(b * 255), Convert.ToInt32(b * 255), Convert.ToInt32(b * 255));
            }

            float fMax, fMid, fMin;
            int iSextant, iMax, iMid, iMin;

            // Brightness above one half computes the largest and smallest channel values by a
            // different formula; below it, b=0.5 and s=1 give max 1 and min 0.
            if (0.5 < b)
            {
                fMax = b - (b * s) + s;
                fMin = b + (b * s) - s;
            }
            else
            {
                fMax = b + (b * s);
                fMin = b - (b * s);
            }

            // The sector is taken before the hue is adjusted, so h=360 gives sector 6, which falls
            // to the default case.
            iSextant = (int)Math.Floor(h / 60f);
            if (300f <= h)
            {
                // Hues from 300 up are moved below zero so that sector 5 and the 360 case end with
                // a zero offset in the next steps.
                h -= 360f;
            }
            h /= 60f;
            // Leaves h as a signed fraction within the sector. Example: h=120 gives sector 2, h
            // becomes 2 minus 2 = 0, so with s=1 and b=0.5 the middle value is 0 and case 2 yields
            // pure green (0,255,0).
            h -= 2f * (float)Math.Floor(((iSextant + 1f) % 6f) / 2f);
            if (0 == iSextant % 2)
            {
                fMid = (h * (fMax - fMin)) + fMin;
            }
            else
            {
                // Odd sectors run the middle value the other way; h=330 becomes -0.5, giving fMid
                // 0.5 and case 5 yields (255,0,127).
                fMid = fMin - (h * (fMax - fMin));
            }

            // The cast truncates, so 0.5 becomes 127, not 128.
            iMax = (int)(fMax * 255);
            iMid = (int)(fMid * 255);
            iMin = (int)(fMin * 255);

            // Each sector assigns the largest, middle and smallest values to red, green and blue;
            // sectors 0 and 6 share the default order.
            switch (iSextant)
            {
                case 1:
                    return Color.FromArgb(a, iMid, iMax, iMin);

                case 2:
                    return Color.FromArgb(a, iMin, iMax, iMid);

                case 3:
                    return Color.FromArgb(a, iMin, iMid, iMax);

                case 4:
                    return Color.FromArgb(a, iMid, iMin, iMax);

                case 5:
                    return Color.FromArgb(a, iMax, iMin, iMid);

                default:
                    return Color.FromArgb(a, iMax, iMid, iMin);
            }
        }

        /// <summary>
        /// Releases the bitmap, its Graphics and all four matrices; the static DesktopGraphics and
        /// TransparentAttribute are not touched.
        /// </summary>
        public void Dispose()
        {
            if (_ProjectedImage != null)
                _ProjectedImage.Dispose();
            if (_Graphics != null)
                _Graphics.Dispose();
            if (_ReverseTransform != null)
                _ReverseTransform.Dispose();
            if (_Transform != null)
                _Transform.Dispose();
            if (_UnrotatedReverseTransform != null)
                _UnrotatedReverseTransform.Dispose();
            if (_UnrotatedTransform != null)
                _UnrotatedTransform.Dispose();
        }
    }

    /// <summary>
    /// Passed to PaintStarted handlers to give them the context that is starting to paint.
    /// </summary>
    public sealed class GraphicsContextEventArgs : EventArgs
    {
        private GraphicsContext _GraphicsContext;

        public GraphicsContextEventArgs(GraphicsContext context)
        {
            _GraphicsContext = context;
        }

        public GraphicsContext GraphicsContext
        {
            get { return _GraphicsContext; }
        }
    }
}
