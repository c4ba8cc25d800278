using System;
using System.IO;

using System.Globalization;
using System.Security.Permissions;
using System.Text;
using System.Xml;

using System.Collections.Generic;

using System.Drawing;

namespace TorveLin.Shapes.IO
{
   /// <summary>
   /// Represents an implementation of a GeographicDataSource for a Geographic Markup Language based data source.
   /// </summary>
   public class GmlFile : GeographicDataSource
   {
      #region Private Variables

      private static NameTable _NameTable = new NameTable();

      internal static string PrefixTorveLin = _NameTable.Add("torvelin");

      internal static string ElementBoundedBy = _NameTable.Add("boundedBy");

      internal static string ElementFeatureMembers = _NameTable.Add("featureMembers");

      internal static string ElementFeatureMember = _NameTable.Add("featureMember");

      internal static string ElementPlacemark = _NameTable.Add("Placemark");

      internal static string ElementMultiGeometry = _NameTable.Add("MultiGeometry");

      internal static string ElementMultiPolygon = _NameTable.Add("MultiPolygon");

      internal static string ElementPolygon = _NameTable.Add("Polygon");

      internal static string ElementPolygonMember = _NameTable.Add("polygonMember");

      internal static string ElementLineString = _NameTable.Add("LineString");

      internal static string ElementPoint = _NameTable.Add("Point");

      internal static string ElementName = _NameTable.Add("name");

      internal static string ElementDescription = _NameTable.Add("description");

      internal static string ElementPosList = _NameTable.Add("posList");

      internal static string ElementCoordinates = _NameTable.Add("coordinates");

      internal static string ElementOuterBoundaryIs = _NameTable.Add("outerBoundaryIs");

      internal static string ElementInnerBoundaryIs = _NameTable.Add("innerBoundaryIs");

      internal static string ElementExterior = _NameTable.Add("exterior");

      internal static string ElementInterior = _NameTable.Add("interior");

      internal static string ElementStyle = _NameTable.Add("Style");
      
      internal static string ElementAirport = _NameTable.Add(PrefixTorveLin + ":airport");
      
      internal static string ElementBackground = _NameTable.Add(PrefixTorveLin + ":background");
      
      internal static string ElementCity = _NameTable.Add(PrefixTorveLin + ":city");
      
      internal static string ElementCountry = _NameTable.Add(PrefixTorveLin + ":country");
      
      internal static string ElementCounty = _NameTable.Add(PrefixTorveLin + ":county");
      
      internal static string ElementForeignTerritory = _NameTable.Add(PrefixTorveLin + ":foreignterritory");
      
      internal static string ElementRoad = _NameTable.Add(PrefixTorveLin + ":road");
      
      internal static string ElementTown = _NameTable.Add(PrefixTorveLin + ":town");
      
      internal static string ElementLake = _NameTable.Add(PrefixTorveLin + ":lake");
      
      internal static string ElementUrbanArea = _NameTable.Add(PrefixTorveLin + ":urbanarea");
      
      internal static string ElementRiver = _NameTable.Add(PrefixTorveLin + ":river");
      
      internal static string ElementRailroad = _NameTable.Add(PrefixTorveLin + ":railroad");
      
      internal static string ElementNationalPark = _NameTable.Add(PrefixTorveLin + ":nationalpark");
      
      internal static string ElementReservation = _NameTable.Add(PrefixTorveLin + ":reservation");
      
      internal static string ElementState = _NameTable.Add(PrefixTorveLin + ":state");
      
      internal static string ElementTimeZone = _NameTable.Add(PrefixTorveLin + ":timezone");
      
      internal static string ElementLayer = _NameTable.Add(PrefixTorveLin + ":layer");

      internal static string ElementNetwork = _NameTable.Add(PrefixTorveLin + ":network");

      internal static string ElementRoadNetwork = _NameTable.Add(PrefixTorveLin + ":roadnetwork");
      
      internal static string ElementRoute = _NameTable.Add(PrefixTorveLin + ":route");
      
      private XmlReader _Reader;
      
      private string _BaseFileName;
      
      private string _CurrentObjectTitle;

      private static Dictionary<string, Type> _GeographicTypes = new Dictionary<string, Type>(64);
      
      private GeographicObject _CurrentObject;
      
      private RectangleF _CurrentProjectedExtent;
      #endregion

      #region Public Constructors

      /// <summary>
      /// Initializes a new instance of the GmlFile class that reads the GML file at the specified path.
      /// </summary>
      /// <param name="filePath">The relative or absolute path to the GML file.</param>
      [FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
      public GmlFile(string filePath)
         : this(filePath, null, null, null)
      {
      }

      /// <summary>
      /// Initializes a new instance of the GmlFile class that reads the GML file at the specified path.
      /// </summary>
      /// <param name="filePath">The relative or absolute path to the GML file.</param>
      /// <param name="pointType">The type to use when creating point geographic objects from the stream.</param>
      /// <param name="lineType">The type to use when creating line geographic objects from the stream.</param>
      /// <param name="polygonType">The type to use when creating polygon geographic objects from the stream.</param>
      [FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
      public GmlFile(string filePath, Type pointType, Type lineType, Type polygonType) :
         this(new FileStream(Path.GetFullPath(filePath), FileMode.Open, FileAccess.Read, FileShare.Read, 1024 * 8), pointType, lineType, polygonType)
      {
      }

      /// <summary>
      /// Initializes a new instance of the GmlFile class that reads GML from the specified stream.
      /// </summary>
      /// <param name="stream">A stream containing GML.</param>
      public GmlFile(Stream stream)
         : this(stream, null, null, null)
      {
      }

      /// <summary>
      /// Initializes a new instance of the GmlFile class that reads GML from the specified stream.
      /// </summary>
      /// <param name="stream">A stream containing GML.</param>
      /// <param name="pointType">The type to use when creating point geographic objects from the stream.</param>
      /// <param name="lineType">The type to use when creating line geographic objects from the stream.</param>
      /// <param name="polygonType">The type to use when creating polygon geographic objects from the stream.</param>
      public GmlFile(Stream stream, Type pointType, Type lineType, Type polygonType) :
         base(stream, pointType, lineType, polygonType, System.Text.UTF8Encoding.UTF8)
      {
         FileStream fileStream = stream as FileStream;

         if (fileStream != null)
         {
            _BaseFileName = Path.GetFileName(fileStream.Name);
         }
         else
         {
            _BaseFileName = stream.GetType().ToString();
         }

         _Reader = CreateXmlReader(stream);

         ReadHeader();

         BeginLoad();
      }
      #endregion

      #region Public Properties
      
      /// <summary>
      /// Gets an XML reader to use when reading the file.
      /// </summary>
      /// <param name="filePath">The path to the file.</param>
      /// <returns>An XML reader to use when reading the file.</returns>
      public static XmlReader CreateXmlReader(string filePath)
      {
         return CreateXmlReader(new FileStream(filePath, System.IO.FileMode.Open), true);
      }

      /// <summary>
      /// Gets an XML reader to use when reading the file.
      /// </summary>
      /// <param name="stream">A stream containing XML.</param>
      /// <returns>An XML reader to use when reading the file.</returns>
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
         settings.CheckCharacters = false;
         settings.ValidationType = ValidationType.None;
         XmlNamespaceManager manager = new XmlNamespaceManager(_NameTable);
         manager.AddNamespace("gml", "http://www.opengis.net/gml");
         XmlParserContext context = new XmlParserContext(null, manager, null, XmlSpace.None, System.Text.UTF8Encoding.UTF8);

         return XmlReader.Create(stream, settings, context);
      }
   
      #endregion

      #region Public Events

      private static EventHandler<GeographicTypeEventArgs> ResolveGeographicTypeEvent;

      /// <summary>
      /// Occurs when resolving a geographic object type during a read of the data file.
      /// </summary>
      /// <remarks>
      /// Customize behavior by adding a handler to this event.  The handler will receive an event argument containing the tag name of the geographic object encountered.  
      /// If needed to create a specialized geographic type, set the result property on the argument to the type and the GmlFile will use that type while reading.  
      /// </remarks>
      public static event EventHandler<GeographicTypeEventArgs> ResolveGeographicType
      {
         add
         {
            ResolveGeographicTypeEvent += value;
         }
         remove
         {
            ResolveGeographicTypeEvent -= value;
         }
      }
      #endregion

      #region Protected Methods
      /// <summary>
      /// Reads the boundedBy element and returns a Rectangle structure that represents the extent of the data source.
      /// </summary>
      /// <returns>A Rectangle structure that represents the extent of the data source.</returns>
      protected virtual GeographicRectangle ReadBoundedBy()
      {
         return new GeographicRectangle(_Reader);
      }

      /// <summary>
      /// Skips the envelope element and returns an empty rectangle.  Override this method to support gml files that encode envelopes that represent the extent of the database.
      /// </summary>
      /// <returns>An empty GeographicRectangle.</returns>
      protected virtual GeographicRectangle ReadEnvelope()
      {
         _Reader.ReadStartElement();
         _Reader.Skip();

         _Reader.Read();

         return GeographicRectangle.Empty;
      }

      /// <summary>
      /// Reads header information from the GML file.
      /// </summary>
      protected override void ReadHeader()
      {
         bool done = false;

         while (! _Reader.EOF && ! done)
         {
            XmlNodeType type = _Reader.NodeType;

            switch (type)
            {
               case XmlNodeType.Element:

                  if (object.ReferenceEquals(_Reader.LocalName, ElementBoundedBy))
                  {
                     OverrideProjectedExtent(Projection.ToRectangleF(new GeographicRectangle(_Reader)));
                  }
                  else if (object.ReferenceEquals(_Reader.LocalName, ElementFeatureMembers) || object.ReferenceEquals(_Reader.LocalName, ElementFeatureMember) || object.ReferenceEquals(_Reader.LocalName, ElementPlacemark))
                  {
                     done = true;
                  }
                  else
                  {
                     _Reader.Read();
                  }
                  
                  break;

               default:
                  _Reader.Read();
                  break;
            }
         }
      }

      /// <summary>
      /// Creates and returns a geographic object from the data associated with current record.
      /// </summary>
      /// <returns>A GeographicObject.</returns>
      protected override GeographicObject ReadRecord()
      {
         _CurrentObject = null;
         _CurrentObjectTitle = null;
         _CurrentProjectedExtent = RectangleF.Empty;

         while (! _Reader.EOF)
         {
            switch (_Reader.NodeType)
            {
               case XmlNodeType.Element:

                  // A finished object is handed out before the next element is read.
                  if (_CurrentObject != null)
                  {
                     return _CurrentObject;
                  }

                  OnReadXml(_Reader);

                  break;

               case XmlNodeType.EndElement:
                  
                  _Reader.Read();
                  break;

               case XmlNodeType.CDATA:

                  // The name is taken from a line containing "name:"

                  if (_CurrentObjectTitle == null)
                  {
                     string s = _Reader.Value.Replace("<b>", "").Replace("</b>", "").Replace("<br/>", "").Replace("<br />", "").Replace("<i>", "").Replace("</i>", "");

                     string[] tokens = s.Split('\n');

                     foreach (string token in tokens)
                     {
                        if (token.ToLower(CultureInfo.InvariantCulture).IndexOf("name:") != -1)
                        {
                           int i = token.IndexOf(":") + 1;
                           _CurrentObjectTitle = token.Substring(i).Trim();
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
         {
            return _CurrentObject;
         }
         else
         {
            return GeographicObject.Empty;
         }
      }

      /// <summary>
      /// Gets whether the XML reader, which reads ahead of the stream, has reached the end.
      /// </summary>
      protected override bool IsEndOfData
      {
         get { return _Reader.EOF; }
      }

      /// <summary>
      /// Reads the title of the current record from the containing geographic markup language file.
      /// </summary>
      /// <returns>The title of the current record.</returns>
      protected override string ReadLabel()
      {
         return _CurrentObjectTitle;
      }

      /// <summary>
      /// Resolves a GeographicObject type based on the name of an XML element found in the containing geographic markup language file.
      /// </summary>
      /// <param name="elementName">The name of an XML element found in the containing geographic markup language file.</param>
      /// <returns>A Type of GeographicObject associated with the specified element name.</returns>
      protected virtual Type OnResolveGeographicType(string elementName)
      {
         if (object.ReferenceEquals(elementName, ElementLayer))
         {
            return typeof(Layer);
         }
         else if (object.ReferenceEquals(elementName, ElementNetwork))
         {
            return typeof(Network);
         }
         else if (object.ReferenceEquals(elementName, ElementBackground))
         {
            _CurrentObject = new Background();
            return typeof(Background);
         }
         else if (_GeographicTypes.ContainsKey(elementName))
         {
            return _GeographicTypes[elementName];
         }
         else
         {
            // is there anyone else interested in deducing the type?
            if (ResolveGeographicTypeEvent != null)
            {
               GeographicTypeEventArgs args = new GeographicTypeEventArgs(elementName);

               ResolveGeographicTypeEvent(this, args);

               Type type = args.Result;

               if (type != null)
               {
                  _GeographicTypes.Add(elementName, type);
               }

               return type;
            }
            else
            {
               return null;
            }
         }
      }

      /// <summary>
      /// Instructs the geographic data source to deserialize the specified XML.
      /// </summary>
      /// <param name="reader">The XML reader containing the state of the deserialized object.</param>
      protected override void OnReadXml(XmlReader reader)
      {
         if (object.ReferenceEquals(reader.Prefix, PrefixTorveLin))
         {
            #region TorveLin Member
            Type type = OnResolveGeographicType(reader.Name);

            if (type == null)
            {
               // An unknown element of the torvelin namespace
               reader.Read();
               return;
            }

            if (!reader.IsEmptyElement)
            {
               #region Not Empty Element

               if (type.Equals(typeof(Layer)) || type.IsSubclassOf(typeof(Layer)))
               {
                  // Depth of the layer element; reading continues until the reader
                  // leaves the layer's children.

                  int depth = reader.Depth;

                  Layer layer = Activator.CreateInstance(type) as Layer;
                  layer.Projection = Projection;

                  // Store a copy of the layer name.
                  string layerElementName = _NameTable.Add(_Reader.Name);

                  // this would put us on the next element after the layer.
                  // it is important to do this before the while loop so the 
                  // NodeType == XmlNodeType.EndElement < _Reader.Name > does 
                  // not pass if there isn't a match between the name of the
                  // start element node and the current node.
                  reader.Read();

                  while (reader.Depth > depth)
                  {
                     switch (reader.NodeType)
                     {
                        case XmlNodeType.Element:
                           //read elements whether objects or labels
                           OnReadXml(_Reader);

                           if (_CurrentObject != null)
                           {
                              if (_CurrentObjectTitle != null)
                              {
                                 ILabeledGeographicObject labeledObject = _CurrentObject as ILabeledGeographicObject;

                                 if (labeledObject != null)
                                 {
                                    labeledObject.Text = _CurrentObjectTitle;
                                 }

                                 _CurrentObjectTitle = null;
                              }

                              if (!_CurrentProjectedExtent.IsEmpty)
                              {
                                 _CurrentObject.OverrideProjectedExtent(_CurrentProjectedExtent);
                                 _CurrentProjectedExtent = RectangleF.Empty;
                              }

                              layer.Add(_CurrentObject);
                              _CurrentObject = null;
                           }

                           if (GeographicObject.PerformanceBias == PerformanceBias.Responsiveness)
                           {
                              System.Threading.Thread.Sleep(0);
                           }

                           break;

                        case XmlNodeType.EndElement:

                           // Is this the end of the Layer element?
                           // If so, finish the layer here instead of continuing
                           // to read past it.

                           if (object.ReferenceEquals(_Reader.Name, layerElementName))
                           {
                              _CurrentObject = layer;
                              reader.Read();
                              return;
                           }
                           else
                           {
                              reader.ReadEndElement();
                           }

                           break;

                        default:
                           reader.Read();
                           break;
                     } 
                  }

                  reader.Read();

                  _CurrentObject = layer;
                  
                  return;
               }
               #endregion
            }

            if (type.Equals(typeof(Background)))
            {
               reader.Read();
            }
            else if (type.Equals(typeof(Marker)) || type.IsSubclassOf(typeof(Marker)))
            {
               SetMarkerType(type);
               reader.Read();
            }
            else if (type.Equals(typeof(Line)) || type.IsSubclassOf(typeof(Line)))
            {
               SetLineType(type);
               reader.Read();
            }
            else if (type.Equals(typeof(Polygon)) || type.IsSubclassOf(typeof(Polygon)))
            {
               SetPolygonType(type);
               reader.Read();
            }
            else
            {
               reader.Read();
            }
            #endregion
         }
         else if (object.ReferenceEquals(reader.LocalName, ElementFeatureMembers) || object.ReferenceEquals(reader.LocalName, ElementFeatureMember) || object.ReferenceEquals(reader.LocalName, ElementPlacemark))
         {
            #region Skip This Element
            reader.Read();
            #endregion
         }
         else if (object.ReferenceEquals(reader.LocalName, ElementPolygon))
         {
            #region Polygon
            _CurrentObject = CreatePolygon(reader);
            #endregion
         }
         else if (object.ReferenceEquals(reader.LocalName, ElementLineString))
         {
            #region LineString
            _CurrentObject = CreateLine(reader);
            #endregion
         }
         else if (object.ReferenceEquals(reader.LocalName, ElementPoint))
         {
            #region Point
            _CurrentObject = CreateMarker(reader);
            #endregion
         }
         else if (object.ReferenceEquals(reader.LocalName, ElementName))
         {
            #region Name
            _CurrentObjectTitle = reader.ReadElementContentAsString();
            #endregion
         }
         else if (object.ReferenceEquals(reader.LocalName, ElementDescription))
         {
            #region Description
            if (_CurrentObjectTitle == null)
            {
               string description = reader.ReadElementContentAsString();

               string s = description.Replace("<b>", "").Replace("</b>", "").Replace("<br/>", "").Replace("<br />", "").Replace("<i>", "").Replace("</i>", "");

               string[] tokens = s.Split('\n');

               foreach (string token in tokens)
               {
                  // The name is taken from a line containing "name" and ":"
                  if (token.ToLower(CultureInfo.InvariantCulture).IndexOf("name") != -1 && token.ToLower(CultureInfo.InvariantCulture).IndexOf(":") != -1)
                  {
                     int i = token.IndexOf(":") + 1;
                     _CurrentObjectTitle = token.Substring(i).Trim();
                     break;
                  }
               }
            }
            else
            {
               _Reader.Read();
            }
            #endregion
         }
         else if (object.ReferenceEquals(reader.LocalName, ElementBoundedBy))
         {
            #region Bounded By
            _CurrentProjectedExtent = Projection.ToRectangleF(new GeographicRectangle(reader));
            #endregion
         }
         else if (object.ReferenceEquals(reader.LocalName, ElementMultiGeometry) || object.ReferenceEquals(reader.LocalName, ElementMultiPolygon))
         {
            #region Multiple Polygons
            _CurrentObject = ReadMultiPolygon();
            #endregion
         }
         else
         {
            #region Try to Find A Name
            if (_CurrentObjectTitle == null && !reader.IsEmptyElement && reader.LocalName.ToLower(CultureInfo.InvariantCulture).IndexOf("name") != -1)
            {
               _CurrentObjectTitle = reader.ReadElementContentAsString();
            }
            #endregion
            else
            {
               reader.Read();
            }
         }
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Reads a multi-polygon element and returns the associated GeographicObject.
      /// </summary>
      /// <returns>A GeographicObject that corresponds to the element containg multi polygons.</returns>
      protected virtual GeographicObject ReadMultiPolygon()
      {
         Layer layer = CreateLayer();

         _Reader.ReadStartElement();

         while (!_Reader.EOF)
         {
            string name = _Reader.LocalName;

            switch (_Reader.NodeType)
            {
               case XmlNodeType.Element:
                  if (object.ReferenceEquals(name, ElementPolygon))
                  {
                     layer.Add(CreatePolygon(_Reader));
                  }
                  else if (object.ReferenceEquals(name, ElementPolygonMember))
                  {
                     _Reader.ReadStartElement();
                     layer.Add(CreatePolygon(_Reader));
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

                     if (layer.Count == 1)
                     {
                        return layer[0];
                     }
                     else
                     {
                        return layer;
                     }
                  }
                  else
                  {
                     _Reader.Read();
                  }

                  break;
               default:
                  _Reader.Read();
                  break;
            }
         }

         if (layer.Count == 1)
         {
            return layer[0];
         }
         else
         {
            return layer;
         }
      }
      #endregion

      /// <summary>
      /// Returns a string that represents the current GmlFile.
      /// </summary>
      /// <returns>A string that represents the current GmlFile.</returns>
      /// <param name="format"></param>
      /// <param name="formatProvider"></param>
      public override string ToString(string format, IFormatProvider formatProvider)
      {
         return "Geographic Markup Language File (" + _BaseFileName + ")";
      }
   }
}
