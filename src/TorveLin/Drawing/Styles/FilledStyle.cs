/*
 * Paints rectangles and paths by filling them with a single SolidBrush. A brush passed in by the
 * caller is never disposed by this style. A brush created from a color is owned by the style and
 * disposed with it. FillColor changes that brush in place under the SyncRoot lock.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TorveLin.Drawing.Styles
{
    /// <summary>
    /// A Style used for filling in polygons.  Filled styles can only provide
    /// a single color.
    /// </summary>
    public class FilledStyle : Style, ICloneable<FilledStyle>
    {
        #region Fields
        private SolidBrush _Brush;
        /// <summary>
        /// True only when this style created the brush; Dispose uses it to decide whether to
        /// release the brush.
        /// </summary>
        private bool _IsBrushOwned;
        #endregion

        #region Constructors / Destructors
        /// <summary>Initializes a new instance of this structure, from the supplied Brush for filling operations.</summary>
        /// <param name="brush">The Brush to use for filling GraphicsPath's.</param>
        public FilledStyle(SolidBrush brush)
        {
            if (brush == null) throw new ArgumentNullException("brush", "The brush of a filled style cannot be null.");
            // The same brush object is kept, so setting FillColor also recolors the caller's
            // brush.
            _Brush = brush; //We don't have to copy it because its being supplied by user
        }

        /// <summary>Initializes a new instance of this style from a supplied Color value.</summary>
        /// <param name="fillColor">The Color to use for filling in Polygons and Paths.</param>
        public FilledStyle(Color fillColor)
        {
            _Brush = new SolidBrush(fillColor);
            _IsBrushOwned = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// A SolidBrush object used for filling in graphic objects.
        /// </summary>
        protected SolidBrush Brush
        {
            get
            {
                return _Brush;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the Color of the brush used to draw filled objects.
        /// </summary>
        public Color FillColor
        {
            get { lock (SyncRoot) { return _Brush.Color; } }
            // Changes the existing brush rather than creating a new one, so every later paint with
            // this style uses the new color.
            set { lock (SyncRoot) { _Brush.Color = value; } }
        }
        #endregion

        #region Paint Methods
        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            context.Graphics.FillRectangle(_Brush, rectangle);
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            context.Graphics.FillPath(_Brush, path);
        }
        #endregion

        #region ToString Method
        public override string ToString(string format, IFormatProvider formatProvider)
        {
            // Format and provider are ignored. The text uses Color.ToString, for example "Filled
            // (Color [Red])".
            return "Filled (" + FillColor.ToString() + ")";
        }
        #endregion

        protected override void OnPaintStarted(GraphicsContext context)
        {
        }

        /// <summary>
        /// Destroys the object
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose (disposing);

            // Only an owned brush is disposed and cleared. A caller-supplied brush stays alive.
            if (_IsBrushOwned && _Brush != null)
            {
                _Brush.Dispose();
                _Brush = null;
            }
        }

        #region ICloneable<FilledStyle> Members

        /// <summary>
        /// Clones the current style with its fill color.
        /// </summary>
        /// <returns>The cloned object</returns>
        public FilledStyle Clone()
        {
            // The clone always gets its own owned brush built from the current color, so disposing
            // either style leaves the other working.
            return new FilledStyle(this.FillColor);
        }

        #endregion
    }//End Class FilledStyle
}
