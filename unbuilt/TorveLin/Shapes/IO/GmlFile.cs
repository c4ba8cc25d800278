/*
 * Reads GML/KML-style XML into geographic objects for GeographicDataSource's background loader.
 * The constructor wraps the stream in an XmlReader bound to a shared NameTable, and ReadHeader
 * moves forward to the first feature element, picking up a boundedBy extent on the way; BeginLoad
 * then calls ReadRecord repeatedly. ReadRecord walks the nodes and hands each element to
 * OnReadXml, which fills _CurrentObject, _CurrentObjectTitle and _CurrentProjectedExtent as side
 * effects. ReadLabel returns the title that was gathered. Element names are compared by reference
 * against atomised strings, which works because the reader and the constants share one NameTable.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Xml;
using System.Runtime.CompilerServices;

using System.Collections.Generic;
using System.Globalization;

namespace TorveLin.Shapes.IO
{
    public class GmlFile : GeographicDataSource
    {

        /// <summary>
        /// One reader is shared by the header read, the record reads and the recursive OnReadXml
        /// calls; each of them leaves it positioned for the next.
        /// </summary>
        private XmlReader _Reader;
        private string _BaseFileName;
        /// <summary>
        /// Cleared at the start of each record, then set from name elements, descriptions or CDATA,
        /// whichever comes first.
        /// </summary>
        private string _CurrentObjectTitle;
        private GeographicObject _CurrentObject;
        /// <summary>
        /// Set by a boundedBy inside a feature; the layer loop in OnReadXml applies it to the next
        /// child it adds and then clears it.
        /// </summary>
        private RectangleF _CurrentProjectedExtent;

        /// <summary>
        /// The XML reader is created over this table, so LocalName, Prefix and Name return the very
        /// string instances stored below, and object.ReferenceEquals is a valid name test.
        /// </summary>
        private static NameTable _NameTable = new NameTable();
        internal static readonly string PrefixTorveLin = _NameTable.Add("torvelin");

        internal static readonly string ElementBoundedBy = _NameTable.Add("boundedBy");
        internal static readonly string ElementFeatureMembers = _NameTable.Add("featureMembers");
        internal static readonly string ElementFeatureMember = _NameTable.Add("featureMember");
        internal static readonly string ElementPlacemark = _NameTable.Add("Placemark");
        // Geometries
        internal static readonly string ElementMultiGeometry = _NameTable.Add("MultiGeometry");
        internal static readonly string ElementMultiPolygon = _NameTable.Add("MultiPolygon");
        internal static readonly string ElementPolygon = _NameTable.Add("Polygon");
        internal static readonly string ElementPolygonMember = _NameTable.Add("polygonMember");
        internal static readonly string ElementLineString = _NameTable.Add("LineString");
        internal static readonly string ElementPoint = _NameTable.Add("Point");
        // Attributes
        internal static readonly string ElementName = _NameTable.Add("name");
        internal static readonly string ElementDescription = _NameTable.Add("description");
        internal static readonly string ElementPosList = _NameTable.Add("posList");
        internal static readonly string ElementCoordinates = _NameTable.Add("coordinates");
        internal static readonly string ElementOuterBoundaryIs = _NameTable.Add("outerBoundaryIs");
        internal static readonly string ElementInnerBoundaryIs = _NameTable.Add("innerBoundaryIs");
        internal static readonly string ElementExterior = _NameTable.Add("exterior");
        internal static readonly string ElementInterior = _NameTable.Add("interior");
        internal static readonly string ElementStyle = _NameTable.Add("Style");
        // Our geographic types
        internal static readonly string ElementAirport = _NameTable.Add("torvelin:airport");
        internal static readonly string ElementBackground = _NameTable.Add("torvelin:background");
        internal static readonly string ElementCity = _NameTable.Add("torvelin:city");
        internal static readonly string ElementCountry = _NameTable.Add("torvelin:country");
        internal static readonly string ElementCounty = _NameTable.Add("torvelin:county");
        internal static readonly string ElementForeignTerritory = _NameTable.Add("torvelin:foreignterritory");
        internal static readonly string ElementRoad = _NameTable.Add("torvelin:road");
        internal static readonly string ElementTown = _NameTable.Add("torvelin:town");
        internal static readonly string ElementLake = _NameTable.Add("torvelin:lake");
        internal static readonly string ElementUrbanArea = _NameTable.Add("torvelin:urbanarea");
        internal static readonly string ElementRiver = _NameTable.Add("torvelin:river");
        internal static readonly string ElementRailroad = _NameTable.Add("torvelin:railroad");
        internal static readonly string ElementNationalPark = _NameTable.Add("torvelin:nationalpark");
        internal static readonly string ElementReservation = _NameTable.Add("torvelin:reservation");
        internal static readonly string ElementState = _NameTable.Add("torvelin:state");
        internal static readonly string ElementTimeZone = _NameTable.Add("torvelin:timezone");
        internal static readonly string ElementLayer = _NameTable.Add("torvelin:layer");
        internal static readonly string ElementNetwork = _NameTable.Add("torvelin:network");
        internal static readonly string ElementRoadNetwork = _NameTable.Add("torvelin:roadnetwork");
        internal static readonly string ElementRoute = _NameTable.Add("torvelin:route");

        /// <summary>
        /// Static, so a type resolved through ResolveGeographicType for one file is reused by every
        /// later GmlFile.
        /// </summary>
        private static Dictionary<string, Type> _GeographicTypes = new Dictionary<string, System.Type>(64);

        public GmlFile(string filePath) : this(filePath, null, null, null) { }

        /// <summary>
        /// The file is opened read-only by full path, and other readers may share it.
        /// </summary>
        public GmlFile(string filePath, Type pointType, Type lineType, Type polygonType)
            : this(new FileStream(Path.GetFullPath(filePath), FileMode.Open, FileAccess.Read, FileShare.Read), pointType, lineType, polygonType)
        { ;}


        public GmlFile(Stream stream) : this(stream, null, null, null) { ;}

        /// <summary>
        /// The base class gets UTF-8 as its encoding, and _BaseFileName is only used by ToString.
        /// </summary>
        public GmlFile(Stream stream, Type pointType, Type lineType, Type polygonType)
            : base(stream, pointType, lineType, polygonType, System.Text.Encoding.UTF8)
        {
            FileStream fstream = stream as FileStream;
            if (fstream != null)
                _BaseFileName = Path.GetFileName(fstream.Name);
            else
                _BaseFileName = stream.GetType().ToString();

            // Create our xml reader
            _Reader = CreateXmlReader(stream);

            // Must run before BeginLoad, since both use _Reader; afterwards the reader rests on
            // the first feature element, or at EOF.
            ReadHeader();
            BeginLoad();
        }

        /// <summary>
        /// The reader owns this FileStream (closeInput is true) and closes it with itself, while
        /// the stream overload leaves the caller's stream open.
        /// </summary>
        public static XmlReader CreateXmlReader(String filePath)
        {
            return CreateXmlReader(new FileStream(filePath, FileMode.Open), true);
        }

        public static XmlReader CreateXmlReader(Stream stream)
        {
            return CreateXmlReader(stream, false);
        }

        private static XmlReader CreateXmlReader(Stream stream, bool closeInput)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CloseInput = closeInput;
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            // Invalid characters are tolerated and no schema validation is done, so malformed
            // content surfaces later, if at all.
            settings.CheckCharacters = false;
            settings.ValidationType = ValidationType.None;

            // The gml prefix is predeclared over the same name table, so documents that use gml:
            // without declaring it still parse and their names stay atomised.
            XmlNamespaceManager ns = new XmlNamespaceManager(_NameTable);
            ns.AddNamespace("gml", "http://www.opengis.net/gml");
            XmlParserContext context = new XmlParserContext(null, ns, null, XmlSpace.None, System.Text.Encoding.UTF8);
            return XmlReader.Create(stream, settings, context);
        }

        /// <summary>Resolves the type to use for an object encountered in the File.</summary>
        public static event EventHandler<GeographicTypeEventArgs> ResolveGeographicType;

        protected virtual TorveLin.GeographicRectangle ReadBoundedBy()
        {
            return new TorveLin.GeographicRectangle(_Reader);
        }

        protected virtual TorveLin.GeographicRectangle ReadEnvelope()
        {
            // Consumes the start tag, skips one child node and steps once more, returning an empty
            // rectangle without reading any coordinates.
            _Reader.ReadStartElement();
            _Reader.Skip();
            _Reader.Read();

            return TorveLin.GeographicRectangle.Empty;
        }

        /// <summary>
        /// Elements are stepped into with Read rather than skipped, so a boundedBy nested inside
        /// wrapper elements is still found. The method stops on the first featureMembers,
        /// featureMember or Placemark element and leaves the reader on it for ReadRecord.
        /// </summary>
        protected override void ReadHeader()
        {

            while (!_Reader.EOF)
            {
                XmlNodeType nt = _Reader.NodeType;
                if (nt == XmlNodeType.Element)
                {
                    if (object.ReferenceEquals(_Reader.LocalName, ElementBoundedBy))
                        OverrideProjectedExtent(this.Projection.ToRectangleF(new TorveLin.GeographicRectangle(_Reader)));
                    else
                    {
                        if (object.ReferenceEquals(_Reader.LocalName, ElementFeatureMembers) ||
                            object.ReferenceEquals(_Reader.LocalName, ElementFeatureMember) ||
                            object.ReferenceEquals(_Reader.LocalName, ElementPlacemark))
                            return;

                        _Reader.Read();
                    }
                }
                else
                    _Reader.Read();
            }
        }

        /// <summary>
        /// Returns as soon as an element has been handled, an object is pending and the reader
        /// already sits on another start element. End tags, CDATA and other nodes in between are
        /// consumed by this loop first. At EOF it returns the pending object, or
        /// GeographicObject.Empty when there is none.
        /// </summary>
        protected override GeographicObject ReadRecord()
        {
            _CurrentObject = null;
            _CurrentObjectTitle = null;
            _CurrentProjectedExtent = RectangleF.Empty;
            

            while (!_Reader.EOF)
            {

                switch (_Reader.NodeType)
                {
                    case XmlNodeType.Element:
                        OnReadXml(_Reader);
                        if (_CurrentObject != null)
                        {
                            if (_Reader.NodeType == XmlNodeType.Element)
                                return _CurrentObject;
                        }
                        break;

                    case XmlNodeType.EndElement:
                        _Reader.Read();
                        break;

                    case XmlNodeType.CDATA:
                        // Assume its the name as a CDATA value.
                        if (_CurrentObjectTitle == null)
                        {
                            // Strips a few inline HTML tags, then takes the text after the first
                            // colon of the first line that contains "name:" in any case. For
                            // example, "<b>Name:</b> Oslo" becomes "Name: Oslo" and then "Oslo".
                            string cdata = _Reader.Value.Replace("<b>", "").Replace("</b>", "").Replace("<br/>", "").Replace("<br />", "").Replace("<i>", "").Replace("</i>", "");
                            string[] lines = cdata.Split(new char[] { '\n' });
                            foreach (string nameVal in lines)
                            {
                                if (nameVal.ToLower(CultureInfo.InvariantCulture).IndexOf("name:") != -1)
                                {
                                    int idx = nameVal.IndexOf(":") + 1;
                                    _CurrentObjectTitle = nameVal.Substring(idx).Trim();
                                    break;
                                }
                            }
                        }
                        _Reader.Read();
                        break;

                    default:
                        _Reader.Read();
                        break;
                }
            }

            if (_CurrentObject != null)
                return _CurrentObject;

            return GeographicObject.Empty;
        }

        protected override string ReadLabel()
        {
            return _CurrentObjectTitle;
        }

        /// <summary>
        /// Checks are made in order: layer, network, background (which also creates the instance as
        /// a side effect), the cache, then the event. Only non-null event results are cached, so an
        /// unresolved name raises the event again each time it appears.
        /// </summary>
        protected virtual Type OnResolveGeographicType(string elementName)
        {
            if (object.ReferenceEquals(elementName, ElementLayer))
                return typeof(Layer);

            if (object.ReferenceEquals(elementName, ElementNetwork))
                return typeof(Network);

            if (object.ReferenceEquals(elementName, ElementBackground))
            {
                // Background is tricky, as its really an abstract class so we need to set it up right here.
                _CurrentObject = new Background();
                return typeof(Background);
            }

            if (_GeographicTypes.ContainsKey(elementName))
                return _GeographicTypes[elementName];

            if (ResolveGeographicType != null)
            {
                GeographicTypeEventArgs ev = new GeographicTypeEventArgs(elementName);
                ResolveGeographicType(this, ev);
                Type t = ev.Result;
                if (t != null)
                    _GeographicTypes.Add(elementName, t);
                return t;
            }

            return null;
        }

        protected override void OnReadXml(XmlReader reader)
        {

            // A reference comparison with the atomised prefix, so only elements written with
            // exactly "torvelin" take this branch.
            if (object.ReferenceEquals(reader.Prefix, PrefixTorveLin))
            {
                Type geoType = OnResolveGeographicType(reader.Name);

                if (geoType == null)
                {
                    // Unrecognized
                    reader.Read();
                    return;
                }

                // Its some sort of geographical feature
                if (!reader.IsEmptyElement)
                {
                    // A non-empty layer element is built with Activator.CreateInstance, so the
                    // type needs a public parameterless constructor. Its children are read
                    // recursively until the reader climbs back to the element's depth or reaches
                    // the matching end tag.
                    if (geoType.Equals(typeof(Layer)) || geoType.IsSubclassOf(typeof(Layer)))
                    {
                        int depth = reader.Depth;
                        Layer layer = Activator.CreateInstance(geoType) as Layer;
                        layer.Projection = this.Projection;
                        // The layer element's name is atomised so that its end tag can be
                        // recognised by reference below.
                        string lay = _NameTable.Add(_Reader.Name);
                        reader.Read();
                        while (reader.Depth > depth)
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    // A recursive call, so nested layers go through this same path
                                    // and come back as a single finished object.
                                    OnReadXml(_Reader);
                                    if (_CurrentObject != null)
                                    {
                                        if (_CurrentObjectTitle != null)
                                        {
                                            // Each child gets the title and extent gathered while
                                            // it was read, and both are then cleared so they
                                            // cannot leak onto the next child.
                                            ILabeledGeographicObject labeled = _CurrentObject as ILabeledGeographicObject;
                                            if (labeled != null)
                                                labeled.Text = _CurrentObjectTitle;
                                            _CurrentObjectTitle = null;
                                        }
                                        if (!_CurrentProjectedExtent.IsEmpty)
                                        {
                                            _CurrentObject.OverrideProjectedExtent(_CurrentProjectedExtent);
                                            _CurrentProjectedExtent = RectangleF.Empty;
                                        }
                                        layer.Add(_CurrentObject);
                                        // Cleared so the next child starts empty and this child is
                                        // not added twice.
                                        _CurrentObject = null;
                                    }

                                    // Under the Lowest bias, the thread yields once per child
                                    // element.
                                    if (PerformanceBias == PerformanceBias.Lowest)
                                        System.Threading.Thread.Sleep(0);
                                    break;

                                case XmlNodeType.EndElement:
                                    // The end tag with this layer's own name finishes it: the
                                    // layer becomes the current object and the reader moves past
                                    // the tag.
                                    if (object.ReferenceEquals(_Reader.Name, lay))
                                    {
                                        _CurrentObject = layer;
                                        reader.Read();
                                        return;
                                    }
                                    reader.ReadEndElement();
                                    break;

                                default:
                                    reader.Read();
                                    break;
                            }
                        }
                        // Reached when the depth falls back without a matching end tag being seen.
                        reader.Read();
                        _CurrentObject = layer;
                        return;
                    }
                }

                // Empty layer elements and all non-layer types fall through to these checks. The
                // Background instance already exists from OnResolveGeographicType, so only the
                // start tag is stepped over.
                if (geoType.Equals(typeof(Background)))
                {
                    // When we get here, the Background object should already be instanced.
                    reader.Read();
                    return;
                }
                // A Marker-derived element creates no object of its own; it switches the type used
                // by every later Point element until another type element replaces it. Lines and
                // polygons below work the same way.
                if (geoType.Equals(typeof(Marker)) || geoType.IsSubclassOf(typeof(Marker)))
                {
                    SetMarkerType(geoType);
                    reader.Read();
                    return;
                }
                if (geoType.Equals(typeof(Line)) || geoType.IsSubclassOf(typeof(Line)))
                {
                    SetLineType(geoType);
                    reader.Read();
                    return;
                }
                if (geoType.Equals(typeof(Polygon)) || geoType.IsSubclassOf(typeof(Polygon)))
                {
                    SetPolygonType(geoType);
                    reader.Read();
                    return;
                }
                // Unrecognized
                reader.Read();
                return;
            }

            // Feature wrapper elements are stepped into, so that their children come next.
            if (object.ReferenceEquals(reader.LocalName, ElementFeatureMembers) ||
                object.ReferenceEquals(reader.LocalName, ElementFeatureMember) ||
                object.ReferenceEquals(reader.LocalName, ElementPlacemark))
            {
                // Our end of the world
                reader.Read();
            }
            else if (object.ReferenceEquals(reader.LocalName, ElementPolygon))
            {
                // The reflected XmlReader constructor of the current polygon, line or marker type
                // reads the geometry from the reader's current position.
                _CurrentObject = CreatePolygon(reader);
            }
            else if (object.ReferenceEquals(reader.LocalName, ElementLineString))
            {
                _CurrentObject = CreateLine(reader);
            }
            else if (object.ReferenceEquals(reader.LocalName, ElementPoint))
            {
                _CurrentObject = CreateMarker(reader);
            }
            else if (object.ReferenceEquals(reader.LocalName, ElementName))
            {
                // ReadElementContentAsString also moves the reader past the end tag.
                _CurrentObjectTitle = reader.ReadElementContentAsString();
            }
            else if (object.ReferenceEquals(reader.LocalName, ElementDescription))
            {
                // Only used when no title has been found yet. The title is the text after the
                // first colon, taken from the first line that contains both "name" and a colon, in
                // any case: "Name: Bergen\nPop: 1" gives "Bergen". If no line matches, the content
                // is consumed and the title stays null.
                if (_CurrentObjectTitle == null)
                {
                    string cdata = reader.ReadElementContentAsString();
                    cdata = cdata.Replace("<b>", "").Replace("</b>", "").Replace("<br/>", "").Replace("<br />", "").Replace("<i>", "").Replace("</i>", "");
                    string[] lines = cdata.Split(new char[] { '\n' });
                    foreach (string nameVal in lines)
                    {
                        if (nameVal.ToLower(CultureInfo.InvariantCulture).IndexOf("name") != -1 && nameVal.ToLower(CultureInfo.InvariantCulture).IndexOf(":") != -1)
                        {
                            int idx = nameVal.IndexOf(":") + 1;
                            _CurrentObjectTitle = nameVal.Substring(idx).Trim();
                            return;
                        }
                    }
                    return;

                }
                // With a title already set, the reader steps into the description, and
                // ReadRecord's CDATA case ignores its content.
                _Reader.Read();
                return;
            }
            else if (object.ReferenceEquals(reader.LocalName, ElementBoundedBy))
            {
                _CurrentProjectedExtent = this.Projection.ToRectangleF(new TorveLin.GeographicRectangle(reader));
            }
            else if (object.ReferenceEquals(reader.LocalName, ElementMultiGeometry) || object.ReferenceEquals(reader.LocalName, ElementMultiPolygon))
            {
                // Both MultiGeometry and MultiPolygon are read as a set of polygons.
                _CurrentObject = ReadMultiPolygon();
            }
            else if (_CurrentObjectTitle == null && !reader.IsEmptyElement && reader.LocalName.ToLower(CultureInfo.InvariantCulture).IndexOf("name") != -1)
            {
                _CurrentObjectTitle = reader.ReadElementContentAsString();
            }
            else
            {
                // Unrecognized
                reader.Read();
            }
            return;
        }

        /// <summary>
        /// Only polygons are collected, either direct Polygon elements or ones wrapped in
        /// polygonMember; other elements are stepped through without creating objects. Returning
        /// happens at the closing MultiPolygon or MultiGeometry tag: one polygon comes back on its
        /// own, and zero or several come back as a layer.
        /// </summary>
        protected virtual GeographicObject ReadMultiPolygon()
        {
            Layer mp = CreateLayer();

            _Reader.ReadStartElement();

            while (!_Reader.EOF)
            {
                string name = _Reader.LocalName;

                switch (_Reader.NodeType)
                {
                    case XmlNodeType.Element:
                        if (object.ReferenceEquals(name, ElementPolygon))
                        {
                            mp.Add(CreatePolygon(_Reader));
                        }
                        else if (object.ReferenceEquals(name, ElementPolygonMember))
                        {
                            // ReadStartElement steps past the polygonMember tag so that
                            // CreatePolygon starts on the inner Polygon, and the Read that follows
                            // steps off the node it leaves behind.
                            _Reader.ReadStartElement();
                            mp.Add(CreatePolygon(_Reader));
                            _Reader.Read();
                        }
                        else
                        {
                            _Reader.Read();
                        }
                        break;

                    case XmlNodeType.EndElement:
                        if (object.ReferenceEquals(name, ElementMultiPolygon) || object.ReferenceEquals(name, ElementMultiGeometry))
                        {
                            _Reader.Read();
                            if (mp.Count == 1)
                                return mp[0];
                            return mp;
                        }
                        _Reader.Read();
                        break;

                    default:
                        _Reader.Read();
                        break;
                }
            }
            // Reached at EOF without a closing tag; the same rule for a single polygon versus a
            // layer applies.
            if (mp.Count == 1)
                return mp[0];
            return mp;
        }

        public override string ToString()
        {
            // Also used for the name of the loader thread in GeographicDataSource.BeginLoad, so
            // _BaseFileName must be set before BeginLoad runs, as the constructor does.
            return "Geographic Markup Language File (" + _BaseFileName + ")";
        }

    }
}
