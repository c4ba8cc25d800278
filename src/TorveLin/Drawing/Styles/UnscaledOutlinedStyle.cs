/*
 * Draws the outlines of rectangles and paths with a pen whose transform is set from the context's
 * ReverseTransform at the start of each paint. When the context's ScalePerPixel is below
 * PercisionThreshold, shapes are converted to pixel coordinates and drawn with the graphics
 * transform reset, after which context.Transform is restored. Otherwise they are drawn in
 * projected units.
 */
namespace TorveLin.Drawing.Styles
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Xml;

    /// <summary>
    /// An unscaled outlined style repaints its objects with a fixed-width outline and a solid fill 
    /// in the graphics context.
    /// </summary>
    public class UnscaledOutlinedStyle : OutlinedStyle, ICloneable<UnscaledOutlinedStyle>
    {
        public UnscaledOutlinedStyle(Pen pen) : base(pen) { }

        public UnscaledOutlinedStyle(Color outlineColor, Distance width)
            : base(outlineColor, width)
        {
        }

        public UnscaledOutlinedStyle(Color outlineColor, Single widthInKilometers)
            : base(outlineColor, widthInKilometers)
        {
        }

        /// <summary>
        /// Indicates whether the specific <see cref="GraphicsContext"/> supports this style.
        /// </summary>
        public override Boolean CanPaint(GraphicsContext context)
        {
            return true;
        }

        protected override void OnPaintStarted(GraphicsContext context)
        {
            // Set under SyncRoot because every paint of this style shares the one pen.
            lock (SyncRoot)
                Pen.Transform = context.ReverseTransform;
        }

        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            RectangleF pixelBounds;

            lock (SyncRoot)
            {
                // Below the threshold, the rectangle is drawn in pixel coordinates with an
                // identity transform. context.Transform is restored afterwards so later drawing on
                // the same Graphics is unaffected.
                if (context.ScalePerPixel < PercisionThreshold)
                {
                    pixelBounds = context.ToPixel(rectangle);
                    context.Graphics.ResetTransform();
                    context.Graphics.DrawRectangle(
                        Pen, pixelBounds.X, pixelBounds.Y, pixelBounds.Width, pixelBounds.Height);
                    context.Graphics.Transform = context.Transform;
                }
                else context.Graphics.DrawRectangle(
                    Pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
            }
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            GraphicsPath transformed;

            lock (SyncRoot)
            {
                if (context.ScalePerPixel < PercisionThreshold)
                {
                    // Works on a clone so the caller's path keeps its projected coordinates.
                    transformed = path.Clone() as GraphicsPath;
                    transformed.Transform(context.Transform);
                    context.Graphics.ResetTransform();
                    context.Graphics.DrawPath(Pen, transformed);
                    context.Graphics.Transform = context.Transform;
                    transformed.Dispose();
                }
                else context.Graphics.DrawPath(Pen, path);
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Writes one GML style element whose text is
            // stroke:#RRGGBB;stroke-opacity:#AA;stroke-width:#W;. For example, ARGB 0x80FF0000
            // with width 2 gives stroke:#FF0000;stroke-opacity:#80;stroke-width:#2;.
            writer.WriteStartElement(GmlXmlPrefix, "style", GmlXmlNamespace);

            Int32 colorValue = Pen.Color.ToArgb();
            writer.WriteString("stroke:#");
            writer.WriteString((colorValue & 0xffffff).ToString("X6"));
            writer.WriteString(";");
            writer.WriteString("stroke-opacity:#");
            // ToArgb is negative when alpha is 0x80 or more; the arithmetic shift copies the sign
            // bit, and the mask keeps only the alpha byte.
            writer.WriteString(((colorValue >> 24) & 0xff).ToString("X2"));
            writer.WriteString(";");
            writer.WriteString("stroke-width:#");
            writer.WriteString(Pen.Width.ToString("G7", CultureInfo.InvariantCulture));

            writer.WriteString(";");
            writer.WriteEndElement();
        }

        public override String ToString(String format, IFormatProvider formatProvider)
        {
            return "Outlined (Unscaled) (" + OutlineColor.ToString() + ")";
        }

        #region ICloneable<UnscaledOutlinedStyle> Members

        public new UnscaledOutlinedStyle Clone()
        {
            // Passes only OutlineColor and PenWidth to the constructor; any other Pen settings are
            // whatever that constructor gives.
            return new UnscaledOutlinedStyle(OutlineColor, PenWidth);
        }

        #endregion
    }
}
