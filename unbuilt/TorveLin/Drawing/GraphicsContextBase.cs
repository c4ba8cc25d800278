/*
 * Builds a screen-sized bitmap buffer with a GraphicsWrapper over it and a world-to-screen matrix
 * from a world rectangle, a screen rectangle and a rotation, plus that matrix's inverse. Unrotated
 * copies of both are taken before the rotation is added. ToScreen and ToWorld methods map points
 * and rectangles through these matrices, and MultiplyTransform changes the forward and reverse
 * matrices together so they stay inverses. Dispose releases the buffer, graphics and matrices
 * once.
 */
namespace TorveLin.Drawing
{
    using System;
    using System.Drawing;

    public abstract class GraphicsContextBase : IDisposable
    {
        /// <summary>
        /// Set by the first Dispose so later calls do nothing.
        /// </summary>
        private bool _isDisposed;
        private GraphicsWrapper _graphics;
        private Image _buffer;
        private Rectangle _screen;
        private RectangleF _world;
        private Matrix _transform;
        private Matrix _reverseTransform;
        private Matrix _unrotatedTransform;
        private Matrix _unrotatedReverseTransform;

        /// <summary>
        /// The buffer is sized from the screen rectangle and rotation turns about the buffer's
        /// centre, half its width and height, without the screen offset.
        /// </summary>
        internal GraphicsContextBase(RectangleF world, Rectangle screen, Angle rotation)
        {
            _screen = screen;
            _world = world;

            _buffer = new Bitmap(screen.Width, screen.Height,
                GraphicsContext.DefaultPixelFormat);
            _graphics = GraphicsWrapper.FromImage(_buffer);

            // T(-world) * S(screen/world) * R(rotation)
            float x = _screen.X - _world.X;
            float y = _screen.Y - _world.Y;
            float scaleX = (float)_screen.Width / _world.Width;
            float scaleY = (float)_screen.Height / _world.Height;
            float angle = (float)rotation.DecimalDegrees;
            PointF center = new PointF(
                screen.Width / 2f, screen.Height / 2f);
            _transform = new Matrix();
            _transform.Translate(x, y, MatrixOrder.Prepend);
            _transform.Scale(scaleX, scaleY);
            // Copied before any rotation so the Unrotated matrices hold only translation and
            // scale.
            _unrotatedTransform = _transform.Clone();
            _unrotatedReverseTransform = _unrotatedTransform.Clone();
            _unrotatedReverseTransform.Invert();
            // A zero angle skips rotation, so the forward matrix then matches the unrotated one.
            if (angle != 0)
				_transform.RotateAt(angle, center, MatrixOrder.Append);
 
			_reverseTransform = _transform.Clone();
            _reverseTransform.Invert();
        }

        public void ReTransform(RectangleF world) 
		{ }
        public void Rotate(Angle angle) 
		{ }

        public Point ToScreen(PointF point)
        {
			return _transform.TransformPointsCF(new PointF[] { point })[0];
		}
        public PointF ToScreenF(PointF point)
        {
            PointF[] points = new PointF[] { point };
            _transform.TransformPoints(points);
            return points[0];
        }

        public Point[] ToScreen(PointF[] points)
        {
            return _transform.TransformPointsCF(points);
        }
        /// <summary>
        /// Transforms the caller's array in place and returns that same array, so the input values
        /// are overwritten.
        /// </summary>
        public PointF[] ToScreenF(PointF[] points)
        {
            _transform.TransformPoints(points);
            return points;
        }

        /// <summary>
        /// Rounds each coordinate with Math.Round, which sends halves to the nearest even integer.
        /// </summary>
        Point[] ToPoint(PointF[] points)
        {
            int count = points.Length;
            Point[] result = new Point[count];
            for (int i = 0; i < count; i++)
				result[i] = new Point((int)Math.Round(points[i].X),
                    (int)Math.Round(points[i].Y));

			return result;
		}
        /// <summary>
        /// Builds a new array so ToWorld leaves the caller's Point array unchanged.
        /// </summary>
        PointF[] ToPointF(Point[] points)
        {
            int count = points.Length;
            PointF[] result = new PointF[count];
            for (int i = 0; i < count; i++)
				result[i] = new PointF(points[i].X, points[i].Y);

			return result;
		}

        /// <summary>
        /// Transforms all four corners and returns their bounding box, which under rotation
        /// encloses more than the rectangle itself.
        /// </summary>
        public RectangleF ToScreenF(RectangleF rectangle)
        {
            PointF[] points = RectangleFHelper.Corners(rectangle);
            _transform.TransformPoints(points);
            return RectangleFHelper.ComputeBoundingBox(points);
        }
        public PointF ToWorld(Point point)
        {
            PointF[] points = new PointF[] { new PointF(point.X, point.Y)};
            _reverseTransform.TransformPoints(points);
            return points[0];
        }
        public PointF ToWorldF(PointF point)
        {
            PointF[] points = new PointF[] { point};
            _reverseTransform.TransformPoints(points);
            return points[0];
        }

        public PointF[] ToWorld(Point[] points)
        {
            PointF[] result = ToPointF(points);
            _reverseTransform.TransformPoints(result);
            return result;
        }
        /// <summary>
        /// Like ToScreenF on arrays, this overwrites the caller's points.
        /// </summary>
        public PointF[] ToWorldF(PointF[] points)
        {
            _reverseTransform.TransformPoints(points);
            return points;
        }

        public RectangleF ToWorldF(RectangleF rectangle)
        {
            PointF[] points = RectangleFHelper.Corners(rectangle);
            _reverseTransform.TransformPoints(points);
            return RectangleFHelper.ComputeBoundingBox(points);
        }

        public void ResetTransform()
        {
            _graphics.Transform = _transform;
        }

        public void MultiplyTransform(Matrix transform)
        {
            MultiplyTransform(transform, MatrixOrder.Prepend);
        }
        /// <summary>
        /// Keeps the reverse matrix as the inverse of the forward one: prepending M to the forward
        /// matrix means M acts first, so its inverse must act last on the way back and is appended,
        /// and the reverse order holds for Append. The Unrotated matrices are left unchanged.
        /// </summary>
        public void MultiplyTransform(Matrix transform,
            MatrixOrder order)
        {
            _transform.Multiply(transform, order);
            Matrix reverse = transform.Clone();
            reverse.Invert();
            _reverseTransform.Multiply(reverse, order == MatrixOrder.Prepend
                ? MatrixOrder.Append : MatrixOrder.Prepend);
            reverse.Dispose();
        }

        public Size ScreenSize
        {
            get { return _screen.Size; }
        }
        public Rectangle ScreenExtent
        {
            get { return _screen; }
        }
        public RectangleF WorldExtent
        {
            get { return _world; }
        }

        internal Image BufferedImage
        {
            get { return _buffer; }
        }
        public GraphicsWrapper Graphics
        {
            get { return _graphics; }
        }

        internal Matrix Transform
        {
            get { return _transform; }
        }
        internal Matrix ReverseTransform
        {
            get { return _reverseTransform; }
        }

        internal Matrix UnrotatedTransform
        {
            get { return _unrotatedTransform; }
        }
        internal Matrix UnrotatedReverseTransform
        {
            get { return _unrotatedReverseTransform; }
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the graphics wrapper, buffer and all four matrices on the first call only; the
        /// argument is not used.
        /// </summary>
        public void Dispose(bool isDisposing)
        {
            if (!_isDisposed)
            {
                _graphics.Dispose();
                _buffer.Dispose();
                _transform.Dispose();
                _reverseTransform.Dispose();
                _unrotatedTransform.Dispose();
                _unrotatedReverseTransform.Dispose();
                _isDisposed = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
