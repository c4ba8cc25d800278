/*
 * Fills a rectangular geographic area, by default the whole map, with a grid of single-colour
 * polygon tiles that form the lowest layer. The constructor cuts the area into tiles that all
 * share one style, and the Style setter pushes a new style into every polygon child and then
 * refreshes. Painting turns smoothing off around the base painting. Searches match the layer only
 * by exact type or by extent, and the XML output holds no tile or style data.
 */
namespace TorveLin.Shapes
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Xml;
  using TorveLin;
  using TorveLin.Drawing;
  using TorveLin.Drawing.Styles;

  /// <summary>
  /// Represents a layer that is an infinite plane of a single color.
  /// </summary>
  public class Background : Layer
  {
    #region Private Members

    /// <summary>
    /// Static initializers run in the order written, so this field is set before Sea is built from
    /// it. Later changes through DefaultStyle only affect backgrounds constructed afterwards.
    /// </summary>
    private static Style _DefaultStyle =
      new FilledStyle(DisposalManager.SolidBrush(Color.FromArgb(240, 153, 179, 204)));

    private Style _Style;

    #endregion

    /// <summary>
    /// Occurs when the value of the Style property changes.
    /// </summary>
    public event EventHandler StyleChanged;

    /// <summary>
    /// The default light blue background color.
    /// </summary>
    public static readonly Background Sea = new Background();

    /// <summary>
    /// The default cream background color.
    /// </summary>
    public static readonly Background Land =
      new Background(new FilledStyle(DisposalManager.SolidBrush(Color.FromArgb(220, 242, 239, 233))));

    /// <summary>
    /// Initializes a new instance of the Background class with a default style and infinite extent.
    /// </summary>
    public Background()
      : this(_DefaultStyle, GeographicRectangle.Maximum)
    {
    }

    /// <summary>
    /// Initializes a new instance of the Background class with the specified style and infinite extent.
    /// </summary>
    public Background(Style style)
      : this(style, GeographicRectangle.Maximum)
    {
    }

    /// <summary>
    /// Initializes a new instance of the Background class with the specified style and geographic coverage.
    /// </summary>
    public Background(Style style, GeographicRectangle coverage)
    {
      _Style = style;

      double left = coverage.Left.DecimalDegrees;
      double top = coverage.Top.DecimalDegrees;
      double right = coverage.Right.DecimalDegrees;
      double bottom = coverage.Bottom.DecimalDegrees;

      // The area is split into 36 columns and 18 rows; for a coverage of 360 by 180 degrees, each
      // tile is 10 degrees square, giving 648 polygons.
      double width = (right - left) / 36.0;
      double height = (top - bottom) / 18.0;

      // Rows run from the top down and columns from left to right. Each tile spans from the loop
      // value to the next step, so neighbouring tiles share edges.
      for (double latitude = top; latitude > bottom; latitude -= height)
      {
        for (double longitude = left; longitude < right; longitude += width)
        {
          Latitude north = new Latitude(latitude);
          Latitude south = new Latitude(latitude - height);
          Longitude east = new Longitude(longitude + width);
          Longitude west = new Longitude(longitude);
          GeographicRectangle polygonExtent = new GeographicRectangle(north, west, south, east);
          // Every tile receives the same style object, which the Style setter later replaces on
          // each one.
          Polygon polygon = new Polygon(_Style, polygonExtent.ToArray());
          Add(polygon);
        }
      }
    }

    /// <summary>
    /// Gets or sets the default background style.
    /// </summary>
    /// <exception cref="System.ArgumentNullException">value is null.</exception>
    public static Style DefaultStyle
    {
      get
      {
        return _DefaultStyle;
      }

      set
      {
        if (value == null)
        {
          throw new ArgumentNullException("DefaultStyle", "The default style of a background cannot be null.");
        }

        _DefaultStyle = value;
      }
    }

    /// <summary>
    /// Gets or sets the style of the Background object.
    /// </summary>
    public Style Style
    {
      get
      {
        return _Style;
      }

      set
      {
        if (value == null)
        {
          throw new ArgumentNullException("Style", "The style of a Background object cannot be null.");
        }

        // An equal style returns early, skipping the polygon update, the event and the refresh.
        if (_Style.Equals(value))
        {
          return;
        }

        _Style = value;
        for (int index = 0; index < Count; index++)
        {
          // Children that are not polygons are skipped.
          Polygon polygon = this[index] as Polygon;
          if (polygon != null)
          {
            polygon.Style = _Style;
          }
        }

        OnStyleChanged();
        Refresh();
      }
    }

    protected virtual void OnStyleChanged()
    {
      if (StyleChanged != null)
      {
        StyleChanged(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Point, polygon and text searches never add this layer to the results.
    /// </summary>
    public override void Search(PointF projectedPoint, List<GeographicObject> results)
    {

    }

    public override void Search(Polygon polygon, SearchMode mode, List<GeographicObject> results)
    {

    }

    public override void Search(Type type, List<GeographicObject> results)
    {
      // Only an exact type match adds the layer; passing a base type of Background does not.
      if (type.Equals(GetType()))
      {
        results.Add(this);
      }
    }

    public override void Search(string text, bool exactMatch, List<GeographicObject> results)
    {

    }

    public override void Search(RectangleF projectedExtent, List<GeographicObject> results)
    {
      if (ProjectedExtent.IntersectsWith(projectedExtent))
      {
        results.Add(this);
      }
    }

    protected override RectangleF CalculateProjectedExtent()
    {
      // The base calculation still runs, but its result is discarded and an empty rectangle is
      // returned.
      base.CalculateProjectedExtent();
      return RectangleF.Empty;
    }

    public override bool CanPaint(GraphicsContext context)
    {
      return Visible;
    }

    protected override void OnPaint(GraphicsContext context)
    {
      // With smoothing off, edges shared by neighbouring tiles are filled without anti-aliased
      // blending; the caller's mode is put back afterwards.
      SmoothingMode mode = context.Graphics.SmoothingMode;
      context.Graphics.SmoothingMode = SmoothingMode.None;
      base.OnPaint(context);
      context.Graphics.SmoothingMode = mode;
    }

    public override int ZOrder
    {
      // The lowest possible value, so this layer sorts beneath all others.
      get { return Int32.MinValue; }
    }

    public override void WriteXml(XmlWriter writer)
    {
      // Only an empty element is written; neither the style nor the coverage is saved.
      writer.WriteStartElement("torvelin", "background", "http://www.maps.example/gml");
      writer.WriteEndElement();
    }

    public override List<GeographicObject> All
    {
      // A new empty list is returned on every call, so the tiles are not exposed through this
      // property.
      get { return new List<GeographicObject>(); }
    }

    public override string ToString()
    {
      return String.Format("Background ({0})", _Style.ToString());
    }
  }
}
