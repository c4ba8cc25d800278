/*
 * Strokes the outline of paths and rectangles with one Pen. It can also widen paths and hit-test
 * outlines with that pen, and it writes the pen's color, opacity and width as a GML style string.
 * The pen either comes from the caller or is built from a color and a width in kilometres.
 * PenWidth records that width so CanPaint can skip outlines thinner than the context's minimum
 * projected size. Pen access is locked on SyncRoot, and the style disposes only a pen it created.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Xml;
using TorveLin.Shapes.IO;
using System.Drawing.Drawing2D;

namespace TorveLin.Drawing.Styles
{
    /// <summary>
    /// A style that stipples a polygon with lines to fill in the object.
    /// </summary>
    public class OutlinedStyle : Style, ICloneable<OutlinedStyle>
    {
        #region Fields
        private Pen _Pen;
        /// <summary>
        /// Width in projected units, in kilometres when built from a Distance or a kilometre value.
        /// CanPaint compares it with the context minimum, and subclasses reset the pen to it.
        /// </summary>
        protected float PenWidth;
        /// <summary>
        /// True only when the style built the pen; Dispose uses it to decide whether to release the
        /// pen.
        /// </summary>
        private bool _IsPenOwned;
        #endregion

        #region Constructors / Destructors
        /// <summary>
        /// Initializes a new instance of an Outlined ColoredLineStyle structure using the supplied Pen.
        /// </summary>
        /// <param name="pen">The Pen value to use for drawing Polygon shapes.</param>
        /// <exception cref="T:System.ArgumentException">An exception is thrown when the pen supplied is null.</exception>
        public OutlinedStyle(Pen pen)
        {
            if (pen == null) throw new ArgumentNullException("value", "The pen of an outlined style cannot be null.");
            // The same pen object is kept, so changing OutlineColor also changes the caller's pen.
            _Pen = pen; //We don't copy as it came from the user
            PenWidth = _Pen.Width;
        }
        /// <summary>
        /// Initializes a new instance of an Outlined ColoredLineStyle structure based on the information supplied.
        /// </summary>
        /// <param name="outlineColor">The Outline Color.</param>
        /// <param name="width">The Width.</param>
        public OutlinedStyle(Color outlineColor, Distance width)
        {
            // The distance is taken in kilometres to match the kilometre units of the projected
            // coordinates.
            PenWidth = (float)width.ToKilometers().Value;
            _Pen = new Pen(outlineColor, PenWidth);
            _IsPenOwned = true;
        }

        /// <summary>
        /// Initializes a new instance of an Outlined ColoredLineStyle structure based on the information supplied.
        /// </summary>
        /// <param name="outlineColor">The Outline Color.</param>
        /// <param name="widthInKilometers">The Width.</param>
        public OutlinedStyle(Color outlineColor, float widthInKilometers)
        {
            PenWidth = widthInKilometers;
            _Pen = new Pen(outlineColor, PenWidth);
            _IsPenOwned = true;
        }
        #endregion

        #region Methods
        public bool IsOutlineVisible(PointF point, GraphicsPath path)
        {
            // True when the point lies on the stroke this pen would draw along the path, including
            // the pen's width.
            lock (SyncRoot) return path.IsOutlineVisible(point, _Pen);
        }

        /// <summary>
        /// Widens the path with the Stroker pen.
        /// </summary>
        /// <param name="path">A path to widen.</param>
        /// <remarks>
        /// Widening outlines a path in the specified pen's surface.
        /// </remarks>
        public override void Widen(GraphicsPath path)
        {
            // GraphicsPath.Widen replaces the path's contents with the outline the pen would
            // trace.
            lock (SyncRoot) path.Widen(_Pen);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Pen used in this style.
        /// </summary>
        protected Pen Pen
        {
            get { return _Pen; }
        }

        /// <summary>
        /// Gets or sets the Color of the Pen used.
        /// </summary>
        public Color OutlineColor
        {
            get { lock (SyncRoot) return _Pen.Color; }
            set { lock (SyncRoot) _Pen.Color = value; }
        }
        #endregion

        #region Paint Methods
        protected override void OnPaintStarted(GraphicsContext context)
        {
        }

        /// <summary>
        /// Example: a PenWidth of 0.5 against a minimum projected width of 1 returns false, so
        /// InvokePaint draws no outline at that scale.
        /// </summary>
        public override bool CanPaint(GraphicsContext context)
        {
            //Do not draw the outline if the width of the outline is less than the width of the context.
            //Namely because its a minimum distance in csae the underlying shape does not contian
            //the minimu distance
            return PenWidth >= context.MinimumProjectedSize.Width;
        }

        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
            lock (SyncRoot) context.Graphics.DrawRectangle(_Pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            lock (SyncRoot) context.Graphics.DrawPath(Pen, path);
        }

        /// <summary>
        /// Destroys the object
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (_IsPenOwned)
            {
                _Pen.Dispose();
            }
        }
        #endregion

        #region IXmlSerializable Methods
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement(Style.GmlXmlPrefix, "style", Style.GmlXmlNamespace);

            // ToArgb packs alpha into the top byte. Masking with 0xFFFFFF keeps the RGB part, and
            // shifting then masking with 0xFF gives the alpha even though the int is negative for
            // opaque colors. Example: opaque red with width 2 writes
            // "stroke:#FF0000;stroke-opacity:#FF;stroke-width:#2;".
            int argbColor = _Pen.Color.ToArgb();

            writer.WriteString("stroke:#");
            writer.WriteString((argbColor & 0xFFffff).ToString("X6"));
            writer.WriteString(";");

            writer.WriteString("stroke-opacity:#");
            writer.WriteString(((argbColor >> 24) & 0xFF).ToString("X2"));
            writer.WriteString(";");

            writer.WriteString("stroke-width:#");
            // G7 with the invariant culture writes a period as the decimal separator whatever the
            // machine's culture is.
            writer.WriteString((PenWidth).ToString("G7", CultureInfo.InvariantCulture));
            writer.WriteString(";");

            writer.WriteEndElement();
        }

        protected override void OnReadXml(XmlReader reader)
        {
            string[] pairs;

            if (reader.LocalName.Equals(GmlFileConstants.ElementStyle, StringComparison.Ordinal))
            {
                // The element text is lower-cased and split on semicolons. The trailing semicolon
                // written by WriteXml produces an empty last entry that matches no case.
                string[] parameters = reader.ReadElementContentAsString().ToLower(CultureInfo.InvariantCulture).Split(';');
                int parameterCount = parameters.Length;

                for (int i = 0; i < parameterCount; i++)
                {
                    string param = parameters[i];

                    pairs = param.Split(':');
                    // Keys are compared after lower-casing, and unknown keys fall through
                    // untouched.
                    switch (pairs[0])
                    {
                        case "stroke":
                            Convert.ToInt32(pairs[1].Replace("#", ""), 16);
                            break;

                        case "stroke-opacity":
                            Convert.ToByte(pairs[1].Replace("#", ""), 16);
                            break;

                        case "stroke-width":
                            Convert.ToSingle(pairs[1].Replace("#", ""), CultureInfo.InvariantCulture);
                            break;
                    }
                }
            }

            // An element other than the style element reaches only this call, which skips it along
            // with its children.
            base.OnReadXml(reader);
        }
        #endregion

        #region ToString Methods
        public override string ToString(string format, IFormatProvider formatProvider)
        {
            // Format and provider are ignored; only the pen color appears in the text.
            return "Outline (" + _Pen.Color.ToString() + ")";
        }
        #endregion

        #region ICloneable<OutlinedStyle> Members

        /// <summary>
        /// Clones both the underlying <see href="Color"/> and the width 
        /// into a new Outlined Style class.
        /// </summary>
        /// <returns><see cref="Object"/></returns>
        public OutlinedStyle Clone()
        {
            // Only the color and the width carry over, into a new owned pen; other pen settings
            // are not copied.
            return new OutlinedStyle(this.OutlineColor, this.PenWidth);
        }

        #endregion
    }//End Class OutlinedStyle
}
