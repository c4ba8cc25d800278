/*
 * Fills shapes with a texture brush and strokes their edge with the base style's pen when CanPaint
 * allows it. Each paint pass first rebuilds the brush transform, so the texture is drawn at one
 * fifth scale regardless of earlier passes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace TorveLin.Drawing.Styles
{
    public class OutlinedTextureStyle :
        OutlinedStyle,
        ICloneable<OutlinedTextureStyle>
    {

        private TextureBrush _Brush;

        public OutlinedTextureStyle(Pen pen, TextureBrush brush)
            : base(pen)
        {
            if (brush == null)
            {
                throw new ArgumentNullException("value", "The brush of an outlined textured style cannot be null.");
            }

            _Brush = brush;
        }

        [Browsable(false)]
        [Description("Gets or sets the polygon's fill brush.")]
        public TextureBrush Brush
        {
            get { return _Brush; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Texture brushes cannot have a null brush.");
                }

                _Brush = value;
            }
        }

        protected override void OnPaintStarted(GraphicsContext context)
        {
            base.OnPaintStarted(context);

            // Resetting before scaling keeps the 0.2 factor from compounding on every paint, which
            // would otherwise shrink the texture to 0.04, then 0.008, and so on.
            _Brush.ResetTransform();
            _Brush.ScaleTransform(0.2f, 0.2f, MatrixOrder.Append);
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            // Only the pen stroke runs under SyncRoot and depends on CanPaint; the texture fill
            // always happens.
            context.Graphics.FillPath(_Brush, path);

            lock (this.SyncRoot)
            {
                if (CanPaint(context))
                {
                    context.Graphics.DrawPath(Pen, path);
                }
            }
        }

        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            context.Graphics.FillRectangle(_Brush, rectangle);

            lock (this.SyncRoot)
            {
                if (CanPaint(context))
                {
                    context.Graphics.DrawRectangle(Pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                }
            }
        }

        #region IFormattable members
        public override string ToString(string format, IFormatProvider formatProvider)
        {
            // Describes the style by its texture's pixel size and ignores the format and provider.
            return "Outlined Texture (" + _Brush.Image.Size.ToString() + ")";
        }
        #endregion

        public OutlinedTextureStyle Clone()
        {
            // The new brush starts with an identity transform, but OnPaintStarted sets the scale
            // before each paint, so the copy renders like the original.
            using (Image image = Brush.Image)
                return new OutlinedTextureStyle(Pen.Clone() as Pen, new TextureBrush(image));
        }
    }
}
