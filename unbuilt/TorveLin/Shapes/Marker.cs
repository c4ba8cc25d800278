/*
 * Defines a circular map marker: a closed geographic path centred on a Position with a Distance
 * radius and drawn as an ellipse. Constructors store style, location and radius, and flag the
 * projected extent for recomputation. Setting Location or Radius flags both extent and graphics
 * path, raises the matching event, then calls OnProjectedExtentNeeded and Refresh.
 * CalculateProjectedExtent builds a square around the projected location, and
 * CalculateGraphicsPath fits an ellipse into ProjectedExtent. The location is written and read as
 * a GML Point, and searching hit-tests the square for image styles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml;

using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Geodesy;
using TorveLin.Projections;
using TorveLin.Shapes.IO;

namespace TorveLin.Shapes
{
  public class Marker : GeographicPath
  {
    /// <summary>
    /// Read when the radius-less constructors run; existing markers keep the radius they were given
    /// when this is reassigned.
    /// </summary>
    private static Distance _DefaultRadius = Distance.FromStatuteMiles(4.0);

    private Position _Location;

    private Distance _Radius;

    public static Distance DefaultRadius
    {
      get { return _DefaultRadius; }
      set { _DefaultRadius = value; }
    }

    /// <summary>
    /// Leaves location and radius at their defaults and does not flag the projected extent.
    /// </summary>
    public Marker()
    {
    }

    public Marker(Position position)
      : this(Marker.DefaultStyle, position, _DefaultRadius)
    {
    }

    public Marker(Position position, Distance radius)
      : this(Marker.DefaultStyle, position, radius)
    {
    }

    public Marker(Style style, Position location)
      : this(style, location, _DefaultRadius)
    {
    }

    public Marker(Style style, Position location, Distance radius)
      :
      base(style)
    {
      _Location = location;
      _Radius = radius;

      this.IsProjectedExtentNeeded = true;
    }

    /// <summary>
    /// Sets neither location nor radius.
    /// </summary>
    public Marker(Projection projection)
      : base(projection)
    {
    }

    public Marker(Projection projection, Position location)
      : this(projection, Marker.DefaultStyle, location, _DefaultRadius)
    {
    }

    public Marker(Projection projection, XmlReader reader)
      : this(projection, Marker.DefaultStyle, reader, _DefaultRadius)
    {
    }

    /// <summary>
    /// Only the radius is assigned here; the location is left to whatever the base constructor
    /// reads from the reader.
    /// </summary>
    public Marker(Projection projection, Style style, XmlReader reader, Distance radius)
      :
      base(projection, style, reader)
    {
      _Radius = radius;

      this.IsProjectedExtentNeeded = true;
    }

    public Marker(Projection projection, Style style, Position position, Distance radius)
      :
      base(projection, style)
    {
      _Location = position;
      _Radius = radius;

      this.IsProjectedExtentNeeded = true;
    }

    /// <summary>
    /// Copies projection, style, location and radius only; event subscribers are not copied.
    /// </summary>
    public Marker(Marker marker)
      :
      base(marker.Projection, marker.Style)
    {
      _Location = marker.Location;
      _Radius = marker.Radius;

      this.IsProjectedExtentNeeded = true;
    }

    public event EventHandler LocationChanged;

    public event EventHandler RadiusChanged;

    protected virtual void OnLocationChanged()
    {
      // Get a handle to the event invocator.
      // This prevents a race condition such that the event
      // handler does not become null, i.e. another thread
      // modifies the event handler and sets it to null after
      // our null check, before we invoke the event handler.
      EventHandler locationChanged = LocationChanged;

      if (locationChanged != null)
        locationChanged(this, EventArgs.Empty);
    }

    protected virtual void OnRadiusChanged()
    {
      // Get a handle to the event invocator.
      // This prevents a race condition such that the event
      // handler does not become null, i.e. another thread
      // modifies the event handler and sets it to null after
      // our null check, before we invoke the event handler.
      EventHandler radiusChanged = RadiusChanged;

      if (radiusChanged != null)
        radiusChanged(this, EventArgs.Empty);
    }

    public Position Location
    {
      get
      {
        return _Location;
      }
      set
      {
        // An equal value returns early, so no flags change, no event fires and no refresh happens.
        if (_Location.Equals(value))
          return;


        _Location = value;

        // Both caches are flagged before any handler runs, so a handler that reads the extent gets
        // a recomputed one.
        this.IsProjectedExtentNeeded = true;
        this.IsGraphicsPathNeeded = true;

        OnLocationChanged();
        OnProjectedExtentNeeded();
        Refresh();
      }
    }

    public Distance Radius
    {
      get
      {
        return _Radius;
      }
      set
      {
        // Same early exit and step order as the Location setter.
        if (_Radius.Equals(value))
          return;

        _Radius = value;

        this.IsProjectedExtentNeeded = true;
        this.IsGraphicsPathNeeded = true;

        OnRadiusChanged();
        OnProjectedExtentNeeded();
        Refresh();
      }
    }

    public Azimuth BearingTo(Position position)
    {
      return _Location.BearingTo(position);
    }

    public Azimuth BearingTo(Marker marker)
    {
      return _Location.BearingTo(marker.Location);
    }

    public Distance DistanceTo(Position position)
    {
      return _Location.DistanceTo(position);
    }

    public Distance DistanceTo(Marker marker)
    {
      return _Location.DistanceTo(marker.Location);
    }

    public TimeSpan TimeTo(Position position, Speed speed)
    {
      return _Location.TimeTo(position, speed);
    }

    public TimeSpan TimeTo(Marker marker, Speed speed)
    {
      return _Location.TimeTo(marker.Location, speed);
    }

    /// <summary>
    /// Always closed, since the outline is a full ellipse.
    /// </summary>
    protected override bool IsClosed
    {
      get { return true; }
    }

    public override bool IsEmpty
    {
      // Empty only when both location and radius are empty; a marker with a location but an empty
      // radius is not empty.
      get { return _Location.IsEmpty && _Radius.IsEmpty; }
    }

    public override int PointCount
    {
      get { return 1; }
    }

    /// <summary>
    /// Fixed at 1000, well above the -10 that Picture returns, so markers sort apart from pictures.
    /// </summary>
    public override int ZOrder
    {
      get { return 1000; }
    }

    public override void TransformFromWGS84(CoordinateSystemTransformation thisSystem)
    {
      // A null or null transform leaves the location and the flags as they are.
      if (thisSystem == null)
        return;

      if (thisSystem.TransformEquals(CoordinateSystemTransformation.NullTransform))
        return;

      // Unlike the setters, this raises no event and does not refresh.
      _Location = thisSystem.FromWGS84(_Location);

      this.IsProjectedExtentNeeded = true;
      this.IsGraphicsPathNeeded = true;
    }

    public override void TransformToWGS84(CoordinateSystemTransformation thisSystem)
    {
      if (thisSystem == null)
        return;

      if (thisSystem.TransformEquals(CoordinateSystemTransformation.NullTransform))
        return;

      _Location = thisSystem.ToWGS84(_Location);

      this.IsProjectedExtentNeeded = true;
      this.IsGraphicsPathNeeded = true;
    }

    protected override RectangleF CalculateProjectedExtent()
    {
      // An invalid location gives an empty extent.
      if (_Location.IsInvalid)
        return RectangleF.Empty;

      // The radius in kilometres is doubled and used as projected units as it stands; the default
      // 4 statute miles is about 6.437 km, giving a side of about 12.87.
      float diameter = (float)(_Radius.ToKilometers().Value * 2);
      RectangleF rect = new RectangleF(0, 0, diameter, diameter);

      // The square is centred on the projected location.
      return RectangleFHelper.CenterOn(rect, Projection.ToPointF(_Location));
    }

    protected override GraphicsPath CalculateGraphicsPath()
    {
      // An invalid location yields an empty path rather than an error.
      if (_Location.IsInvalid)
        return new GraphicsPath();

      GraphicsPath path = new GraphicsPath();
      // The ellipse is inscribed in the square extent, so it is a circle in projected space.
      path.AddEllipse(this.ProjectedExtent);

      return path;
    }

    public override string ToString()
    {
      return
          "Symbol (" + _Location + ") [" +
          _Radius + "]";
    }

    public override void WriteXml(XmlWriter writer)
    {
      // Get the most-derived type, and write it in lower case.
      // Limit our writing to where this class is not the most-derived class so that
      // we do not end up with duplicates.
      string typeName = GetType().ToString().ToLower(CultureInfo.InvariantCulture);
      // Keeps the text after the last dot, so "torvelin.shapes.marker" becomes "marker"; a name
      // without a dot is kept whole.
      typeName = typeName.Substring(typeName.LastIndexOf(".") + 1);

      if (typeName.Equals("marker") == false)
        writer.WriteStartElement(TorveLinXmlPrefix, typeName, TorveLinXmlNamespace);

      {
        // The location is nested as featureMember, then Point, then the position's own XML.
        writer.WriteStartElement(GmlXmlPrefix, "featureMember", GmlXmlNamespace);
        writer.WriteStartElement(GmlXmlPrefix, "Point", GmlXmlNamespace);

        Location.WriteXml(writer);

        writer.WriteEndElement();
        writer.WriteEndElement();
      }

      if (typeName.Equals("marker") == false)
        writer.WriteEndElement();
    }

    protected override void OnReadXml(XmlReader reader)
    {
      // Only a Point element is handled here; any other element goes to the base reader.
      if (reader.LocalName.Equals(GmlFileConstants.ElementPoint, StringComparison.Ordinal))
      {
        // The start tag is consumed, the position is parsed from the reader, and then one more
        // node is read.
        reader.ReadStartElement();

        _Location = new Position(reader);

        reader.Read();
        return;
      }

      base.OnReadXml(reader);
    }

    public override void Search(PointF projectedPoint, List<GeographicObject> results)
    {
      // Nothing is added when the object is hidden, not searchable, or the results already hold
      // MaximumSearchResults entries.
      if (this.IsSearchable && results.Count < MaximumSearchResults && Visible)
      {
        ImageStyle imageStyle = Style as ImageStyle;

        // With an image style the whole square extent counts as a hit; other styles use the base
        // path search.
        if (imageStyle != null)
        {
          if (RectangleFHelper.Contains(this.ProjectedExtent, projectedPoint))
            results.Add(this);
        }
        else
        {
          base.Search(projectedPoint, results);
        }
      }
    }
  }
}
