/*
 * Base for off-screen surfaces that map a world rectangle onto a screen rectangle, with an
 * optional rotation. The constructor allocates a bitmap of the screen size, builds forward and
 * reverse matrices (with and without rotation), and leaves the Graphics transform unset until
 * ResetTransform is called. The ToScreen and ToWorld methods convert points and rectangles through
 * these matrices. The three sealed subclasses only choose the world rectangle and the angle: the
 * screen itself, any given rectangle, or a small rectangle placed around minus half the screen
 * size.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TorveLin.Drawing {
    public abstract class GraphicsContextBase: IDisposable {
        private bool _isDisposed;
        private Graphics _graphics;
        private Image _buffer;
        private Rectangle _screen;
        private RectangleF _world;
        private Matrix _transform;
        private Matrix _reverseTransform;
        private Matrix _unrotatedTransform;
        private Matrix _unrotatedReverseTransform;

        internal GraphicsContextBase(RectangleF world, Rectangle screen, Angle rotation) {
            this._screen = screen;
            this._world = world;
            this._buffer = new Bitmap(screen.Width, screen.Height, GraphicsContext.DefaultPixelFormat);
            this._graphics = Graphics.FromImage(_buffer);

            // Because _world holds floats, the zoom divisions are done in floating point even
            // though _screen holds integers.
            float xOff = _screen.X - _world.X;
            float yOff = _screen.Y - _world.Y;
            float xZoom = _screen.Width / _world.Width;
            float yZoom = _screen.Height / _world.Height;
            float angle = (float)rotation.DecimalDegrees;
            PointF center = new PointF(screen.Width * 0.5f, screen.Height * 0.5f);

            this._transform = new Matrix();
            this._transform.Translate(xOff, yOff, MatrixOrder.Append);
            // Matrix.Scale defaults to MatrixOrder.Prepend, so this scale acts on points before
            // the translation. For SimpleGraphicsContext, where world equals screen, the offset is
            // 0 and the zoom is 1, so the matrix is the identity.
            this._transform.Scale(xZoom, yZoom);
            // The unrotated copies are taken before rotation is added, matching the scheme in
            // GraphicsContext.
            this._unrotatedTransform = this._transform.Clone();
            this._unrotatedReverseTransform = this._unrotatedTransform.Clone();
            this._unrotatedReverseTransform.Invert();

            // A zero angle adds nothing; any other angle rotates about the centre of the buffer.
            if ( angle != 0 ) {
                this._transform.RotateAt(angle, center, MatrixOrder.Append);
            }

            this._reverseTransform = this._transform.Clone();
            this._reverseTransform.Invert();
        }

        public void ReTransform(RectangleF world) {
        }
        public void Rotate(Angle angle) {
        }

        #region ToScreen
        public Point ToScreen(PointF point) {
            PointF[] points = new PointF[] { point };
            _transform.TransformPoints(points);
            // Rounds to the nearest integer using Math.Round's default rounding to even, so 2.5
            // gives 2 and 3.5 gives 4.
            return new Point((int)System.Math.Round(points[0].X), (int)System.Math.Round(points[0].Y));
        }

        public PointF ToScreenF(PointF point) {
            PointF[] points = new PointF[] { point };
            _transform.TransformPoints(points);
            return points[0];
        }

        /// <summary>
        /// Transforms the caller's array in place before rounding, so the input points are
        /// overwritten with screen coordinates.
        /// </summary>
        public Point[] ToScreen(PointF[] points) {
            _transform.TransformPoints(points);
            return this.ToPoint(points);
        }

        /// <summary>
        /// Also transforms in place and returns the same array instance it was given.
        /// </summary>
        public PointF[] ToScreenF(PointF[] points) {
            _transform.TransformPoints(points);
            return points;
        }
        #endregion

        #region Convert
        private Point[] ToPoint(PointF[] points) {
            int length = points.Length;
            Point[] result = new Point[length];
            for ( int index = 0; index < length; index++ ) {
                result[index] = new Point((int)System.Math.Round(points[index].X), (int)System.Math.Round(points[index].Y));
            }
            return result;
        }

        private PointF[] ToPointF(Point[] points) {
            int length = points.Length;
            PointF[] result = new PointF[length];
            for ( int index = 0; index < length; index++ ) {
                result[index] = new PointF(points[index].X, points[index].Y);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Bounds all four mapped corners, so with rotation the result encloses the rotated
        /// rectangle.
        /// </summary>
        public RectangleF ToScreenF(RectangleF rectangle) {
            PointF[] points = RectangleFHelper.Corners(rectangle);

            this._transform.TransformPoints(points);
            return RectangleFHelper.ComputeBoundingBox(points);
        }

        #region ToWorld
        public PointF ToWorld(Point point) {
            PointF[] points = new PointF[] { new PointF(point.X, point.Y) };
            _reverseTransform.TransformPoints(points);
            return points[0];
        }

        public PointF ToWorldF(PointF point) {
            PointF[] points = new PointF[] { point };
            _reverseTransform.TransformPoints(points);
            return points[0];
        }

        /// <summary>
        /// Converts into a new PointF array first, so the caller's Point array is left unchanged.
        /// </summary>
        public PointF[] ToWorld(Point[] points) {
            PointF[] result = ToPointF(points);
            this._reverseTransform.TransformPoints(result);
            return result;
        }

        /// <summary>
        /// Overwrites the caller's array with world coordinates and returns that same array.
        /// </summary>
        public PointF[] ToWorldF(PointF[] points) {
            this._reverseTransform.TransformPoints(points);
            return points;
        }
        #endregion

        public RectangleF ToWorldF(RectangleF rectangle) {
            PointF[] points = RectangleFHelper.Corners(rectangle);

            this._reverseTransform.TransformPoints(points);
            return RectangleFHelper.ComputeBoundingBox(points);
        }

        /// <summary>
        /// The constructor never assigns the Graphics transform, so drawing is done in raw pixel
        /// coordinates until this is called.
        /// </summary>
        public void ResetTransform() {
            this._graphics.Transform = this._transform;
        }

        public void MultiplyTransform(Matrix transform) {
            this.MultiplyTransform(transform, MatrixOrder.Append);
        }

        public void MultiplyTransform(Matrix transform, MatrixOrder order) {
            _transform.Multiply(transform, order);

            Matrix temp = transform.Clone();
            temp.Invert();
            _reverseTransform.Multiply(temp, order == MatrixOrder.Append ? MatrixOrder.Prepend : MatrixOrder.Append);
            temp.Dispose();
        }

        /// <summary>
        /// Gets a <see cref="Size"/> that represents the size of the drawing surface.
        /// </summary>
        public Size ScreenSize {
            get { return this._screen.Size; }
        }

        public Rectangle ScreenExtent {
            get { return this._screen; }
        }

        public RectangleF WorldExtent {
            get { return this._world; }
        }

        internal Image BufferedImage {
            get { return this._buffer; }
        }

        public Graphics Graphics {
            get { return this._graphics; }
        }

        internal Matrix Transform {
            get { return this._transform; }
        }

        internal Matrix ReverseTransform {
            get { return this._reverseTransform; }
        }

        internal Matrix UnrotatedTransform {
            get { return this._unrotatedTransform; }
        }

        internal Matrix UnrotatedReverseTransform {
            get { return this._unrotatedReverseTransform; }
        }

        /// <summary>
        /// The flag makes a second call do nothing, so the GDI+ objects are released only once.
        /// </summary>
        public void Dispose(bool isDisposing) {
            if ( !this._isDisposed ) {
                this._graphics.Dispose();
                this._buffer.Dispose();
                this._transform.Dispose();
                this._reverseTransform.Dispose();
                this._unrotatedTransform.Dispose();
                this._unrotatedReverseTransform.Dispose();
                this._isDisposed = true;
            }
        }

        public void Dispose() {
            this.Dispose(true);
        }
    }

    public sealed class SimpleGraphicsContext: GraphicsContextBase {
        /// <summary>
        /// Uses the screen rectangle as its own world, so coordinates are pixels, with no rotation.
        /// </summary>
        internal SimpleGraphicsContext(Rectangle screen) : base(screen, screen, Angle.Empty) { }
    }

    public sealed class RectangularGraphicsContext: GraphicsContextBase {
        internal RectangularGraphicsContext(RectangleF world, Rectangle screen) : base(world, screen, Angle.Empty) { }
        internal RectangularGraphicsContext(RectangleF world, Rectangle screen, Angle rotation) : base(world, screen, rotation) { }
    }

    public sealed class RadialGraphicsContext: GraphicsContextBase {
        /// <summary>
        /// The world rectangle starts at minus half the screen size on each axis and measures 2×2.
        /// For a 200×100 screen that is (−100, −50, 2, 2), giving zooms of 100 and 50.
        /// </summary>
        internal RadialGraphicsContext(Rectangle screen) : base(new RectangleF(screen.Width * -0.5f, screen.Height * -0.5f, 2, 2), screen, Angle.Empty) { }
        internal RadialGraphicsContext(Rectangle screen, Angle rotation) : base(new RectangleF(screen.Width * -0.5f, screen.Height * -0.5f, 2, 2), screen, rotation) { }
        /// <summary>
        /// Same placement as above, but with the world width and height given by the caller.
        /// </summary>
        internal RadialGraphicsContext(SizeF world, Rectangle screen, Angle rotation) : base(new RectangleF(screen.Width * -0.5f, screen.Height * -0.5f, world.Width, world.Height), screen, rotation) { }
    }
}
