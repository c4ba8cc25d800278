/*
 * Draws a line as a wide outline pen with the narrower inherited pen on top, giving a colored line
 * with a border. CanPaint uses the outline width, so the style paints whenever the outer line is
 * wide enough to show. Inside OnPaint, the inherited width check decides whether the inner pen is
 * also wide enough; if not, the inner pen is drawn alone at the outline width. Changes to the pen
 * width and the draws happen together under SyncRoot, because the inner pen's Width is changed
 * while drawing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TorveLin.Drawing.Styles
{
    /// <summary>
    /// A LineStyle with a color and a border color to make the line.
    /// </summary>
    public class OutlinedLineStyle : OutlinedStyle, ICloneable<OutlinedLineStyle>
    {
        #region Fields
        /// <summary>
        /// The outer pen, drawn first and wider than the inherited pen.
        /// </summary>
        private Pen _OutlinePen;
        /// <summary>
        /// Width of the outer pen. CanPaint uses it, and it becomes the temporary inner pen width
        /// when only one line is drawn.
        /// </summary>
        protected float OutlinePenWidth;
        /// <summary>
        /// True only when the style created the outer pen, so only that pen is disposed.
        /// </summary>
        private bool _IsOutlinePenOwned;
        #endregion

        #region Constructors / Destructors
        public OutlinedLineStyle(Pen outlinePen, Pen fillPen) : base(fillPen)
        {
            // Example: an outline pen 3 wide with a fill pen 2 wide is accepted; equal widths
            // throw.
            if (outlinePen.Width <= fillPen.Width) throw new ArgumentOutOfRangeException("outlinePen",
                "The width of an outline Pen must be greater than the interior Pen's width in an OutlinedLineStyle.");
            _OutlinePen = outlinePen;
            OutlinePenWidth = _OutlinePen.Width;
        }

        public OutlinedLineStyle(Color outlineColor, Distance outlineWidth, Color fillColor, Distance fillWidth)
            : base(fillColor, fillWidth)
        {
            _OutlinePen = new Pen(outlineColor, (float)outlineWidth.ToKilometers().Value);
            OutlinePenWidth = _OutlinePen.Width;
            _IsOutlinePenOwned = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the colored pen used for drawing the lines.
        /// </summary>
        protected Pen OutlinePen
        {
            get { return _OutlinePen; }
        }

        /// <summary>
        /// Gets or sets the outline color of the line.
        /// </summary>
        public Color OutlinePenColor
        {
            get { lock (SyncRoot) return _OutlinePen.Color; }
            set { lock (SyncRoot) _OutlinePen.Color = value; }
        }

        #endregion

        #region Paint Methods
        protected override void OnPaintStarted(GraphicsContext context)
        {
            // Calls the inherited hook, which does nothing.
            base.OnPaintStarted(context);
        }

        /// <summary>
        /// Example: outline 3, inner 1 and minimum 2 passes here (3 &gt;= 2), even though the inner
        /// pen alone would be skipped.
        /// </summary>
        public override bool CanPaint(GraphicsContext context)
        {
            //Use the outline pen for base's outline check
            return OutlinePenWidth >= context.MinimumProjectedSize.Width;
        }

        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            lock (SyncRoot)
            {
                if (base.CanPaint(context))
                {
                    context.Graphics.DrawRectangle(_OutlinePen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                    // Resets the inner pen to its own width, because the else branch may have
                    // widened it during an earlier paint.
                    Pen.Width = PenWidth;
                    context.Graphics.DrawRectangle(Pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                }
                else
                {
                    // Widens the inner pen in place; the new width stays until a paint takes the
                    // other branch.
                    Pen.Width = OutlinePenWidth;
                    context.Graphics.DrawRectangle(Pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                }
            }
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            lock (SyncRoot)
            {
                if (base.CanPaint(context))
                {
                    context.Graphics.DrawPath(_OutlinePen, path);
                    Pen.Width = PenWidth;
                    context.Graphics.DrawPath(Pen, path);
                }
                else
                {
                    Pen.Width = OutlinePenWidth;
                    context.Graphics.DrawPath(Pen, path);
                }
            }
        }
        #endregion

        /// <summary>
        /// Destroys the object
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (_IsOutlinePenOwned)
            {
                // Only an outer pen this style created is disposed.
                _OutlinePen.Dispose();
            }
        }

        #region ToString Method
        public override string ToString(string format, IFormatProvider formatProvider)
        {
            // Format and provider are ignored; the inner pen color comes first, then the outline
            // color.
            return "Outlined Line (" + this.Pen.Color.ToString() + ", " + this._OutlinePen.Color.ToString() + ")";
        }
        #endregion

        #region ICloneable<OutlinedLineStyle> Members

        /// <summary>
        /// Clones the current Outline style in an equal object.
        /// </summary>
        /// <returns><see cref="Object"/></returns>
        public OutlinedLineStyle Clone()
        {
            // Colors and widths carry over into new owned pens; other pen settings do not.
            return new OutlinedLineStyle(this.OutlinePenColor, Distance.FromKilometers(this.OutlinePenWidth), this.Pen.Color, Distance.FromKilometers(this.PenWidth));
        }

        #endregion
    }//End Class OutlinedLineStyle
}
