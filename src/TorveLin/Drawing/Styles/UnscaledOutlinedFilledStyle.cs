/*
 * Draws rectangles and paths with a fill and an outline, with the pen's transform set to the
 * context's reverse transform in OnPaintStarted before any OnPaint call. When ScalePerPixel is
 * below PercisionThreshold, each OnPaint converts the shape to pixels itself and draws it with the
 * Graphics transform reset. Otherwise it draws in the current transform, filling before outlining.
 * WriteXml writes the colors and pen width as one style string.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Globalization;

namespace TorveLin.Drawing.Styles
{
    public class UnscaledOutlinedFilledStyle :
        OutlinedFilledStyle,
        ICloneable<UnscaledOutlinedFilledStyle>
    {
        public UnscaledOutlinedFilledStyle(Pen pen, SolidBrush brush) : base(pen, brush)
        {
        }

        /// <summary>
        /// outlineWidth is read as kilometres through Distance.FromKilometers.
        /// </summary>
        public UnscaledOutlinedFilledStyle(Color outlineColor, float outlineWidth, Color fillColor) : base(outlineColor, Distance.FromKilometers(outlineWidth), fillColor)
        {
        }

        protected override void OnPaintStarted(GraphicsContext context)
        {
            lock (this.SyncRoot)
            {
                Pen.Transform = context.ReverseTransform;
            }
        }

        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            lock (this.SyncRoot)
            {
                // The rectangle is converted with ToPixel and drawn under an identity transform.
                // context.Transform is put back afterwards so later drawing still uses world
                // coordinates.
                if (context.ScalePerPixel < PercisionThreshold)
                {
                    RectangleF rect = context.ToPixel(rectangle);
                    
                    context.Graphics.ResetTransform();
                    context.Graphics.FillRectangle(Brush, rect.X, rect.Y, rect.Width, rect.Height);
                    lock (this.SyncRoot)
                    {
                        context.Graphics.DrawRectangle(Pen, rect.X, rect.Y, rect.Width, rect.Height);
                    }
                    context.Graphics.Transform = context.Transform;
                }
                else
                {
                    context.Graphics.FillRectangle(Brush, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                    lock (this.SyncRoot)
                    {
                        context.Graphics.DrawRectangle(Pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                    }
                }
            }
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            lock (this.SyncRoot)
            {
                if (context.ScalePerPixel < PercisionThreshold)
                {
                    // Works on a clone because GraphicsPath.Transform changes a path in place. The
                    // caller's path stays in world coordinates, and the clone is disposed once
                    // drawn.
                    GraphicsPath p = (GraphicsPath)path.Clone();
                    
                    p.Transform(context.Transform);
                    context.Graphics.ResetTransform();
                    context.Graphics.FillPath(Brush, p);
                    lock (this.SyncRoot)
                    {
                        context.Graphics.DrawPath(Pen, p);
                    }
                    context.Graphics.Transform = context.Transform;
                    p.Dispose();
                }
                else
                {
                    context.Graphics.FillPath(Brush, path);
                    lock (this.SyncRoot)
                    {
                        context.Graphics.DrawPath(Pen, path);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one style element whose text lists stroke and fill as six hex digits of RGB, each
        /// alpha as two hex digits, and the pen width with up to seven significant digits in the
        /// invariant culture. Example: an opaque red pen of width 2 gives
        /// "stroke:#FF0000;stroke-opacity:#FF;stroke-width:#2;".
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(GmlXmlPrefix, "style", GmlXmlNamespace);

            // Stroke

            int strokeArgb = Pen.Color.ToArgb();

            writer.WriteString("stroke:#");
            writer.WriteString((strokeArgb & 0x00FFFFFF).ToString("X6"));
            writer.WriteString(";");

            writer.WriteString("stroke-opacity:#");
            // The int and the uint mask are both widened to long, so the shift gives 0 to 255 even
            // for opaque, negative ARGB values.
            writer.WriteString(((strokeArgb & 0xFF000000) >> 24).ToString("X2"));
            writer.WriteString(";");

            writer.WriteString("stroke-width:#");
            writer.WriteString(Pen.Width.ToString("G7", CultureInfo.InvariantCulture));
            writer.WriteString(";");

            // Fill

            int fillArgb = Brush.Color.ToArgb();

            writer.WriteString("fill:#");
            writer.WriteString((fillArgb & 0x00FFFFFF).ToString("X6"));
            writer.WriteString(";");

            writer.WriteString("fill-opacity:#");
            writer.WriteString(((fillArgb & 0xFF000000) >> 24).ToString("X2"));
            writer.WriteString(";");

            writer.WriteEndElement();
        }

        #region IFormattable members
        public override string ToString(string format, IFormatProvider formatProvider)
        {
            return "Outlined (Unscaled) and Filled (" + this.OutlineColor.ToString() + ", " + this.FillColor.ToString() + ")";
        }
        #endregion IFormattable members

        /// <summary>
        /// Only the outline color, pen width and fill color are passed to the new instance.
        /// </summary>
        public UnscaledOutlinedFilledStyle Clone()
        {
            return new UnscaledOutlinedFilledStyle(OutlineColor, PenWidth, FillColor);
        }
    }
}
