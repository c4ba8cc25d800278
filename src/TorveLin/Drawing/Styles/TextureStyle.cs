/*
 * Fills rectangles and paths with a texture brush that is rescaled to 0.3 of its image size at the
 * start of each paint.
 */
namespace TorveLin.Drawing.Styles
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// A texture style that repaints images in the graphics context.
    /// </summary>
    public class TextureStyle : Style, ICloneable<TextureStyle>
    {
        /// <summary>
        /// Never null, because the only writer is the Brush setter, which rejects null.
        /// </summary>
        private TextureBrush _Brush;

        public TextureStyle(TextureBrush brush)
        {
            Brush = brush;
        }

        public TextureBrush Brush
        {
            get { return _Brush; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value",
                        "Texture brushes cannot have a null brush.");
                _Brush = value;
            }
        }
        protected override void OnPaintStarted(GraphicsContext context)
        {
            lock (SyncRoot)
            {
                // Resetting first keeps the 0.3 scale from compounding across paints. The lock
                // keeps concurrent paints from interleaving these two steps on the shared brush.
                _Brush.ResetTransform();
                _Brush.ScaleTransform(0.3f, 0.3f, MatrixOrder.Append);
            }
        }

        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            context.Graphics.FillRectangle(_Brush, rectangle);
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            context.Graphics.FillPath(_Brush, path);
        }

        public override String ToString(String format, IFormatProvider formatProvider)
        {
            return "Texture Style";
        }

        #region ICloneable<TextureStyle> Members

        public TextureStyle Clone()
        {
            // The new brush starts with an identity transform; the 0.3 scale is applied again when
            // the clone's next paint starts.
            using (Image image = Brush.Image)
                return new TextureStyle(new TextureBrush(image));
        }

        #endregion
    }
}
