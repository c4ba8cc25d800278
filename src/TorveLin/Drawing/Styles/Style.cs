/*
 * Abstract base for every drawing style: a style paints a GraphicsPath or a RectangleF onto a
 * GraphicsContext and can be written to and read from GML-style XML. Callers go through
 * InvokePaint, which asks the overridable CanPaint gate before calling the abstract OnPaint, so
 * subclasses can skip drawing at scales where it would not show. Each instance subscribes to the
 * static GraphicsContext.PaintStarted event in its constructor and forwards every raise to
 * OnPaintStarted, so a style can prepare itself once per paint. Dispose(true) removes that
 * subscription. Subclasses lock the per-instance SyncRoot around their pens and brushes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace TorveLin.Drawing.Styles
{
    /// <summary>
    /// A Style specifies the way a 'graphic object' is rendered at any one time.
    /// </summary>
    /// <remarks>Style is abstract as specific implementations, like ColorStyle and ImageStyle, 
    /// provide a means to construct stying information for drawing to a surface.
    /// <para>All GeographicObject objects have a Style property.  Typically when a style
    /// is constructed, a GraphicsProvider, such as a form, usually is the provider which
    /// requests a graphics object. The style may need to know this and perform whatever
    /// actions it might need to construct Pens and Brushes, for instance to be hWnd
    /// friendly.</para>
    /// <para>Style can not be stopped from rendering operations - a centralized style (as of
    /// torveLin v1.1.0.0) does not exist.  This is different from GeographicObject which has 
    /// a IsVisible property for user checking.</para></remarks>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class Style : ICloneable, IDisposable, IFormattable, IXmlSerializable
    {
        #region Fields
        /// <summary>
        /// Shared object to lock Style objects for reading/writing of any given related Style objects 
        /// </summary>
        protected readonly object SyncRoot = new object();
        
        /// <summary>
        /// A static default Style
        /// </summary>
        public static Style Default { get { return TorveLin.Shapes.GeographicPath.DefaultStyle; } }
        /// <summary>
        /// A static default TextStyle
        /// </summary>
        public static TextStyle DefaultText { get { return TorveLin.Shapes.LabeledPolygon.DefaultTextStyle; } }

        /// <summary>
        /// XML namespace specifier as specified in the Geography Markup Language by the 
        /// Open GIS Consortium (OGC)
        /// </summary>
        public const string GmlXmlNamespace = "http://www.opengis.net/gml";
        /// <summary>
        /// XML namespace prefix for the Geography Markup Language
        /// </summary>
        public const string GmlXmlPrefix = "gml";
        /// <summary>
        /// XML namespace specifier as shared by torveLin
        /// </summary>
        public const string TorveLinXmlNamespace = "http://www.mapping.example/gml";
        /// <summary>
        /// XML namespace prefix as shared by torveLin
        /// </summary>
        public const string TorveLinXmlPrefix = "torvelin";

        /// <summary>
        /// Distribution around the mean of the impercisions in the projection math.
        /// </summary>
        /// <remarks>Equals 7 feet.</remarks>
        internal readonly Distance PercisionThreshold = Distance.FromFeet(7);

        /// <summary>
        /// Forwards PaintStarted to this style through a weak reference.
        /// </summary>
        private readonly PaintRelay paintRelay;
        #endregion

        #region Constructors & Destructor
        ///<overloads>Initializes a new instance of this style.</overloads>
        ///<summary>Initializes a new instance of a Style.</summary>
        protected Style()
        {
            // The static event holds only a weak reference to this instance through the relay.
            // The handler runs for every context that starts painting, not only the
            // contexts this style draws to.
            paintRelay = new PaintRelay(this);
            GraphicsContext.PaintStarted += paintRelay.Handle;
        }

        /// <summary>Initializes a new instance of a Style from an XmlReader object that may be xml serialized.</summary>
        /// <remarks>Within the Open GIS Consortium - Geography Markup Language, Style is a read-only
        /// AbstractObject.  
        /// <para>This means torveLin styles, inherited from Style, encourages
        /// read-only Styles when written and not modified when read, since they should be serializable.
        /// Further, styles should be read-and-write safe in assignment 
        /// since it gets passed around by reference pointers (ie. such as 
        /// <see href="GeographicObject">GeographicObject's</see>.</para></remarks>
        /// <param name="reader">An <see cref="XmlReader"/> object.</param>
        protected Style(XmlReader reader)
            : this()
        {
            //Read the values from the serialziation stream via our common interface
            ReadXml(reader);
        }

        /// <summary>
        /// Destructor for Style
        /// </summary>
        ~Style()
        {
            // The finalizer path passes false, so the PaintStarted handler is not removed here.
            // Each subclass decides what it releases when the flag is false.
            Dispose(false);
        }
        #endregion

        #region Methods
        /// <summary>
        /// The default gate lets every context paint. Overrides compare widths with
        /// context.MinimumProjectedSize to skip strokes too thin to show.
        /// </summary>
        public virtual bool CanPaint(GraphicsContext context)
        {
            return true;
        }

        internal void InvokePaint(GraphicsContext context, GraphicsPath path)
        {
            // OnPaint runs only when CanPaint allows it for this context, so one override of
            // CanPaint suppresses both path and rectangle drawing.
            if (CanPaint(context))
                OnPaint(context, path);
        }

        internal void InvokePaint(GraphicsContext context, RectangleF rectangle)
        {
            if (CanPaint(context))
                OnPaint(context, rectangle);
        }

        /// <summary>
        /// The default leaves the path unchanged. OutlinedStyle overrides it to widen the path with
        /// its pen.
        /// </summary>
        public virtual void Widen(GraphicsPath path)
        {
            //Do not raise an error, as this is a virtual
            //not required to be implemented.
        }

        /// <summary>
        /// Occures when GraphicsContext.PaintStarted static event is fired
        /// </summary>
        /// <param name="sender">The source sending the event</param>
        /// <param name="e">The graphics context passed from the event</param>
        private void GraphicsContext_PaintStarted(object sender, GraphicsContextEventArgs e)
        {
            // Forwards the context carried in the event args.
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
                    style.GraphicsContext_PaintStarted(sender, e);
                else
                    GraphicsContext.PaintStarted -= Handle;
            }
        }

        internal void InvokePaintStarted(GraphicsContext context)
        {
            // Runs the same per-paint setup for one context directly, without raising the static
            // event.
            OnPaintStarted(context);
        }

        /// <summary>
        /// virtual method called when OnPaintStarted is called
        /// </summary>
        /// <param name="context">The context being rendered which caused this style to initialize</param>
        protected abstract void OnPaintStarted(GraphicsContext context);

        /// <summary>
        /// Method called to paint a <see cref="GraphicsPath">path</see> to a <see cref="Graphics">graphics</see> surface.
        /// </summary>
        /// <param name="context">The most recent GraphicsContext that a Style is told it will draw to.</param>
        /// <param name="path">The <see cref="GraphicsPath">path</see> to paint to the <see cref="Graphics">graphics</see> surface in the
        /// <paramref name="context">context</paramref></param>
        protected abstract void OnPaint(GraphicsContext context, GraphicsPath path);

        /// <summary>
        /// Method called to paint a <see cref="RectangleF">rectangle</see> to a <see cref="Graphics">graphics</see> surface.
        /// </summary>
        /// <param name="context">The most recent GraphicsContext that a Style is told it will draw to.</param>
        /// <param name="rectangle">The <see cref="RectangleF">rectangle</see> to paint to the <see cref="Graphics">graphics</see> surface in the
        /// <paramref name="context">context</paramref></param>
        protected abstract void OnPaint(GraphicsContext context, RectangleF rectangle);

        /// <summary>
        /// Disposes of the style object
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only explicit disposal removes the static event handler. Any exception while
            // unsubscribing is swallowed, so the rest of disposal still runs.
            if (disposing)
            {
                //Unhook from the paint event
                try { GraphicsContext.PaintStarted -= paintRelay.Handle; }
                catch { /* An exception isn't normal in most cases */ }
            }
        }

        /// <summary>
        /// Disposes of the resources (other than memory) used by the 
        /// <see href="Style"/>.
        /// </summary>
        public void Dispose()
        {
            // Suppressing finalization first means the finalizer will not later run Dispose(false)
            // on an object that was already disposed.
            System.GC.SuppressFinalize(this);
            this.Dispose(true);
        }

        /// <summary>
        /// Returns the treatment of a supplied rectangle to internal calculations.
        /// </summary>
        /// <param name="context">The GraphicsContext from which to draw context.</param>
        /// <param name="objectExtent">A value representing 
        /// the object to draw upon.</param>
        /// <returns>The projected <see cref="RectangleF">rectangle</see> in the 
        /// context of the projection from which the pixel it is
        /// to occupy is drawn upon.</returns>
        /// <remarks>The base virtual does nothing but return the extent supplied
        /// to it.  This method should be overriden by styles that need to 
        /// identify the existing <see cref="RectangleF">RectangleF</see> structure
        /// of the <paramref name="context"/> 
        /// and adjust for it - and return it.</remarks>
        internal virtual RectangleF MatchCurrentExtent(GraphicsContext context, RectangleF objectExtent)
        {
            // The base behaviour hands back the supplied extent unchanged.
            return objectExtent;
        }
        #endregion

        #region ToString Methods
        /// <summary>
        /// Calls Objects.ToString
        /// </summary>
        /// <returns>ToString("G", CultureInfo.Current);</returns>
        public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }
        /// <summary>
        /// Each subclass supplies its own text. The parameterless ToString above passes "G" and the
        /// current culture.
        /// </summary>
        public abstract string ToString(string format, IFormatProvider formatProvider);
        #endregion

        #region IXmlSerializable Methods

        XmlSchema IXmlSerializable.GetSchema()
        {
            // Returning null is the value IXmlSerializable expects when no schema is provided.
            return null;
        }
        
        /// <summary>
        /// Reads one element subtree. It advances to the first element and hands it to OnReadXml,
        /// then hands each deeper element to OnReadXml until the reader is back at the starting
        /// depth or the input ends. OnReadXml must move the reader forward each time, or these
        /// loops never end.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            while (!reader.EOF && reader.NodeType != XmlNodeType.Element)
            {
                reader.Read();
            }

            // Input that contains no element leaves the style unchanged.
            if (reader.EOF)
            {
                return;
            }

            // Depth of the first element. Nodes nested inside it have a greater depth.
            int startingDepth = reader.Depth;

            OnReadXml(reader);

            while (!reader.EOF && reader.Depth > startingDepth)
            {
                while (!reader.EOF && reader.NodeType != XmlNodeType.Element
                        && reader.Depth > startingDepth)
                {
                    // Non-element nodes, such as text, whitespace and end tags, are passed over.
                    reader.Read();
                }

                // The inner loop can also stop at the end of input or on a node back at the
                // starting depth, so the node type is checked again before it is handed on.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    OnReadXml(reader);
                }
            }
        }

        protected virtual void OnReadXml(XmlReader reader)
        {
            // Consumes the current element with all of its children and leaves the reader on the
            // following node. When that node is a sibling, the ReadXml loop ends.
            reader.Skip();
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // The base output carries no style data: a gml:style element whose only child is a
            // gml:null element with the text inapplicable.
            writer.WriteStartElement(Style.GmlXmlPrefix, "style", Style.GmlXmlNamespace);
            writer.WriteStartElement(Style.GmlXmlPrefix, "null", Style.GmlXmlNamespace);
            writer.WriteString("inapplicable");
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
        #endregion

        #region ICloneable Members
        object ICloneable.Clone()
        {
            // Untyped cloning is not offered. Concrete styles expose a typed Clone through
            // ICloneable<T> instead.
            throw new NotSupportedException();
        }
        #endregion

	}//End Class Style
}
