/*
 * Draws onto a Graphics created from an image, keeping its own transform matrix instead of the
 * Graphics' own transform. Shape and line calls push their points or paths through that matrix
 * before handing them to the Graphics. Moving, scaling or rotating a drawing is therefore done by
 * calling the transform methods before the draw calls. Images, text and Clear bypass the matrix
 * and land at the given device coordinates. One GraphicsPath is reused as scratch space by the
 * shape methods, and Dispose releases the Graphics, that path and the matrix.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TorveLin.Drawing
{
    #region GraphicsWrapper
	/// <summary>
	/// Wraps a System.Drawing.Graphics and caches various objects used for
	/// drawing.  Also supports the TorveLin drawing model.
	/// </summary>
	public sealed class GraphicsWrapper : IDisposable
	{
		/// <summary>
		/// The only way to build a wrapper, since the constructor is private. The wrapper owns the
		/// Graphics it creates here and disposes it in Dispose, while the image stays with the
		/// caller.
		/// </summary>
		public static GraphicsWrapper FromImage(Image image)
		{
			return new GraphicsWrapper(Graphics.FromImage(image));
		}
		private bool _isDisposed;
		private System.Drawing.Graphics _graphics;
		/// <summary>
		/// Starts as identity and changes only through Transform and the Multiply, Scale, Translate
		/// and Reset methods. This class never sets the Graphics' own transform.
		/// </summary>
		private Matrix _transform;
		/// <summary>
		/// Scratch path shared by DrawArc, DrawEllipse, DrawRectangle, FillEllipse and
		/// FillRectangle. Each of them resets it first; without the reset the previous figure would
		/// be drawn again.
		/// </summary>
		private GraphicsPath _graphicsPath;
		private GraphicsWrapper(System.Drawing.Graphics graphics)
		{
			_graphics = graphics;
			_graphicsPath = new GraphicsPath();
			// A fresh identity matrix, so drawing starts untransformed.
			_transform = new Matrix();
		}

		~GraphicsWrapper()
		{
			Dispose(false);
		}

		/// <summary>
		/// Provides access to the underlying System.Drawing.Graphics.
		/// </summary>
		public Graphics Graphics
		{
			get
			{
				// Drawing directly through this Graphics skips the wrapper's transform.
				return _graphics;
			}
		}

        #region ClearContents
        /// <summary>
        /// Fills the entire drawing surface with the specified color.
        /// </summary>
        /// <param name="color">The color to fill the surface.</param>
        public void Clear(Color color)
        {
            _graphics.Clear(color);
        }
 
        #endregion

        #region DrawArc
        /// <summary>
        /// Draws an arc.
        /// </summary>
        /// <param name="pen">Pen to draw with.</param>
        /// <param name="rectangle">Bounding rectangle of the arc.</param>
        /// <param name="startAngle">The angle, in degrees, measured clockwise from the x-axis to the starting point of the arc.</param>
        /// <param name="sweepAngle">The angle, in degrees, measured clockwise from the startAngle parameter to ending point of the arc.</param>
        public void DrawArc(Pen pen, RectangleF rectangle, float startAngle, float sweepAngle)
        {
            // Angles are measured in untransformed space, so a rotation in the transform turns the
            // arc with it.
            _graphicsPath.Reset();
            _graphicsPath.AddArc(rectangle, startAngle, sweepAngle);
            _graphicsPath.DrawPath(_graphics, pen, _transform);
        }
 
        #endregion

        #region DrawEllipse
        /// <summary>
        /// Draws an ellipse.
        /// </summary>
        /// <param name="pen">Pen to draw with.</param>
        /// <param name="rectangle">Bounding rectangle of the ellipse.</param>
        public void DrawEllipse(Pen pen, RectangleF rectangle)
        {
            // The ellipse is built in the scratch path so that the whole curve, not just its
            // bounding rectangle, passes through the transform.
            _graphicsPath.Reset();
            _graphicsPath.AddEllipse(rectangle);
            _graphicsPath.DrawPath(_graphics, pen, _transform);
        }
 
        #endregion

        #region DrawLine
        /// <summary>
        /// Draws a line connecting two points.
        /// </summary>
        /// <param name="pen">Pen to draw with.</param>
        /// <param name="pointA">First point.</param>
        /// <param name="pointB">Second point.</param>
        public void DrawLine(Pen pen, PointF pointA, PointF pointB)
        {
            PointF[] temp = new PointF[] {
                pointA,
                pointB
            };
            // Both points pass through the transform, so the drawn line follows any scale,
            // rotation or translation.
            _graphics.DrawLines(pen, _transform.TransformPointsCF(temp));
        }
  
        #endregion

        #region DrawLines
        /// <summary>
        /// Draws a series of line segments that connect an array of points.
        /// </summary>
        /// <param name="pen">System.Drawing.Pen that determines the color, width, and height of the drawn lines.</param>
        /// <param name="points">Array points that define the lines to draw.</param>
        /// <exception cref="ArgumentException">The points array contains less than two elements.</exception>
        public void DrawLines(Pen pen, PointF[] points)
        {
            // Every point is transformed; Graphics.DrawLines needs at least two.
            _graphics.DrawLines(pen, _transform.TransformPointsCF(points));
        }
 
        #endregion

        #region DrawPath
        /// <summary>
        /// Draws a GraphicsPath.
        /// </summary>
        /// <param name="pen">Pen used to draw the path.</param>
        /// <param name="path">GraphicsPath to draw.</param>
        public void DrawPath(Pen pen, GraphicsPath path)
        {
            // The caller's path is drawn through the current transform; the scratch path is not
            // involved.
            path.DrawPath(_graphics, pen, _transform);
        }
 
        #endregion

        #region DrawPolygon
        /// <summary>
        /// Draws a polygon, defined by an array of points.
        /// </summary>
        /// <param name="pen">Pen to draw with.</param>
        /// <param name="points">Array of points defining the polygon.</param>
        /// <exception cref="ArgumentException">The points array contains less than three elements.</exception>
        public void DrawPolygon(Pen pen, PointF[] points)
        {
            _graphics.DrawPolygon(pen,_transform.TransformPointsCF( points));
        }
 
        #endregion

        #region DrawRectangle
        /// <summary>
        /// Draws a rectangle.
        /// </summary>
        /// <param name="pen">Pen to draw with.</param>
        /// <param name="rectangle">Bounding rectangle.</param>
        public void DrawRectangle(Pen pen, RectangleF rectangle)
        {
            _graphicsPath.Reset();
            _graphicsPath.AddRectangle(rectangle);
            // The rectangle's four path points are transformed and drawn as a polygon, so a
            // rotated transform yields a rotated outline rather than an axis-aligned box.
            _graphics.DrawPolygon(pen, _transform.TransformPointsCF(_graphicsPath.PathPoints));
        }
 
        #endregion
        #region FillEllipse
        /// <summary>
        /// Fills an ellipse.
        /// </summary>
        /// <param name="brush">Brush used to fill the ellipse.</param>
        /// <param name="rectangle">Bounding rectangle of the ellipse.</param>
        public void FillEllipse(Brush brush, RectangleF rectangle)
        {
            _graphicsPath.Reset();
            _graphicsPath.AddEllipse(rectangle);
            _graphicsPath.FillPath(_graphics, brush, _transform);
        }
 
        #endregion

        #region FillPath
        /// <summary>
        /// Draws a GraphicsPath.
        /// </summary>
        /// <param name="brush">Brush used to draw the path.</param>
        /// <param name="path">GraphicsPath to draw.</param>
        public void FillPath(Brush brush, GraphicsPath path)
        {
            path.FillPath(_graphics, brush, _transform);
        }
 
        #endregion

        #region FillPolygon
        /// <summary>
        /// Fills a polygon.
        /// </summary>
        /// <param name="brush">Brush to fill with.</param>
        /// <param name="points">Array of points defining the polygon.</param>
        /// <exception cref="ArgumentException">The points array contains less than three elements.</exception>
        public void FillPolygon(Brush brush, PointF[] points)
        {
            _graphics.FillPolygon(brush, _transform.TransformPointsCF(points));
        }
 
        #endregion

        #region FillRectangle
        /// <summary>
        /// Fills a rectangle.
        /// </summary>
        /// <param name="brush">Brush used to fill the rectangle.</param>
        /// <param name="rectangle">Bounding rectangle.</param>
        public void FillRectangle(Brush brush, RectangleF rectangle)
        {
            _graphicsPath.Reset();
            _graphicsPath.AddRectangle(rectangle);
            // Filled as a transformed polygon for the same reason as DrawRectangle.
            _graphics.FillPolygon(brush, _transform.TransformPointsCF(_graphicsPath.PathPoints));
        }
 
        #endregion

        #region DrawImage
        /// <summary>
        /// Draws an Image at the specified point.
        /// </summary>
        /// <param name="image">The Image to draw.</param>
        /// <param name="location">Point to blit image to.</param>
        public void DrawImage(Image image, Point location)
        {
            // Drawn at device coordinates and at the image's own size; the transform is not
            // applied.
            _graphics.DrawImage(image, location.X, location.Y);
        }
        /// <summary>
        /// Draws an Image at the upper-left corner of the specified bounds.
        /// </summary>
        /// <param name="image">The Image to draw.</param>
        /// <param name="location">Bounds whose upper-left corner the image is drawn at.</param>
        public void DrawImage(Image image, Rectangle location)
        {
            // Only X and Y of the rectangle are used; its width and height do not stretch the
            // image.
            _graphics.DrawImage(image, location.X, location.Y);
        }
        /// <summary>
        /// Draws a portion of an Image, within the specified destination, using the given
        /// units.
        /// </summary>
        /// <param name="image">Image to draw.</param>
        /// <param name="destinationRectangle">Destination rectangle.</param>
        /// <param name="sourceRetcangle">Source rectangle.</param>
        public void DrawImage(Image image, Rectangle destinationRectangle, Rectangle sourceRetcangle)
        {
            // The source rectangle, in pixels, is scaled into the destination rectangle; the
            // transform is not applied.
            _graphics.DrawImage(image, destinationRectangle, sourceRetcangle, GraphicsUnit.Pixel);
        }
 
        #endregion

        #region DrawString
        /// <summary>
        /// Draws a text string.
        /// </summary>
        /// <param name="text">String to draw.</param>
        /// <param name="font">Font to draw with.</param>
        /// <param name="brush">Brush to draw with.</param>
        /// <param name="layoutRectangle">Bounding rectangle of layout information.</param>
        public void DrawString(string text, Font font, Brush brush, RectangleF layoutRectangle)
        {
            // Text is laid out in device coordinates; the transform does not move, scale or rotate
            // it.
            _graphics.DrawString(text, font, brush, layoutRectangle);
        }
        /// <summary>
        /// Draws a text string.
        /// </summary>
        /// <param name="text">String to draw.</param>
        /// <param name="font">Font to draw with.</param>
        /// <param name="brush">Brush to draw with.</param>
        /// <param name="position">Position of the string.</param>
        public void DrawString(string text, Font font, Brush brush, PointF position)
        {
            // The point is used as given, without the transform.
            _graphics.DrawString(text, font, brush, position.X, position.Y);
        }
 
        #endregion
        #region ResetTransform
        /// <summary>
        /// Resets the graphics transform.
        /// </summary>
        public void ResetTransform()
        {
            // Back to identity, so later draw calls use their coordinates unchanged.
            _transform.Reset();
        }
 
        #endregion

        #region MultiplyTransform
        /// <summary>
        /// Multiplies this transform's elements by the specified transformation matrix.
        /// </summary>
        /// <param name="transform">The matrix to multiply by.</param>
        public void MultiplyTransform(Matrix transform)
        {
            // Prepend means the given matrix acts on points before the existing transform. With a
            // translation of (10, 0) already set, prepending a scale of 2 sends (1, 0) to (2, 0)
            // and then to (12, 0).
            _transform.Multiply(transform, MatrixOrder.Prepend);
        }
        /// <summary>
        /// Multiplies this transform's elements by the specified transformation matrix.
        /// </summary>
        /// <param name="transform">The matrix to multiply by.</param>
        /// <param name="order">The MatrixOrder enumeration.</param>
        public void MultiplyTransform(Matrix transform, MatrixOrder order)
        {
            // With MatrixOrder.Append the given matrix acts after the existing transform instead.
            // In the example above, appending the scale sends (1, 0) to (11, 0) and then to (22,
            // 0).
            _transform.Multiply(transform, order);
        }
 
        #endregion

        #region ScaleTransform
        /// <summary>
        /// Applies a scale transformation to this transform using the specified
        /// order.
        /// </summary>
        /// <param name="scaleX">The amount to scale in the horizontal direction.</param>
        /// <param name="scaleY">The amount to scale in the vertical direction.</param>
        public void ScaleTransform(float scaleX, float scaleY)
        {
            // Prepended, so the scale applies in the current coordinate space before the existing
            // transform.
            _transform.Scale(scaleX, scaleY, MatrixOrder.Prepend);
        }
        /// <summary>
        /// Applies a scale transformation to this transform using the specified
        /// order.
        /// </summary>
        /// <param name="scaleX">The amount to scale in the horizontal direction.</param>
        /// <param name="scaleY">The amount to scale in the vertical direction.</param>
        /// <param name="order">A MatrixOrder enumeration that specifies the order the scale operation is to be appended.</param>
        public void ScaleTransform(float scaleX, float scaleY, MatrixOrder order)
        {
            _transform.Scale(scaleX, scaleY, order);
        }
 
        #endregion

        #region TranslateTransform
        /// <summary>
        /// Applies a translation transformation to this transform using the specified
        /// order.
        /// </summary>
        /// <param name="scaleX">The value of the translation in x.</param>
        /// <param name="scaleY">The value of the translation in y.</param>
        public void TranslateTransform(float scaleX, float scaleY)
        {
            // The two arguments are horizontal and vertical offsets, prepended so they are in the
            // current coordinate space. With a scale of 2 already set, an offset of (5, 0) moves
            // drawing by 10 units.
            _transform.Translate(scaleX, scaleY, MatrixOrder.Prepend);
        }
        /// <summary>
        /// Applies a translation transformation to this transform using the specified
        /// order.
        /// </summary>
        /// <param name="scaleX">The value of the translation in x.</param>
        /// <param name="scaleY">The value of the translation in y.</param>
        /// <param name="order">A MatrixOrder enumeration that specifies the order the translation is to be appended.</param>
        public void TranslateTransform(float scaleX, float scaleY, MatrixOrder order)
        {
            _transform.Translate(scaleX, scaleY, order);
        }
 
        #endregion

        #region Transform
        /// <summary>
        /// Gets or sets the Matrix that represents the geometric transform for this Graphics.
        /// </summary>
        public Matrix Transform
        {
            get
            {
                // Returns a copy, so changing it does not affect drawing; the caller owns the copy
                // and should dispose it.
                return _transform.Clone();

            }
            set
            {
                // Stores a copy, so later changes to the caller's matrix have no effect. Passing
                // null throws when Clone is called.
                Matrix previous = _transform;
                _transform = value.Clone();
                previous.Dispose();
            }
        }
 
        #endregion
        #region IDisposable Members

        /// <summary>
        /// Releases all resources allocated by this instance.
        /// </summary>
        /// <param name="isDisposing">Indicates whether or not resources should be disposed.</param>
        public void Dispose(bool isDisposing)
        {
            // The flag makes any call after the first do nothing.
            if (!_isDisposed)
            {
                if (isDisposing)
                {
                    _graphics.Dispose();
                    _graphicsPath.Dispose();
                    _transform.Dispose();
                }
                _isDisposed = true;
            }
        }
        /// <summary>
        /// Releases all resource allocated by this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
 
		#endregion
    }
    #endregion
}
