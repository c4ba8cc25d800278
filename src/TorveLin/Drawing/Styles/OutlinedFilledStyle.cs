/*
 * Fills a shape with one SolidBrush and then strokes its outline with the inherited pen, so the
 * outline sits on top of the fill. The fill is always drawn. The outline is drawn only when the
 * inherited width check passes for the context. Serialization adds fill color and opacity to the
 * stroke string. The brush follows the same ownership rule as the pen: caller-supplied brushes are
 * kept, and created brushes are disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using TorveLin.Shapes.IO;
using System.Xml;

namespace TorveLin.Drawing.Styles
{
    /// <summary>
    /// A style that outlines a polygon and fills in the object.
    /// </summary>
    public class OutlinedFilledStyle : OutlinedStyle, ICloneable<OutlinedFilledStyle>
    {
        #region Fields
        private SolidBrush _Brush;
        /// <summary>
        /// True only when the style created the brush, so only that brush is disposed.
        /// </summary>
        private bool _IsBrushOwned;
        #endregion

        #region Constructors / Destructors

        /// <summary>
        /// The base constructor runs first, so a null pen is rejected before the brush is checked.
        /// </summary>
        public OutlinedFilledStyle(Pen pen, SolidBrush brush) : base(pen)
        {
            //Validate
            if (brush == null) throw new ArgumentNullException("value", "Filled brushes cannot have a null brush.");
            // The brush is kept by reference, so FillColor changes also recolor the caller's
            // brush.
            _Brush = brush; //No need to copy it, came from the user
        }

        public OutlinedFilledStyle(Color outlineColor, Distance outlineWidth, Color fillColor)
            : base(outlineColor, outlineWidth)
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
            get { return _Brush; }
        }

        /// <summary>
        /// Gets or sets the color of the fill of a shape after it is outlined.
        /// </summary>
        public Color FillColor
        {
            get { lock (SyncRoot) return _Brush.Color; }
            set { lock (SyncRoot) _Brush.Color = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Always true, so the fill is never skipped; the outline width check moves inside OnPaint.
        /// </summary>
        public override bool CanPaint(GraphicsContext context)
        {
            return true;
        }

        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            // The fill is drawn first and the outline second, so the fill cannot cover part of the
            // stroke.
            context.Graphics.FillRectangle(_Brush, rectangle);
            // base.CanPaint is the OutlinedStyle width test. Example: a pen 0.5 wide against a
            // minimum of 1 leaves only the fill.
            lock (SyncRoot) if (base.CanPaint(context)) context.Graphics.DrawRectangle(Pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            context.Graphics.FillPath(_Brush, path);
            lock (SyncRoot) if (base.CanPaint(context)) context.Graphics.DrawPath(Pen, path);
        }

        /// <summary>
        /// Destroys the object
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Only a brush this style created is disposed.
            if (_IsBrushOwned)
            {
                _Brush.Dispose();
            }
        }
        #endregion

        #region IXmlSerializable Methods
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement(Style.GmlXmlPrefix, "style", Style.GmlXmlNamespace);

            int argbColor;
            argbColor = Pen.Color.ToArgb();

            writer.WriteString("stroke:#");
            writer.WriteString((argbColor & 0xFFffff).ToString("X6"));
            writer.WriteString(";");

            writer.WriteString("stroke-opacity:#");
            writer.WriteString(((argbColor >> 24) & 0xFF).ToString("X2"));
            writer.WriteString(";");

            writer.WriteString("stroke-width:#");
            writer.WriteString((Pen.Width).ToString("G7", System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteString(";");

            // The same variable is reused for the brush color. Example: a fill of ARGB 80 00 00 FF
            // appends "fill:#0000FF;fill-opacity:#80;" after the three stroke entries.
            argbColor = _Brush.Color.ToArgb();

            writer.WriteString("fill:#");
            writer.WriteString((argbColor & 0xFFffff).ToString("X6"));
            writer.WriteString(";");

            writer.WriteString("fill-opacity:#");
            writer.WriteString(((argbColor >> 24) & 0xFF).ToString("X2"));
            writer.WriteString(";");

            writer.WriteEndElement();
        }
        #endregion

        #region ToString Methods
        public override string ToString(string format, IFormatProvider formatProvider)
        {
            // Format and provider are ignored; both colors use Color.ToString.
            return "Outlined and Filled (" + this.OutlineColor.ToString() + ", " + this.FillColor.ToString() + ")";
        }
        #endregion

        #region ICloneable<OutlinedFilledStyle> Members
        /// <summary>
        /// Clones the both the pen and color segments of the 
        /// OutlinedFilledStyle into a new OutlinedFilledStyle object.
        /// </summary>
        /// <returns><see cref="Object"/></returns>
        public OutlinedFilledStyle Clone()
        {
            // The width goes back through Distance.FromKilometers, and the base constructor turns
            // it into a pen width in kilometres again. The pen and brush are new and owned by the
            // clone.
            return new OutlinedFilledStyle(this.OutlineColor, Distance.FromKilometers(this.PenWidth), this.FillColor);
        }
        #endregion
    }//End Class OutlinedFilledStyle
}
