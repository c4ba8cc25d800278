/*
 * Stands for an absent shape. Its constructor is private, so the only instance is the shared
 * Default. It reports itself empty with an empty extent that needs no calculation, never paints,
 * adds no search results and has the lowest possible ZOrder. It serializes as an empty null
 * element in the GML namespace.
 */
using System.Xml;
using System.Drawing;
using System.Collections.Generic;

using TorveLin.Projections.IO;

using TorveLin.Drawing;
using TorveLin.Geodesy;
using TorveLin.Projections;
using TorveLin.Geometries;
using TorveLin.Shapes.IO;

namespace TorveLin.Shapes
{
  /// <summary>
  ///   Summary description for GeographicNull.
  /// </summary>
  public sealed class GeographicNull : GeographicObject
  {
    public static readonly GeographicNull Default = new GeographicNull();

    private GeographicNull()
    {
      IsProjectedExtentNeeded = false;
    }

    protected override RectangleF CalculateProjectedExtent()
    {
      return RectangleF.Empty;
    }
    public override bool IsEmpty
    {
      get {return true;}
    }
    public override void Search(PointF projectedPoint, List<GeographicObject> results) {}
    public override int ZOrder
    {
      get {return int.MinValue;}
    }
    public override bool CanPaint(GraphicsContext context)
    {
      return false;
    }
    protected override void OnPaint(GraphicsContext context) {}
    public override void WriteXml(XmlWriter writer)
    {
      writer.WriteStartElement(GmlXmlPrefix, "null", GmlXmlNamespace);
      writer.WriteEndElement();
    }
  }
}
