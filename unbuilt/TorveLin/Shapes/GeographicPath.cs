using System;
using System.Drawing;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using TorveLin;
using TorveLin.IO;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Geodesy;
using TorveLin.Projections;
using TorveLin.Projections.IO;
using TorveLin.Shapes.IO;

using RectangleFHelper=TorveLin.GraphicsUtility.RectangleFHelper;

namespace TorveLin.Shapes
{
  /// <summary>
  ///   Summary description for GeographicPath.
  /// </summary>
  public abstract class GeographicPath : GeographicObject
  {
    private static Style _DefaultStyle = new UnscaledOutlinedFilledStyle(
      // a 1-point black pen via the disposable manager
      DisposalManager.Pen(GraphicsContext.FromArgb(210, Color.Black), 1.0f),
      // and a light gray brush, again via the disposable manager
      DisposalManager.SolidBrush(GraphicsContext.FromArgb(210, Color.LightGray)));
    internal readonly object GraphicsPathSyncRoot = new object();
    private GraphicsPath _GraphicsPath;
    private Style _Style;

    #region Constructors
    protected GeographicPath() : this(DefaultStyle) {}
    protected GeographicPath(TorveLin.Drawing.Styles.Style style)
    {
      if(this is GeographicList && style is IScaledStyle)
      {
        throw new ArgumentNullException("value", string.Format("A {0} object is not scalable and cannot use a scaled style.", GetType().Name));
      }

      _Style = style;
      PaintMethod = PaintNewPath;
    }
    protected GeographicPath(TorveLin.Projections.Projection projection) : this(projection, DefaultStyle) {}
    protected GeographicPath(TorveLin.Projections.Projection projection, Style style) : base(projection)
    {
      if(this is GeographicList && style is IScaledStyle)
      {
        throw new ArgumentNullException("value", string.Format("A {0} object is not scalable and cannot use a scaled style.", GetType().Name));
      }

      _Style = style;
      PaintMethod = PaintNewPath;
    }
    protected GeographicPath(TorveLin.Projections.Projection projection, XmlReader reader) : this(projection, DefaultStyle, reader) {}
    protected GeographicPath(TorveLin.Projections.Projection projection, Style style, XmlReader reader) : base(projection, reader)
    {
      if(this is GeographicList && style is IScaledStyle)
      {
        throw new ArgumentNullException("value", string.Format("A {0} object is not scalable and cannot use a scaled style.", GetType().Name));
      }

      _Style = style;
      PaintMethod = PaintNewPath;
    }
    #endregion

    #region Events
    private EventHandler _StyleChanged;
    #endregion

    #region Event Associated Methods
    protected virtual void OnStyleChanged()
    {
      if(_StyleChanged != null)
      {
        _StyleChanged(this, EventArgs.Empty);
      }
    }
    #endregion

    #region Virtual Methods
    protected abstract GraphicsPath CalculateGraphicsPath();
    #endregion

    #region Properties and Events
    /// <summary>
    ///   Occurs whenever the <see cref="Style"/> object is changed for a <see cref="GeographicPath"/>
    ///   object.
    /// </summary>
    /// <remarks>
    ///   This event is should only be used as a notification mechanism.  Do not change
    ///   this object from a method made with this event.
    /// </remarks>
    public event EventHandler StyleChanged
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add {_StyleChanged += value;}
      [MethodImpl(MethodImplOptions.Synchronized)] remove {_StyleChanged -= value;}
    }
    #endregion

    #region Properties
    protected GraphicsPath GraphicsPath
    {
      get
      {
        if(PaintMethod == PaintNewPath)
        {
          lock(GraphicsPathSyncRoot)
          {
            if(PaintMethod == PaintNewPath)
            {
              GraphicsPath newPath = CalculateGraphicsPath();

              if(_GraphicsPath != null)
              {
                _GraphicsPath.Dispose();
              }

              _GraphicsPath = newPath;

              // a calculation that chose its own paint method (labelled shapes) keeps it.
              if(PaintMethod == PaintNewPath)
              {
                PaintMethod = PaintExistingPath;
              }
            }
          }
        }

        return _GraphicsPath;
      }
    }

    protected virtual bool IsClosed
    {
      get
      {
        GraphicsPath path = GraphicsPath;
        return(path != null && path.PointCount > 0 && path.PathTypes[path.PointCount-1]== PathPointType.CloseSubpath);
      }
    }

    protected bool IsGraphicsPathNeeded
    {
      set { if(value) PaintMethod = PaintNewPath; else PaintMethod = PaintExistingPath; }
      get { return(PaintMethod == PaintNewPath); }
    }
    public override int PointCount
    {
      get
      {
        lock(GraphicsPathSyncRoot)
        {
          return(_GraphicsPath == null)? 0 : _GraphicsPath.PointCount;
        }
      }
    }
    protected bool IsGraphicsPathCreated
    {
      get { return(_GraphicsPath != null); }
    }
    public Style Style
    {
      get {return _Style;}
      set
      {
        if(value == null)
        {
          throw new ArgumentNullException("value", "The style of a path cannot be null.  to hide a path, set its IsVisible property to False.");
        }

        if(object.ReferenceEquals(_Style, value)) {return;}

        // ensure the member is not scaled when it shouldn't be
        if(this is GeographicList && value is IScaledStyle)
        {
          throw new ArgumentNullException("value", string.Format("A {0} object is not scalable and cannot use a scaled style.", GetType().Name));
        }

        _Style = value;
        OnStyleChanged();
        Refresh();
      }
    }
    #endregion

    #region Real Methods
    /// <summary>
    ///   Returns the underlying GraphicsPath, calculating it first if needed.
    /// </summary>
    /// <returns>Returns the GraphicsPath instance used to paint this object.</returns>
    internal GraphicsPath GetGraphicsPath()
    {
      return GraphicsPath;
    }
    private void PaintNewPath(GraphicsContext context)
    {
      GraphicsPath path = GraphicsPath;
      PaintMethod(context);
    }
    protected internal void PaintExistingPath(GraphicsContext context)
    {
      lock(GraphicsPathSyncRoot)
      {
        _Style.InvokePaint(context, _GraphicsPath);
      }
    }

    public bool EdgeContains(PointF projectedLocation, Distance tolerance)
    {
      return(EdgeContains(projectedLocation, (float)tolerance.ToKilometers().Value));
    }
    protected virtual bool EdgeContains(PointF projectedPoint, float tolerance)
    {
      RectangleF area = RectangleFHelper.Inflate(ProjectedExtent, tolerance, tolerance);
      return(RectangleFHelper.Contains(area, projectedPoint) &&
             PolyMath.EdgeContains(GraphicsPath.PathPoints, projectedPoint, IsClosed, tolerance));
    }
    /// <summary>
    ///   Tests whether any portion of this path intersects
    ///   another <see cref="GeographicPath"/>.
    /// </summary>
    /// <param name="path">The GeographicPath to test for intersection.</param>
    /// <returns>
    ///   This method returns a value of true if any portion of this path
    ///   intersects the specified path; otherwise, it returns false;
    /// </returns>
    public virtual bool IntersectsWith(GeographicPath path)
    {
      // check the bounding boxes for intersections as a first-story check
      if(!RectangleFHelper.IntersectsWith(path.ProjectedExtent, ProjectedExtent))
      {
        return(false);
      }

      // for polygons, check to see if the path IS a rectangle, and then
      // that the other rectangle does not completely contain us.
      // in that case, there is no intersection
      if(IsClosed &&
         RectangleFHelper.IsRectangle(path.GraphicsPath.PathPoints) &&
         !RectangleFHelper.Contains(path.ProjectedExtent, ProjectedExtent))
      {
        return(true);
      }

      return(PolyMath.IsIntersecting(GraphicsPath.PathPoints,
                                     IsClosed,
                                     path.GraphicsPath.PathPoints,
                                     path.IsClosed));
    }
    public virtual bool OverlapsWith(GeographicPath path)
    {
      if(!RectangleFHelper.IntersectsWith(path.ProjectedExtent, ProjectedExtent))
      {
        return(false);
      }

      //for polygons, check to see if the path IS a rectangle, and then that the other rectangle does
      //completely envelope us
      if(RectangleFHelper.IsRectangle(path.GraphicsPath.PathPoints) &&
         RectangleFHelper.Contains(path.ProjectedExtent, ProjectedExtent))
      {
        return(true);
      }

      return(PolyMath.IsOverlapping(GraphicsPath.PathPoints,
                                    IsClosed,
                                    path.GraphicsPath.PathPoints,
                                    path.IsClosed));
    }
    public bool Encloses(GeographicPath path)
    {
      return path.IsEnclosedBy(this);
    }
    public virtual bool IsEnclosedBy(GeographicPath path)
    {
      if(!RectangleFHelper.IntersectsWith(path.ProjectedExtent, ProjectedExtent))
      {
        return(false);
      }

      if(RectangleFHelper.IsRectangle(path.GraphicsPath.PathPoints) && RectangleFHelper.Contains(path.ProjectedExtent, ProjectedExtent))
      {
        return(true);
      }

      return(PolyMath.IsLeftEnclosing(path.GraphicsPath.PathPoints,
                                      path.IsClosed,
                                      GraphicsPath.PathPoints,
                                      IsClosed));
    }
    #endregion


    #region tsh
    public override void ForceRecalculation()
    {
      // run the base before anything else since we're side by side
      // and this will get the extent in case access to our GraphicsPath is
      // too expensive (saves a recalc)
      base.ForceRecalculation();
      IsGraphicsPathNeeded = true;
    }
    #endregion

    #region Protected Methods
    /// <summary>
    ///   Renders a line to a <see cref="GraphicsContext"/> instance.
    /// </summary>
    /// <param name="context">The <see cref="GraphicsContext"/> instance to render to.</param>
    protected override void OnPaint(GraphicsContext context)
    {
      PaintMethod(context);
    }

    protected override void OnProjectionChanged(Projection previous, Projection current)
    {
      IsGraphicsPathNeeded = true;
      PaintMethod = PaintNewPath;
    }
    public override void Search(PointF projectedPoint, List<GeographicObject> results, float tolerance)
    {
      //don't do any tests if the item is invisible or we are at the limit
      if(IsSearchable && results.Count < MaximumSearchResults && Visible)
      {
        //check to see if our bounding box contains the point

        RectangleF area = RectangleFHelper.Inflate(ProjectedExtent, tolerance, tolerance);

        if(RectangleFHelper.Contains(area, projectedPoint) &&
           PolyMath.EdgeContains(GraphicsPath.PathPoints, projectedPoint, IsClosed, tolerance))
        {
          results.Add(this);
        }
      }
    }
    public override void Search(PointF projectedPoint, List<GeographicObject> results)
    {
      //don't do any tests if the item is invisible or we are at the limit
      if(IsSearchable && results.Count < MaximumSearchResults && Visible)
      {
        //check to see if our bounding box contains the point
        if(RectangleFHelper.Contains(ProjectedExtent, projectedPoint) &&
           PolyMath.IsEnclosing(GraphicsPath.PathPoints, IsClosed, projectedPoint))
        {
          results.Add(this);
        }
      }
    }
    public override void Search(Polygon polygon, SearchMode mode, List<GeographicObject> results)
    {
      //don't do any tests if the item is invisible or we are at the limit
      if(IsSearchable && Visible && results.Count < MaximumSearchResults)
      {
        switch(mode)
        {
          case SearchMode.IsCompletelyContained:
            if(IsEnclosedBy(polygon))
            {
              results.Add(this);
            }
            break;

          case SearchMode.IsOverlapping:
            if(OverlapsWith(polygon))
            {
              results.Add(this);
            }
            break;

          case SearchMode.IsIntersecting:
            if(IntersectsWith(polygon))
            {
              results.Add(this);
            }
            break;
        }
      }
    }
    protected override RectangleF CalculateProjectedExtent()
    {
      if(IsGraphicsPathCreated)
      {
        return(_GraphicsPath.GetBounds());
      }

      throw new NotImplementedException("Please override the CalculateProjectedExtent method.  This method should return a RectangleF structure fitting all points in the GeographicPath object.");
    }
    protected override void Dispose(bool disposing)
    {
      IsGraphicsPathNeeded = false;
      if(_GraphicsPath != null)
      {
        try
        {
          _GraphicsPath.Dispose();
        }
        catch {}
        finally
        {
          _GraphicsPath = null;
        }
      }

      if(disposing)
      {
        _Style = null;
      }
      base.Dispose(disposing);
    }

    public override string ToString()
    {
      lock(GraphicsPathSyncRoot)
      {
        return(_GraphicsPath == null)? "Path (Not created) {" + _Style.ToString() + "}" : "Path (" + GraphicsPath.PointCount.ToString() + " points) {" + _Style.ToString() + "}";
      }
    }
    #endregion

    public static Style DefaultStyle
    {
      get {return _DefaultStyle;}
      set
      {
        if(value == null)
        {
          throw new ArgumentNullException("value", "The default style for polylines cannot be null.  Use a value of NullStyle.Empty instead.");
        }

        _DefaultStyle = value;
      }
    }
  }
}
