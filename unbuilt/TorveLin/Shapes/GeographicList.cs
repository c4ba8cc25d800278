/*
 * Keeps an ordered, editable list of geographic positions behind a shape and exposes it through
 * IList<Position>. Bearings, the nearest point, segments and lengths are all derived from that
 * list. Each change made through Add, Insert, the indexer, removals, AddRange or a coordinate
 * transform sets IsProjectedExtentNeeded and IsGraphicsPathNeeded, so the base class rebuilds its
 * cached extent and drawing path. Clear instead sets the extent to empty directly. Positions are
 * read in OnReadXml from a GML posList or coordinates element and written back as a
 * two-dimensional posList. Add, Insert, RemoveAt and a successful Remove also notify subclasses
 * through OnItemAdded and OnItemRemoved.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
using TorveLin;
using TorveLin.Shapes;
using TorveLin.Shapes.IO;
using TorveLin.Drawing.Styles;
using TorveLin.Geodesy;
using TorveLin.Projections;
using TorveLin.Projections.IO;

namespace TorveLin.Shapes
{
  /// <summary>
  ///   Summary description for GeographicList.
  /// </summary>
  public abstract class GeographicList : GeographicPath, IList<Position>
  {
    /// <summary>
    /// Backing store for every list member. The List&lt;Position&gt; constructors keep the caller's
    /// list itself, so outside edits to it skip the cache flags. Dispose sets this field to null.
    /// </summary>
    private List<Position> _Items;

    #region Constructors
    protected GeographicList() : this(Projection.Default) {}
    protected GeographicList(Projection projection) : base(projection)
    {
      // Starts with room for 32 positions before the list has to grow.
      _Items = new List<Position>(0x20);
    }
    protected GeographicList(Style style) : this(style, 0x20) {}
    protected GeographicList(Style style, int capacity) : base(style)
    {
      _Items = new List<Position>(capacity);
    }
    /// <summary>
    /// Shares the given list instead of copying it. The link lasts until a transform or an XML read
    /// replaces _Items.
    /// </summary>
    protected GeographicList(Style style, List<Position> locations) : base(style)
    {
      _Items = locations;
      // The list starts with contents, so the extent and graphics path are marked stale.
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
    }
    protected GeographicList(Style style, IEnumerable<Position> locations) : base(style)
    {
      _Items = new List<Position>(locations);
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
    }
    protected GeographicList(Style style, params Position[] locations) : base(style)
    {
      _Items = new List<Position>(locations);
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
    }
    protected GeographicList(Projection projection, Style style, List<Position> locations) : base(projection, style)
    {
      _Items = locations;
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
    }
    protected GeographicList(Projection projection, Style style, IEnumerable<Position> locations) : base(projection, style)
    {
      _Items = new List<Position>(locations);
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
    }
    protected GeographicList(Projection projection, Style style, params Position[] locations) : base(projection, style)
    {
      _Items = new List<Position>(locations);
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
    }
    protected GeographicList(Projection projection, Style style, XmlReader reader) : base(projection, style, reader)
    {
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
    }
    #endregion

    #region Properties
    public Position Start
    {
      get {return(_Items.Count == 0)? Position.Invalid : _Items[0];}
    }
    public Position Midpoint
    {
      // With one point this returns that point. Otherwise it uses index (Count-1)*0.5, which
      // Convert.ToInt32 rounds to the nearest integer with ties going to even: 4 points give 1.5
      // and index 2, 5 points give index 2, and 6 points give 2.5 and also index 2.
      get {return(_Items.Count == 0)? Position.Invalid : (_Items.Count == 1)? _Items[0] : _Items[Convert.ToInt32((_Items.Count-1)*0.5)];}
    }
    public Position End
    {
      get {return(_Items.Count == 0)? Position.Invalid : _Items[_Items.Count-1];}
    }
    #endregion

    #region Real Methods
    /// <summary>
    ///   Retrieves a copy of all points in this list block in local projected
    ///   coordinates.
    /// </summary>
    /// <returns>
    ///   This method returns an array of <see cref="ProjectedCoordinate" />
    ///   values representing all the locations of this list block in the
    ///   current order of the list.  If there are currently no locations
    ///   in the list block, this method returns an array containing
    ///   zero (0) elements.
    /// </returns>
    public ProjectedCoordinate[] ProjectedCoordinates()
    {
      return(Projection.ToProjectedCoordinate(_Items.ToArray()));
    }

    /// <summary>
    /// Measures from the point at index to the one after it, so the highest usable index is
    /// Count-2.
    /// </summary>
    public Azimuth BearingAt(int index)
    {
      return BearingAt(index, index+1);
    }
    public Azimuth BearingAt(int startIndex, int endIndex)
    {
      // Both indices must lie in 0..Count-1, so every call on an empty list throws. The bearing is
      // taken between the geographic positions, not their projected points.
      if(startIndex < 0)
      {
        throw new ArgumentOutOfRangeException("startIndex", "The start index of the BearingAt method must be zero or greater.");
      }
      if(endIndex < 0)
      {
        throw new ArgumentOutOfRangeException("startIndex", "The end index of the BearingAt method must be zero or greater.");
      }
      if(startIndex > Count-1)
      {
        throw new ArgumentOutOfRangeException("endIndex", "The start index of the BearingAt method must be less than one minus the number of points in the list (Count - 1).");
      }
      if(endIndex > Count-1)
      {
        throw new ArgumentOutOfRangeException("endIndex", "The end index of the BearingAt method must be less than one minus the number of points in the list (Count - 1).");
      }

      return this[startIndex].BearingTo(this[endIndex]);
    }
    public Azimuth ProjectedBearingAt(int index)
    {
      return ProjectedBearingAt(index, index+1);
    }
    public Azimuth ProjectedBearingAt(int startIndex, int endIndex)
    {
      if(startIndex < 0)
      {
        throw new ArgumentOutOfRangeException("startIndex", "The starting index must be zero or greater.");
      }
      if(endIndex < 0)
      {
        throw new ArgumentOutOfRangeException("endIndex", "The ending index must be zero or greater.");
      }
      if(startIndex > Count-1)
      {
        throw new ArgumentOutOfRangeException("startIndex", "The start index for the bearing of a line segment can only be calculated from the first point to the next-to-last point.");
      }
      if(endIndex > Count-1)
      {
        throw new ArgumentOutOfRangeException("endIndex", "The end index for the bearing of a line segment can only be calculated from the first point to the next-to-last point.");
      }

      PointF location1 = Projection.ToPointF(this[startIndex]);
      PointF location2 = Projection.ToPointF(this[endIndex]);

      //get the change in lat/lon in projected space
      double dX = location2.X-location1.X;
      double dY = location2.Y-location1.Y;

      // Atan2 returns the angle of the projected segment from the X axis in radians. Multiplying
      // by 180/π turns it into degrees, and adding 90 shifts it: dX=1,dY=0 gives 90, dX=0,dY=1
      // gives 180, and dX=-1,dY=0 gives 270.
      double theta = Math.Atan2(dY, dX);

      return(new Azimuth(90+(theta*57.295779513082323)));
    }
    public Position NearestTo(Position location)
    {
      int count = _Items.Count;
      if(count == 0) {return(Position.Invalid);}

      double minDistance = double.MaxValue;
      Position result = Position.Invalid;

      // Linear scan that compares distances in meters. Because the test is strict less-than, the
      // first of several equally near positions wins.
      for(int i=0;i<count;i++)
      {
        Position item = _Items[i];
        Distance distance = item.DistanceTo(location).ToMeters();

        if(distance.Value < minDistance)
        {
          result = item;
          minDistance = distance.Value;
        }
      }
      return result;
    }
    public void TrimExcess()
    {
      _Items.TrimExcess();
    }
    public Position[] ToArray()
    {
      return _Items.ToArray();
    }

    public Segment SegmentAt(int index)
    {
      return SegmentAt(index, index+1);
    }
    /// <summary>
    /// Has no bounds check of its own, so an index outside 0..Count-1 throws from the List indexer.
    /// SegmentAt(index) therefore needs index to be no more than Count-2.
    /// </summary>
    public Segment SegmentAt(int startIndex, int endIndex)
    {
      return new Segment(_Items[startIndex], _Items[endIndex]);
    }
    #endregion

    #region Protected Methods
    protected PointF[] ProjectedPoints()
    {
      return Projection.ToPointF(_Items);
    }

    /// <summary>
    /// Sums the lengths of the segments between consecutive positions. With fewer than two
    /// positions the loop never runs, and the starting zero or Distance.Empty is returned.
    /// </summary>
    protected Distance GetLength(bool projected)
    {
      Distance length;

      int positionCount = Count;

      //if we're calculating a projected length, sum the straight-line distances
      //between the projected points; otherwise measure on the ellipsoid
      if(projected)
      {
        double value = 0;

        // Each inner point is projected twice, once as the end of one segment and once as the
        // start of the next. The straight-line total in projected units is returned as meters.
        for(int i=1;i<positionCount;i++)
        {
          //get points in local projected space
          ProjectedCoordinate actual = Projection.ToProjectedCoordinate(this[i-1]);
          PointD p1 = actual.CoordinateValue;
          PointD p2 = Projection.ToProjectedCoordinate(this[i]).CoordinateValue;

          value += ProjectorMath.Hypotenuse(p1.X-p2.X, p1.Y-p2.Y);
        }
        length = Distance.FromMeters(value);
      }
      else
      {
        length = Distance.Empty;

        for(int i=1;i<positionCount;i++)
        {
          // Each segment is measured on the projection's ellipsoid and added into the running
          // Distance.
          length = length.Add(this[i-1].DistanceTo(this[i], Projection.Ellipsoid));
        }
      }

      return length;
    }
    #endregion
    #region tsh



    /// <summary>
    /// Accepts either a GML posList, which is whitespace-separated numbers grouped by the dimension
    /// attribute, or GML coordinates, which are whitespace-separated tuples of comma-separated
    /// values. Each group yields its longitude and then its latitude. Any other element throws
    /// NotSupportedException.
    /// </summary>
    protected List<Position> ReadXmlPositionList(XmlReader reader)
    {
      if(reader.LocalName.Equals(GmlFileConstants.ElementPosList, StringComparison.Ordinal))
      {
        int dimension = 2;

        //check for a variable dimension value so we know if we're
        //reading 2D or 3D content
        if(reader.HasAttributes)
        {
          // Scans every attribute for dimension, which stays 2 if none is found. MoveToContent
          // then moves the reader off the attributes and back to the element so its content can be
          // read.
          reader.MoveToFirstAttribute();
          while(!reader.EOF)
          {
            if(reader.LocalName.Equals("dimension", StringComparison.InvariantCultureIgnoreCase))
            {
              dimension = Convert.ToInt32(reader.Value, CultureInfo.InvariantCulture);
            }

            if(!reader.MoveToNextAttribute())
            {
              break;
            }
          }
          reader.MoveToContent();
        }

        //each tuple holds at least a longitude and a latitude
        if(dimension < 2)
        {
          throw new FormatException(string.Concat("The dimension '", dimension.ToString(CultureInfo.InvariantCulture), "' of a GML coordinate list must be two or greater."));
        }

        string[] coordinates = reader.ReadElementContentAsString().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        int elementCount = coordinates.Length;
        List<Position> positions = new List<Position>(elementCount/dimension);

        // Steps through one tuple at a time and keeps only the first two values, so extra
        // dimensions are dropped: dimension 3 with "10 20 5 11 21 6" yields (10,20) and (11,21).
        // The i+1 test stops at a trailing partial tuple.
        for(int i=0;i+1<elementCount;i = i + dimension)
        {
          positions.Add(new Position(
                          new Longitude(Double.Parse(coordinates[i], CultureInfo.InvariantCulture)),
                          new Latitude(Double.Parse(coordinates[i+1], CultureInfo.InvariantCulture))));
        }
        return positions;
      }

      if(reader.LocalName.Equals(GmlFileConstants.ElementCoordinates, StringComparison.Ordinal))
      {
        string[] pairs = reader.ReadElementContentAsString().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        int pairCount = pairs.Length;

        List<Position> positions = new List<Position>(pairCount);
        for(int i=0;i<pairCount;i++)
        {
          // A tuple such as "10.5,20.25" splits into longitude and latitude. Any third component
          // is ignored, and fewer than two components throws FormatException.
          string[] lonlat = pairs[i].Split(',');
          if(lonlat.Length < 2)
          {
            throw new FormatException(string.Concat("The value '", pairs[i], "' could not be recognized as a GML coordinate pair."));
          }
          positions.Add(new Position(
                          new Longitude(Double.Parse(lonlat[0], CultureInfo.InvariantCulture)),
                          new Latitude(Double.Parse(lonlat[1], CultureInfo.InvariantCulture))));
        }
        return positions;
      }

      throw new NotSupportedException(string.Concat("The element '", reader.LocalName, "' could not be recognized as a valid GML coordinate list. Supported types are GML:POSLIST, and GML:COORDINATES."));
    }
    #endregion


    #region tsh
    public override void TransformFromWGS84(CoordinateSystemTransformation targetSystem)
    {
      // A null transform or the null transform leaves the positions and caches as they are.
      // Otherwise the list is replaced, which also ends any sharing with a list passed to a
      // constructor.
      if(targetSystem == null) {return;}

      if(targetSystem.TransformEquals(CoordinateSystemTransformation.NullTransform))
      {
        return;
      }

      _Items = new List<Position>(targetSystem.FromWGS84(_Items.ToArray()));
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
    }

    public override void TransformToWGS84(CoordinateSystemTransformation currentSystem)
    {
      if(currentSystem == null) {return;}

      if(currentSystem.TransformEquals(CoordinateSystemTransformation.NullTransform))
      {
        return;
      }

      _Items = new List<Position>(currentSystem.ToWGS84(_Items.ToArray()));
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
    }
    protected override void Dispose(bool disposing)
    {
      // After disposal _Items is null. Only CalculateProjectedExtent checks for that; the other
      // members use the field directly.
      if(disposing)
      {
        _Items = null;
      }
      base.Dispose(disposing);
    }

    protected override RectangleF CalculateProjectedExtent()
    {
      // An empty or disposed list has no extent.
      if(_Items == null || _Items.Count == 0)
      {
        return RectangleF.Empty;
      }

      //trim the excess in case the line was originaly too large    
      _Items.TrimExcess();
      return(Projection.ToRectangleF(this));
    }

    public override int PointCount
    {
      // Once the base class has built its graphics path, that path's point count is reported
      // instead of the raw position count.
      get {return(IsGraphicsPathCreated)? base.PointCount : _Items.Count;}
    }
    protected override void OnReadXml(XmlReader reader)
    {
      if(reader.LocalName.Equals(GmlFileConstants.ElementPosList, StringComparison.Ordinal) ||
         reader.LocalName.Equals(GmlFileConstants.ElementCoordinates, StringComparison.Ordinal))
      {
        // Replaces the whole list rather than adding to it.
        _Items = ReadXmlPositionList(reader);
      }
      else
      {
        base.OnReadXml(reader);
      }
    }
    public override void WriteXml(XmlWriter writer)
    {
      WriteXmlPositionList(writer);
    }
    /// <summary>
    /// Writes a posList element with dimension 2 and a count, holding the longitude and latitude of
    /// each position separated by single spaces: two points give "lon1 lat1 lon2 lat2".
    /// ReadXmlPositionList reads this back with its default step of two.
    /// </summary>
    internal void WriteXmlPositionList(XmlWriter writer)
    {
      int count = _Items.Count;
      writer.WriteStartElement(GmlXmlPrefix, "posList", GmlXmlNamespace);
      writer.WriteAttributeString("dimension", "2");  //these must always be 2D
      writer.WriteAttributeString("count", count.ToString());

      for(int i=0;i<count;i++)
      {
        // A separator goes only between tuples, so the content has no leading or trailing space.
        if(i != 0)
        {
          writer.WriteString(" ");
        }

        Position item = _Items[i];

        item.Longitude.WriteXml(writer);
        writer.WriteString(" ");
        item.Latitude.WriteXml(writer);
      }
      writer.WriteEndElement();
    }
    #endregion



    #region IList<Position> Members
    public int IndexOf(Position item)
    {
      return _Items.IndexOf(item);
    }
    public void Insert(int index, Position item)
    {
      _Items.Insert(index, item);
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
      // The hook runs after the list and cache flags are updated, so an override sees the new
      // state.
      OnItemAdded(item);
    }
    public void RemoveAt(int index)
    {
      // Reads the item first so the hook can receive it. An invalid index throws here, before
      // anything changes.
      Position item = _Items[index];
      _Items.RemoveAt(index);
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
      OnItemRemoved(item);
    }
    public Position this[int index] 
    {
      get { return _Items[index]; }
      // Replacing an item updates the cache flags but calls neither OnItemAdded nor OnItemRemoved.
      set 
      {
        _Items[index] = value;
        IsProjectedExtentNeeded = true;
        IsGraphicsPathNeeded = true;
      }
    }
    #endregion

    #region ICollection<Position> Members
    public void Add(Position item)
    {
      _Items.Add(item);
      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
      OnItemAdded(item);
    }
    protected virtual void OnItemAdded(Position location) {}
    protected virtual void OnItemRemoved(Position location) {}

    /// <summary>
    /// Unlike Add, this calls no OnItemAdded for the appended positions. The only input rejected is
    /// a null sequence.
    /// </summary>
    public void AddRange(IEnumerable<Position> items)
    {
      if(items == null)
      {
        throw new ArgumentNullException("A line cannot contain any null Position objects.");
      }

      _Items.AddRange(items);

      IsProjectedExtentNeeded = true;
      IsGraphicsPathNeeded = true;
    }
    public void Clear()
    {
      // Sets the extent straight to empty instead of flagging it for recalculation, and calls no
      // OnItemRemoved for the cleared items.
      _Items.Clear();
      OverrideProjectedExtent(RectangleF.Empty);
      IsGraphicsPathNeeded = true;
    }

    public bool Contains(Position item)
    {
      return _Items.Contains(item);
    }
    public void CopyTo(Position[] array, int arrayIndex)
    {
      _Items.CopyTo(array, arrayIndex);
    }
    public int Count
    {
      get {return _Items.Count;}
    }
    public bool IsReadOnly
    {
      get {return false;}
    }
    public override bool IsEmpty
    {
      get {return(_Items.Count == 0);}
    }
    public bool Remove(Position item)
    {
      // Only removing the first equal item touches the flags or the hook. When no item matches,
      // the method returns false and changes nothing.
      if(_Items.Remove(item))
      {
        IsProjectedExtentNeeded = true;
        IsGraphicsPathNeeded = true;
        OnItemRemoved(item);
        return true;
      }
      return false;
    }
    #endregion
    #region IEnumerable<Position> Members
    public IEnumerator<Position> GetEnumerator()
    {
      return _Items.GetEnumerator();
    }
    #endregion
    #region IEnumerable Members
    IEnumerator IEnumerable.GetEnumerator()
    {
      return _Items.GetEnumerator();
    }
    #endregion
    
    /// <summary>
    /// Copies the positions into a new array. A null list throws NullReferenceException.
    /// </summary>
    public static explicit operator Position[](GeographicList list)
    {
      return list.ToArray();
    }
  }
}
