/*
 * Defines the shared behaviour of drawing styles. Each instance subscribes to the static
 * GraphicsContext.PaintStarted event when constructed, through a relay that holds the style weakly,
 * and forwards it to OnPaintStarted; Dispose removes the subscription, and so does the relay once
 * the style is collected. Painting enters through the two InvokePaint overloads,
 * which check CanPaint before calling the abstract OnPaint methods. Reading XML walks to the first
 * element and passes that element and each element nested inside it to OnReadXml, while writing
 * emits a GML style element that holds a null marker.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Globalization;
using System.Xml.Schema;
using System.Xml.Serialization;

using TorveLin.Shapes;

namespace TorveLin.Drawing.Styles
{
    public abstract class Style : IDisposable, IFormattable, IXmlSerializable
    {
        #region Public Constants - TorveLin Namespace

        public const string GmlXmlNamespace = "http://www.opengis.net/gml";
        public const string GmlXmlPrefix = "gml";

        public const string TorveLinXmlNamespace = "http://www.prirelin.com/gml";
        public const string TorveLinXmlPrefix = "torvelin";

        #endregion

        #region Public Static Readonly Properties

        /// <summary>
        /// Both fields keep the value returned by the other types' static members when Style's
        /// static fields are first initialized.
        /// </summary>
        public static readonly Style Default = GeographicPath.DefaultStyle;
        public static readonly TextStyle DefaultText = LabeledPolygon.DefaultTextStyle;

        protected readonly object SyncRoot = new object();

        /// <summary>
        /// Forwards PaintStarted to this style through a weak reference.
        /// </summary>
        private readonly PaintRelay paintRelay;

        #endregion

        #region Public Constructors

        protected Style()
        {
            // The static event holds only a weak reference to this instance through the relay,
            // which unsubscribes itself once the style is collected; Dispose removes it at once.
            paintRelay = new PaintRelay(this);
            GraphicsContext.PaintStarted += paintRelay.Handle;
        }

        protected Style(XmlReader reader)
            : this()
        {
            // This runs after the parameterless constructor, so the subscription already exists;
            // because ReadXml is virtual, a derived override runs before the derived constructor
            // body.
            ReadXml(reader);
        }

        ~Style()
        {
            Dispose(false);
        }

        #endregion

        #region Public Instance Methods - Behavior

        public virtual bool CanPaint(GraphicsContext context)
        {
            return true;
        }

        internal void InvokePaint(GraphicsContext context, GraphicsPath path)
        {
            // When CanPaint returns false, nothing is drawn and the caller gets no signal.
            if (CanPaint(context))
            {
                OnPaint(context, path);
            }
        }

        internal void InvokePaint(GraphicsContext context, RectangleF rectangle)
        {
            if (CanPaint(context))
            {
                OnPaint(context, rectangle);
            }
        }

        public virtual void Widen(GraphicsPath path)
        {
        }

        protected abstract void OnPaint(GraphicsContext context, GraphicsPath path);
        protected abstract void OnPaint(GraphicsContext context, RectangleF rectangle);

        #endregion

        #region Public Instance Methods - Events

        private void GraphicsContext_PaintStarted(object sender, GraphicsContextEventArgs e)
        {
            OnPaintStarted(e.GraphicsContext);
        }

        private sealed class PaintRelay
        {
            private readonly WeakReference target;

            public PaintRelay(Style style)
            {
                target = new WeakReference(style);
            }

            public void Handle(object sender, GraphicsContextEventArgs e)
            {
                Style style = target.Target as Style;
                if (style != null)
                {
                    style.GraphicsContext_PaintStarted(sender, e);
                }
                else
                {
                    GraphicsContext.PaintStarted -= Handle;
                }
            }
        }

        internal void InvokePaintStarted(GraphicsContext context)
        {
            // This lets callers run OnPaintStarted directly, without raising the shared event.
            OnPaintStarted(context);
        }

        protected abstract void OnPaintStarted(GraphicsContext context);

        #endregion

        #region Public Instance Methods - IDispose Implementation

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Any exception from removing the handler is swallowed, so Dispose(true) never
                // throws here.
                try
                {
                    GraphicsContext.PaintStarted -= paintRelay.Handle;
                }
                catch
                {
                }
            }
        }

        public void Dispose()
        {
            // no need for finalizer
            GC.SuppressFinalize(this);
            // The finalizer is suppressed before cleanup, so later finalization never runs
            // Dispose(false).
            Dispose(true);
        }

        #endregion

        #region Public Instance Methods - IFormattable Implementation

        public abstract string ToString(string format, IFormatProvider formatProvider);

        public override string ToString()
        {
            return ToString("G", CultureInfo.CurrentCulture);
        }

        #endregion

        #region Public Instance Methods - IXmlSerializable Implementation

        #region (Explicit Interface Implementation) IXmlSerializable Members

        /// <summary>
        /// Is reserved and should return null.
        /// </summary>
        /// <returns></returns>
        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            // Skips the XML declaration, whitespace and comments; if no element follows, the
            // method returns without calling OnReadXml.
            while (!reader.EOF && reader.NodeType != XmlNodeType.Element)
            {
                reader.Read();
            }

            if (reader.EOF)
            {
                return;
            }

            int elementDepth = reader.Depth;

            // The default OnReadXml skips the whole element, so the depth falls back and the loop
            // below does nothing. Overrides that step into the element let the loop visit its
            // children, for example at depth 1 under a root at depth 0.
            OnReadXml(reader);

            while (!reader.EOF && reader.Depth > elementDepth)
            {
                // Text, end tags and other non-element nodes inside the root are passed over.
                while (!reader.EOF && (reader.NodeType != XmlNodeType.Element && reader.Depth > elementDepth))
                {
                    reader.Read();
                }

                // This also holds when the inner loop stopped on an element at elementDepth, which
                // then goes to OnReadXml once before the outer loop ends.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    OnReadXml(reader);
                }
            }
        }

        protected virtual void OnReadXml(XmlReader reader)
        {
            reader.Skip();
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // Produces gml:style containing gml:null with the text inapplicable.
            writer.WriteStartElement(GmlXmlPrefix, "style", GmlXmlNamespace);
            writer.WriteStartElement(GmlXmlPrefix, "null", GmlXmlNamespace);
            writer.WriteString("inapplicable");
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        #endregion

        #endregion

        #region Internal Instance Methods - Specific Implementations

        internal readonly Distance PercisionThreshold = Distance.FromFeet(7);

        internal virtual RectangleF MatchCurrentExtent(GraphicsContext context, RectangleF objectExtent)
        {
            // The default keeps the extent unchanged for every context.
            return objectExtent;
        }

        #endregion
    }
}
