/*
 * Owns an off-screen premultiplied ARGB bitmap and a GDI+ Graphics that draws into it, and keeps
 * matrices that map projected coordinates to the bitmap's pixels and back. The constructor checks
 * its inputs, creates the bitmap and Graphics, then calls TransformExtent. That method builds the
 * unrotated and rotated forward and reverse matrices, installs the rotated one on the Graphics and
 * derives the minimum projected sizes from the static pixel minimums. Rotate and RotateTransform
 * set a new angle and rerun TransformExtent, so the conversion methods always read matrices that
 * were rebuilt together. Cancellation is a flag that painters poll through IsCanceled, and static
 * members hold shared defaults and an HSB colour helper.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using TorveLin.Projections;

namespace TorveLin.Drawing {
    /// <summary>
    /// Represents a geographic paint operation.
    /// </summary>
    public sealed class GraphicsContext: IDisposable {
        /// <summary>
        /// Occurs when a paint operation starts.
        /// </summary>
        internal static event EventHandler<GraphicsContextEventArgs> PaintStarted;

        /// <summary>
        /// Invokes the PaintStarted event to all listeners.
        /// </summary>
        /// <param name="context">Value that is assigned to the GraphicsContextEventArgs member of the event.</param>
        internal static void InvokePaintStarted(GraphicsContext context) {
            // The event is raised with a null sender; listeners get the context only through the
            // event arguments.
            if ( GraphicsContext.PaintStarted != null ) {
                GraphicsContext.PaintStarted(null, new GraphicsContextEventArgs(context));
            }
        }

        /// <summary>
        /// Shared by every context; TransformExtent converts them to projected units each time a
        /// context's matrices are rebuilt.
        /// </summary>
        private static SizeF _MinimumPixelSize = new SizeF(2, 2);
        private static SizeF _MinimumTextPixelSize = new SizeF(15, 5);

        /// <summary>
        /// Gets or sets the default minimum geographic pixel size for all painting operations.  The default minimum value
        /// is a size with width and height of two.
        /// </summary>
        ///	<value>The default minimum <see cref="SizeF">size</see> in pixels, relative to the original screen pixel values.</value>
        /// <exception cref="ArgumentOutOfRangeException">
        /// When setting this property to a size whose width or height is not greater than zero.
        /// </exception>
        /// <seealso cref="MinimumTextPixelSize"/>
        /// <seealso cref="MinimumProjectedSize"/>
        /// <seealso cref="MinimumProjectedTextSize"/>
        public static SizeF MinimumPixelSize {
            get { return GraphicsContext._MinimumPixelSize; }
            set {
                // Zero or negative sizes are rejected so that the derived minimum projected sizes
                // stay positive.
                if ( value.Width <= 0 || value.Height <= 0 ) {
                    throw new ArgumentOutOfRangeException("value", "The minimum pixel size of geographic painting arguments must be greater than zero.");
                }

                // Contexts that already exist keep the projected minimums computed earlier; the
                // new value reaches them only on their next TransformExtent.
                GraphicsContext._MinimumPixelSize = value;
            }
        }

		/// <summary>
		/// Gets or sets the default minimum text pixel size for all painting operations.  The default minimum value is a size
		/// with a width of fifteen and height of five.
		/// </summary>
		///	<value>The default minimum <see cref="SizeF">text size</see> in pixels, relative to the original screen pixel values.</value>
        /// <exception cref="ArgumentOutOfRangeException">
        /// When setting this property to a size whose width or height is not greater than zero.
        /// </exception>
        /// <seealso cref="MinimumPixelSize"/>
        /// <seealso cref="MinimumProjectedSize"/>
        /// <seealso cref="MinimumProjectedTextSize"/>
        public static SizeF MinimumTextPixelSize {
            get { return GraphicsContext._MinimumTextPixelSize; }
            set {
                if ( value.Width <= 0 || value.Height <= 0 ) {
                    throw new ArgumentOutOfRangeException("value", "The minimum text pixel size of geographic painting arguments must be greater than zero.");
                }

                // As with MinimumPixelSize, the new value is seen by existing contexts only after
                // their matrices are rebuilt.
                GraphicsContext._MinimumTextPixelSize = value;
            }
        }

        /// <summary>
        /// 32 bits per pixel with premultiplied alpha; GraphicsContext and GraphicsContextBase both
        /// allocate their bitmaps in this format.
        /// </summary>
        internal static PixelFormat DefaultPixelFormat {
            get { return PixelFormat.Format32bppPArgb; }
        }
        /// <summary>
        /// A Graphics over a small bitmap (so no display is needed), created once for the process and
        /// registered with DisposalManager.
        /// </summary>
        internal static readonly Graphics DesktopGraphics =
            DisposalManager.Add(Graphics.FromImage(DisposalManager.Add(new Bitmap(128, 128, DefaultPixelFormat)) as Image)) as Graphics;

        #region Color Helpers
        public static Color FromArgb(int a, Color color) {
            return FromArgb(a, color.R, color.G, color.B);
        }

        /// <summary>
        /// Builds a colour from its components; the alpha is taken as its absolute value, at most 255.
        /// </summary>
        public static Color FromArgb(int a, int r, int g, int b) {
            a = Math.Abs(a) > 255 ? 255 : Math.Abs(a);  // Ensure we're within bounds...
            int intValue = (a << 24) + (r << 16) + (g << 8) + b;
            return Color.FromArgb(intValue);
        }

        /// <summary>
        /// Converts hue, saturation and brightness to RGB in the HSL style: h is in degrees within
        /// [0, 360), while s and b are fractions within [0, 1]. Values outside these ranges can
        /// yield components outside 0 to 255, which Color.FromArgb rejects.
        /// </summary>
        public static Color FromAhsb(int a, float h, float s, float b) {
            // With no saturation the colour is a grey whose three channels all equal b scaled to
            // 255 and rounded, for example b = 0.5 gives 128.
            if ( 0 == s ) {
                return Color.FromArgb(a, Convert.ToInt32(b * 255), Convert.ToInt32(b * 255), Convert.ToInt32(b * 255));
            }

            float fMax, fMid, fMin;
            int iSextant;

            // fMax and fMin are the largest and smallest channel values as fractions. For b = 0.5
            // and s = 1 this branch gives fMax = 1 and fMin = 0, and for b = 0.75 and s = 1 the
            // upper branch gives fMax = 1 and fMin = 0.5.
            if ( 0.5 < b ) {
                fMax = b - (b * s) + s;
                fMin = b + (b * s) - s;
            } else {
                fMax = b + (b * s);
                fMin = b - (b * s);
            }

            // The sextant is the 60-degree slice the hue falls in (0 for red to yellow, 1 for
            // yellow to green, and so on). It is taken before h is changed, and the switch below
            // picks the channel order from it.
            iSextant = (int)Math.Floor(h / 60f);
            // Moves hues from 300 upward to just below zero, so that slice 5 measures its offset
            // from red (0) rather than from 360.
            if ( 300 <= h ) {
                h -= 360;
            }

            h /= 60;
            // Leaves h as the signed distance, in sextants, from the primary colour at the slice's
            // centre of symmetry. Example: h = 90 gives sextant 1, h = 1.5 and then 1.5 − 2 =
            // −0.5. For h = 0 or h = 120 the result is 0.
            h -= 2 * (float)Math.Floor((iSextant + 1) % 6 / 2.0);
            // In even slices the middle channel rises with h, and in odd slices it falls.
            // Continuing the example with fMax 1 and fMin 0, h = 90 gives fMid = 0 − (−0.5) = 0.5.
            if ( 0 == iSextant % 2 ) {
                fMid = h * (fMax - fMin) + fMin;
            } else {
                fMid = fMin - h * (fMax - fMin);
            }

            // Truncates rather than rounds, so 0.5 becomes 127 here, whereas the grey branch above
            // rounds.
            int iMax = (int)(fMax * 255);
            int iMid = (int)(fMid * 255);
            int iMin = (int)(fMin * 255);

            // Chooses which of R, G and B receives the max, mid and min values. Hue 90 at full
            // saturation and brightness 0.5 lands in case 1 and gives (127, 255, 0), and hue 0
            // uses the default to give (255, 0, 0).
            switch ( iSextant ) {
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
        #endregion

        private TorveLin.Projections.Projection _Projection;
        private Graphics _Graphics;
        /// <summary>
        /// The surface everything is painted on; _Graphics draws into it, and the context disposes
        /// both.
        /// </summary>
        private Bitmap _ProjectedImage;
        private GraphicsSettings _Settings;
        /// <summary>
        /// After rotation, this holds the rotated extent computed in TransformExtent, while the
        /// field below keeps the extent as it was passed in.
        /// </summary>
        private RectangleF _ProjectedExtent;
        private RectangleF _UnrotatedProjectedExtent;
        private Rectangle _PixelExtent;
        private Color _BackColor;
        private Angle _Rotation;
        /// <summary>
        /// The forward matrices map projected coordinates to pixels and the reverse ones map pixels
        /// back. The rotated pair includes Rotation; the unrotated pair never does, and it is used
        /// for sizes.
        /// </summary>
        private Matrix _Transform;
        private Matrix _ReverseTransform;
        private Matrix _UnrotatedTransform;
        private Matrix _UnrotatedReverseTransform;
        private PaintReason _PaintReason; 
        /// <summary>
        /// Cancel only sets _IsCanceled when _CanCancel is true, and UnCancel clears it
        /// unconditionally.
        /// </summary>
        private bool _CanCancel;
        private bool _IsCanceled;
        /// <summary>
        /// The static pixel minimums expressed in projected units, recomputed on every
        /// TransformExtent.
        /// </summary>
        private SizeF _MinimumProjectedSize;
        private SizeF _MinimumProjectedTextSize;
        
        /// <summary>
        /// The bitmap and Graphics must exist before TransformExtent runs, because it assigns the
        /// Graphics transform.
        /// </summary>
        internal GraphicsContext(Projection projection, GraphicsSettings settings, RectangleF projectedExtent, Rectangle pixelExtent, Color backColor, Angle rotation, PaintReason paintReason, bool canCancel) {
            if ( settings == null ) {
                throw new ArgumentNullException("settings", "The graphics settings of a geographic PaintEventArgs object cannot be null.");
            }

            if ( projection == null ) {
                throw new ArgumentNullException("projection", "The projection of a geographic PaintEventArgs object cannot be null.");
            }

            // The bitmap needs a positive width and height, so zero is rejected as well as
            // negative values.
            if ( pixelExtent.Width <= 0 ) {
                throw new ArgumentNullException("pixelExtent", "The pixel width of a geographic PaintEventArgs object cannot be less than zero.");
            }

            if ( pixelExtent.Height <= 0 ) {
                throw new ArgumentNullException("pixelExtent", "The pixel height of a geographic PaintEventArgs object cannot be less than zero.");
            }

            this._Projection = projection;
            this._Settings = settings;
            this._PixelExtent = pixelExtent;
            this._BackColor = backColor;
            this._Rotation = rotation;
            this._PaintReason = paintReason;
            this._CanCancel = canCancel;

            this._ProjectedImage = new System.Drawing.Bitmap(this._PixelExtent.Width, this._PixelExtent.Height, DefaultPixelFormat);
            this._Graphics = Graphics.FromImage(_ProjectedImage);

            // Builds the matrices, sets the Graphics transform and computes the minimum projected
            // sizes.
            TransformExtent(projectedExtent);
            
            // The render settings are applied after the transform is in place.
            this._Settings.Apply(this._Graphics);
        }

        internal Bitmap ProjectedImage {
            get { return this._ProjectedImage; }
        }

        /// <summary>
        /// Maps two pixels one pixel apart around the centre of the bitmap back through the rotated
        /// reverse matrix. It treats the projected distance between them as kilometres, then
        /// converts that to local units.
        /// </summary>
        public Distance ScalePerPixel {
            get {
                float delta = 0.5f;
                float midX = this._PixelExtent.Width * 0.5f;
                float midY = this._PixelExtent.Height * 0.5f;

                PointF left = this.ToProjected(midX + delta, midY);
                PointF right = this.ToProjected(midX - delta, midY);

                return Distance.FromKilometers((float)Math.Sqrt((left.X - right.X) * (left.X - right.X) + (left.Y - right.Y) * (left.Y - right.Y))).ToLocalUnitType();
            }
        }

        public PaintReason PaintReason {
            get { return this._PaintReason; }
        }

        public GraphicsSettings Settings {
            get { return this._Settings; }
        }

        /// <summary>
        /// Replaces the settings and copies six of their rendering properties onto the existing
        /// Graphics. The transform and the bitmap stay as they are.
        /// </summary>
        internal void SetSettings(GraphicsSettings value) {
            this._Settings = value;
            _Graphics.CompositingQuality = value.CompositingQuality;
            _Graphics.InterpolationMode = value.InterpolationMode;
            _Graphics.PixelOffsetMode = value.PixelOffsetMode;
            _Graphics.SmoothingMode = value.SmoothingMode;
            _Graphics.TextRenderingHint = value.TextRenderingHint;
            _Graphics.TextContrast = value.TextContrast;
        }

        /// <summary>
        /// Gets the background color of the drawing surface.
        /// </summary>
        public Color BackColor {
            get { return this._BackColor; }
        }

        /// <summary>
        /// Gets the roation of all painting operations applied by this PaintEventArgs object.
        /// </summary>
        /// <seealso cref="Angle"/>
        public Angle Rotation {
            get { return this._Rotation; }
        }

        /// <summary>
        /// Gets the <see cref="Projection"/> being used by this object.
        /// </summary>
        public TorveLin.Projections.Projection Projection {
            get { return this._Projection; }
        }

        /// <summary>
        /// Gets a <see cref="Graphics"/> object that is used to draw to the internal <see cref="Bitmap"/>.
        /// </summary>
        public Graphics Graphics {
            get { return this._Graphics; }
        }

        /// <summary>
        /// Gets the current projected extent of the drawing surface.
        /// </summary>
        public GeographicExtent Extent {
            // A new GeographicExtent is built on each call from the projection and the current,
            // possibly rotated, projected extent.
            get { return new GeographicExtent(this._Projection, this.ProjectedExtent); }
        }

        public SizeF MinimumProjectedSize {
            get { return this._MinimumProjectedSize; }
        }

        public SizeF MinimumProjectedTextSize {
            get { return this._MinimumProjectedTextSize; }
        }

        /// <summary>
        /// Gets the projected extent, or boundaries, of the drawing surface.
        /// </summary>
        public RectangleF ProjectedExtent {
            get { return this._ProjectedExtent; }
        }

        public RectangleF UnrotatedProjectedExtent {
            get { return this._UnrotatedProjectedExtent; }
        }

        /// <summary>
        /// Gets the pixel size of the drawing surface.
        /// </summary>
        public Rectangle PixelExtent {
            get { return this._PixelExtent; }
        }

        public bool IsCanceled {
            get { return this._IsCanceled; }
        }

        public void Cancel() {
            // When cancellation is not allowed, the call does nothing and IsCanceled stays false.
            if ( !this._CanCancel ) {
                return;
            }

            this._IsCanceled = true;
        }

        internal void UnCancel() {
            this._IsCanceled = false;
        }

        public bool CanCancel {
            get { return this._CanCancel; }
        }

        internal Matrix Transform {
            get { return this._Transform; }
        }

        internal Matrix ReverseTransform {
            get { return this._ReverseTransform; }
        }

        internal Matrix UnrotatedTransform {
            get { return this._UnrotatedTransform; }
        }

        internal Matrix UnrotatedReverseTransform {
            get { return this._UnrotatedReverseTransform ; }
        }

        internal static readonly Matrix IdentityMatrix = DisposalManager.Add(new Matrix()) as Matrix;

        /// <summary>
        /// Creates a new bitmap, Graphics and set of matrices from the same arguments; what was
        /// drawn into this context's bitmap is not copied.
        /// </summary>
        internal GraphicsContext Clone() {
            return new GraphicsContext(this._Projection, this._Settings, this._UnrotatedProjectedExtent, this._PixelExtent, this._BackColor, this._Rotation, this._PaintReason, this._CanCancel);
        }

        /// <summary>
        /// The forward mapping is pixel = (projected − extent origin) × (pixel size ÷ projected
        /// size). Example: for extent (100, 50, 200, 100) on a 400×200 bitmap the scale is 2, so
        /// projected (150, 100) maps to pixel (100, 100). No axis is flipped.
        /// </summary>
        internal void TransformExtent(RectangleF projectedExtent) {
            this._ProjectedExtent = projectedExtent;
            // The extent as given is kept here, so that Rotate can rebuild from it without
            // stacking one rotation on another.
            this._UnrotatedProjectedExtent = this._ProjectedExtent;
            if ( this._Transform != null ) { this._Transform.Dispose(); }
            if ( this._ReverseTransform != null ) { this._ReverseTransform.Dispose(); }
            if ( this._UnrotatedTransform != null ) { this._UnrotatedTransform.Dispose(); }
            if ( this._UnrotatedReverseTransform != null ) { this._UnrotatedReverseTransform.Dispose(); }
            this._Transform = new Matrix();
            // With MatrixOrder.Append the translation comes first and the scale second, as in the
            // formula above.
            this._Transform.Translate(-this._ProjectedExtent.X, -this._ProjectedExtent.Y, MatrixOrder.Append);
            this._Transform.Scale((float)this._PixelExtent.Width / this._ProjectedExtent.Width, (float)this._PixelExtent.Height / this._ProjectedExtent.Height, MatrixOrder.Append);
            // The unrotated pair is copied before rotation is added, so ToPixelSize and
            // ToProjectedSize give sizes that do not change with the angle.
            this._UnrotatedTransform = this._Transform.Clone();
            this._UnrotatedReverseTransform = this._UnrotatedTransform.Clone();
            this._UnrotatedReverseTransform.Invert();

            // The rotation is about the bitmap's centre in pixel space. The projected extent is
            // replaced with the extent rotated by RectangleFHelper about its own centre.
            if ( !this._Rotation.IsEmpty ) {
                this._Transform.RotateAt((float)this._Rotation.DecimalDegrees, new PointF(this._PixelExtent.Width * 0.5f, this._PixelExtent.Height * 0.5f), MatrixOrder.Append);
                this._ProjectedExtent = RectangleFHelper.RotateAt(this._ProjectedExtent, this._Rotation, RectangleFHelper.Center(this._ProjectedExtent));
            }

            // The reverse matrix is derived only after rotation has been added, so ToProjected
            // undoes the rotation as well.
            this._ReverseTransform = this._Transform.Clone();
            this._ReverseTransform.Invert();
            // Everything drawn through Graphics from here on is given in projected coordinates.
            this._Graphics.Transform = this._Transform;
            // Converted through the unrotated reverse matrix. In the example above, with a scale
            // of 2, the 2×2 pixel minimum becomes 1×1 projected and the 15×5 text minimum becomes
            // 7.5×2.5.
            this._MinimumProjectedSize = this.ToProjectedSize(_MinimumPixelSize);
            this._MinimumProjectedTextSize = this.ToProjectedSize(_MinimumTextPixelSize);
        }

        /// <summary>
        /// Rebuilds from the stored unrotated extent, so the new angle replaces the old one instead
        /// of adding to it.
        /// </summary>
        internal void Rotate(Angle rotation) {
            this._Rotation = rotation;
            this.TransformExtent(this._UnrotatedProjectedExtent);
        }
        /// <summary>
        /// Sets the angle and a new extent together, then rebuilds everything from that extent.
        /// </summary>
        internal void RotateTransform(Angle rotation, RectangleF projectedExtent) {
            this._Rotation = rotation;
            this.TransformExtent(projectedExtent);
        }

        public PointF ToPixel(float x, float y) {
            return ToPixel(new PointF(x, y));
        }
        #region ToPixel
        /// <summary>
        /// A one-element array is used because Matrix.TransformPoints works on arrays in place.
        /// </summary>
        public PointF ToPixel(PointF projectedCoordinate) {
            PointF[] transformBuffer = new PointF[]{ projectedCoordinate };
            this._Transform.TransformPoints(transformBuffer);
            return transformBuffer[0];
        }
        #endregion

        public PointF ToProjected(float x, float y) {
            return ToProjected(new PointF(x, y));
        }
        /// <summary>
        /// Goes through the rotated reverse matrix, so a screen position on a rotated map gives the
        /// projected point that is actually drawn there.
        /// </summary>
        public PointF ToProjected(PointF point) {
            PointF[] transformBuffer = new PointF[] { point };
            this._ReverseTransform.TransformPoints(transformBuffer);
            return transformBuffer[0];
        }

        #region ToProjected
        /// <summary>
        /// Converts the pixel coordinate to a projected coordinate point.
        /// </summary>
        /// <param name="x">The horizontal pixel coordinate to translate.</param>
        /// <param name="y">The vertical pixel coordinate to translate.</param>
        /// <returns>A projected coordinate point defined at the location of the point on the screen.</returns>
        public PointF ToProjected(int x, int y) {
            PointF[] transformBuffer = new PointF[] { new PointF(x, y) };
            this._ReverseTransform.TransformPoints(transformBuffer);
            return transformBuffer[0];
        }

        /// <summary>
        /// Converts the rectangle to a projected bounding extent.
        /// </summary>
        /// <param name="rectangle">A rectangle to translate to a projected equivalent extent.</param>
        /// <returns>A projected extent that bounds the size and area of the rectangle on the screen.</returns>
        public RectangleF ToProjected(RectangleF rectangle) {
            // All four corners are mapped and then bounded, because under rotation the mapped
            // rectangle is no longer aligned with the axes. The result can therefore be larger
            // than the area of the input.
            PointF[] transformBuffer = new PointF[] { new PointF(rectangle.Left, rectangle.Top), new PointF(rectangle.Right, rectangle.Top), new PointF(rectangle.Right, rectangle.Bottom), new PointF(rectangle.Left, rectangle.Bottom) };
            this._ReverseTransform.TransformPoints(transformBuffer);
            return RectangleFHelper.ComputeBoundingBox(transformBuffer);
        }

        /// <summary>
        /// Converts the rectangle to a projected bounding extent.
        /// </summary>
        /// <param name="rectangle">A rectangle to translate to a projected equivalent extent.</param>
        /// <returns>A projected extent that bounds the size and area of the rectangle on the screen.</returns>
        public RectangleF ToProjected(Rectangle rectangle) {
            PointF[] transformBuffer = new PointF[] { new PointF(rectangle.Left, rectangle.Top), new PointF(rectangle.Right, rectangle.Top), new PointF(rectangle.Right, rectangle.Bottom), new PointF(rectangle.Left, rectangle.Bottom) };
            this._ReverseTransform.TransformPoints(transformBuffer);
            return RectangleFHelper.ComputeBoundingBox(transformBuffer);
        }
        #endregion

        #region ToPixel
        /// <summary>
        /// Converts the projected extent to a bounding rectangle.
        /// </summary>
        /// <param name="projectedExtent">A projected extent to translate to a rectangle equivalent.</param>
        /// <returns>A rectangle that bounds the area and size of the projected extent.</returns>
        public RectangleF ToPixel(RectangleF projectedExtent) {
            PointF[] transformBuffer = new PointF[] { new PointF(projectedExtent.Left, projectedExtent.Top), new PointF(projectedExtent.Right, projectedExtent.Top), new PointF(projectedExtent.Right, projectedExtent.Bottom), new PointF(projectedExtent.Left, projectedExtent.Bottom) };
            this._Transform.TransformPoints(transformBuffer);
            return RectangleFHelper.ComputeBoundingBox(transformBuffer);
        }

        /// <summary>
        /// Converts a projected extent to a pixel size.
        /// </summary>
        /// <param name="projectedExtent">A projected extent to convert to a pixel size.</param>
        /// <returns>A pixel size that is equivalent to the given projected extent.</returns>
        public SizeF ToPixelSize(RectangleF projectedExtent) {
            // Uses the unrotated matrix, so a projected size converts to the same pixel size
            // whatever the rotation.
            return this.ToPixelUnrotated(projectedExtent).Size;
        }

        public SizeF ToPixelSize(SizeF projectedSize) {
            return this.ToPixelSize(new RectangleF(0, 0, projectedSize.Width, projectedSize.Height));
        }
        #endregion

        #region ToPixelUnrotated
        /// <summary>
        /// Only two opposite corners are mapped; without rotation the result is still aligned with
        /// the axes, so no bounding box is needed.
        /// </summary>
        public RectangleF ToPixelUnrotated(RectangleF projectedExtent) {
            PointF[] transformBuffer = new PointF[] { new PointF(projectedExtent.Left, projectedExtent.Top), new PointF(projectedExtent.Right, projectedExtent.Bottom) };
            this._UnrotatedTransform.TransformPoints(transformBuffer);
            return RectangleF.FromLTRB(transformBuffer[0].X, transformBuffer[0].Y, transformBuffer[1].X, transformBuffer[1].Y);
        }

        public RectangleF ToProjectedUnrotated(RectangleF pixelExtent) {
            PointF[] transformBuffer = new PointF[] { new PointF(pixelExtent.Left, pixelExtent.Top), new PointF(pixelExtent.Right, pixelExtent.Bottom) };
            this._UnrotatedReverseTransform.TransformPoints(transformBuffer);
            return RectangleF.FromLTRB(transformBuffer[0].X, transformBuffer[0].Y, transformBuffer[1].X, transformBuffer[1].Y);
        }

        /// <summary>
        /// The size comes from mapping the corners back, so only the scale counts; the origin of
        /// pixelExtent is cancelled out. In the scale-2 example, a pixel rectangle of 10×4 gives
        /// 5×2.
        /// </summary>
        public SizeF ToProjectedSize(RectangleF pixelExtent) {
            PointF[] transformBuffer = new PointF[] { new PointF(pixelExtent.Left, pixelExtent.Top), new PointF(pixelExtent.Right, pixelExtent.Bottom) };
            this._UnrotatedReverseTransform.TransformPoints(transformBuffer);
            return RectangleF.FromLTRB(transformBuffer[0].X, transformBuffer[0].Y, transformBuffer[1].X, transformBuffer[1].Y).Size;
        }

        /// <summary>
        /// Converts a pixel size to a projected size.
        /// </summary>
        /// <param name="size">A projected pixel size to convert to a projected size.</param>
        /// <returns>A projected size that is equivalent to the given pixel size.</returns>
        public SizeF ToProjectedSize(SizeF size) {
            return this.ToProjectedSize(new RectangleF(0, 0, size.Width, size.Height));
        }

        public SizeF ToProjectedSize(Size size) {
            return this.ToProjectedSize(new RectangleF(0, 0, size.Width, size.Height));
        }

        /// <summary>
        /// Converts a projected coordinate to an unrotated pixel coordinate.
        /// </summary>
        /// <param name="projectedCoordinate">A projected coordinate to translate.</param>
        /// <returns>A pixel coordinate equivalent of the projected coordinate.</returns>
        public PointF ToPixelUnrotated(PointF projectedCoordinate) {
            PointF[] transformBuffer = new PointF[] { projectedCoordinate };
            this._UnrotatedTransform.TransformPoints(transformBuffer);
            return transformBuffer[0];
        }
        #endregion

        /// <summary>
        /// Releases the bitmap, the Graphics and the four current matrices.
        /// </summary>
        public void Dispose() {
            if ( this._ProjectedImage != null ) {
                this._ProjectedImage.Dispose();
            }
            
            if ( this._Graphics != null ) {
                this._Graphics.Dispose();
            }
            
            if ( this._ReverseTransform != null ) {
                this._ReverseTransform.Dispose();
            }
            
            if ( this._Transform != null ) {
                this._Transform.Dispose();
            }

            if ( this._UnrotatedReverseTransform != null ) {
                this._UnrotatedReverseTransform.Dispose();
            }

            if ( this._UnrotatedTransform != null ) {
                this._UnrotatedTransform.Dispose();
            }
        }
    }
}
