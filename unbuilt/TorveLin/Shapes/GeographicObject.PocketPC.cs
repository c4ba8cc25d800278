/*
 * Base class for map shapes: it caches each shape's projected bounds, picks how a shape is tested
 * before painting, and forwards searches, XML reading and coordinate transforms to subclasses. The
 * bounds are computed lazily: changing the projection or calling ForceRecalculation marks them
 * stale, and the next read of ProjectedExtent recomputes them through CalculateProjectedExtent.
 * Visible, the stale flag and that getter together choose which CanPaint strategy CanPaintMethod
 * holds, so painting can skip the recompute once the bounds are known. InvokePaint calls that
 * strategy before OnPaint, and the Search overloads all stop adding once the shared result limit
 * is reached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using TorveLin.Drawing;
using TorveLin.Projections;
using TorveLin.Geodesy;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes
{
  /// <summary>
  /// Represents the abstract root class of all geographic objects.
  /// </summary>

  public abstract class GeographicObject : IDisposable, IComparable<GeographicObject>, IXmlSerializable
  {
    #region Required Overridden Members

    /// <summary>
    /// Gets a number that specifies the order in which the object should be drawn when sorting
    /// a collection of geographic objects.
    /// </summary>

    public abstract int ZOrder { get; }

    /// <summary>
    /// Gets a value that determines if the object is empty.
    /// </summary>

    public abstract bool IsEmpty { get; }

    /// <summary>
    /// When overridden, calculates the extent of this object.
    /// </summary>

    protected abstract RectangleF CalculateProjectedExtent();

    /// <summary>
    /// When overridden, renders the geographic object on a GraphicsContext.
    /// </summary>

    protected abstract void OnPaint(GraphicsContext context);

    /// <summary>
    /// Searches for geographic objects corresponding to the specified location, and
    /// adds the match results to the result list.
    /// </summary>

    public abstract void Search(PointF projectedLocation, List<GeographicObject> results);

    #endregion

    #region Constructors

    /// <summary>
    /// Runs once per process, before the first instance is built or any static member is used.
    /// </summary>
    static GeographicObject()
    {
      LicenseRoot.Activate();
    }

    /// <summary>
    /// Shapes built without a projection get Projection.Default, so _Projection is never null after
    /// construction.
    /// </summary>
    protected GeographicObject() : this(Projection.Default)
    {
    }

    protected GeographicObject(Projection projection)
    {
      if (projection == null)
        throw new ArgumentNullException("projection", "The projection of a geographic object cannot be null.  Use Projection.Default to specify a default projection.");

      _Projection = projection;
      // New objects start with the strategy that reads ProjectedExtent, so the first paint check
      // computes the bounds if they are stale.
      this.CanPaintMethod = this.CanPaintVisible;
    }

    protected GeographicObject(XmlReader reader) : this(Projection.Default, reader)
    {
    }

    protected GeographicObject(Projection projection, XmlReader reader) : this(projection)
    {
      // The projection is assigned by the chained constructor before ReadXml runs, so OnReadXml
      // overrides can already use it.
      this.ReadXml(reader);
      // Restores CanPaintVisible after reading a visible object, so the first paint check after
      // loading goes through the ProjectedExtent getter whatever the reading did to the strategy;
      // a hidden object keeps the test the Visible setter installed.
      if (this._Visible)
        this.CanPaintMethod = this.CanPaintVisible;
    }

    #endregion

    #region Finalizer

    ~GeographicObject()
    {
      // The finalizer path passes false, so only the stale flag is cleared and events and the
      // projection are left alone.
      this.Dispose(false);
    }

    #endregion

    #region Public Events

    public event EventHandler VisibleChanged;
    public event EventHandler Click;

    /// <summary>
    /// Handlers receive the object that needs redrawing in the event args; Refresh and the Visible
    /// setter pass this object itself.
    /// </summary>
    public event EventHandler<GeographicObjectEventArgs> Invalidated;

    public event EventHandler ProjectedExtentNeeded;

    public event EventHandler<GeographicObjectEventArgs> Selected;
    public event EventHandler<GeographicObjectEventArgs> Deselected;

    #endregion

    #region Protected Event Invokers

    protected virtual void OnDeselected(GeographicObject item)
    {
      if (Deselected != null)
        this.Deselected(this, new GeographicObjectEventArgs(item));
    }

    /// <summary>
    /// Raises ProjectedExtentNeeded with empty event args when handlers are attached.
    /// </summary>
    protected virtual void OnProjectedExtentNeeded()
    {
      if (this.ProjectedExtentNeeded != null)
        this.ProjectedExtentNeeded(this, EventArgs.Empty);
    }

    /// <summary>
    /// Hook that runs only when a new extent differs from the cached one, both from the
    /// ProjectedExtent getter and from OverrideProjectedExtent.
    /// </summary>
    protected virtual void OnProjectedExtentChanged()
    {
    }

    protected virtual void OnVisibleChanged()
    {
      if (this.VisibleChanged != null)
        this.VisibleChanged(this, EventArgs.Empty);
    }

    protected virtual void OnSelected(GeographicObject item)
    {
      if (Selected != null)
        this.Selected(this, new GeographicObjectEventArgs(item));
    }

    #endregion

    #region Protected Virtual Methods

    /// <summary>
    /// Called after the new projection is stored and the extent is marked stale, so overrides see
    /// the new value in Projection.
    /// </summary>
    protected virtual void OnProjectionChanged(Projection previous, Projection current)
    {
    }

    protected virtual void OnClick(EventArgs e)
    {
      if (this.Click != null)
        this.Click(this, e);
    }

    protected virtual void OnInvalidated(GeographicObject item)
    {
      if (Invalidated != null)
        Invalidated(this, new GeographicObjectEventArgs(item));
    }

    #endregion

    #region Public Properties

    public GeographicExtent Extent
    {
      // Reading this can trigger a recalculation, because it goes through ProjectedExtent rather
      // than the cached field.
      get { return new GeographicExtent(_Projection, this.ProjectedExtent); }
    }

    /// <summary>
    /// Gets or sets the projection that is associated with this geographic object.
    /// </summary>

    public virtual Projection Projection
    {
      get { return _Projection; }
      // Assigning the same instance returns early without marking the extent stale or calling
      // OnProjectionChanged; null is rejected only after that check.
      set
      {
        /// If this object already has a projection, then do 
        /// nothing.

        if (object.ReferenceEquals(_Projection, value)) return;
        if (value == null)
          throw new ArgumentNullException("Projection", "The projection of a geographic object cannot be null.");

        /// Set the projection to the new value.

        Projection oldProjection = _Projection;
        _Projection = value;

        /// We need to recalculate the position of the object now that we
        /// have changed the projection.

        this.IsProjectedExtentNeeded = true;
        // Subclasses are told of the change with both projections, while the extent itself is
        // recomputed only at the next ProjectedExtent read.
        this.OnProjectionChanged(oldProjection, _Projection);
      }
    }

    public RectangleF ProjectedExtent
    {
      get
      {
        // Recomputes only when marked stale; otherwise the cached rectangle comes back unchanged
        // with no call to CalculateProjectedExtent.
        if (_IsProjectedExtentNeeded)
        {
          RectangleF extent = this.CalculateProjectedExtent();

          if (!extent.Equals(_ProjectedExtent))
          {
            _ProjectedExtent = extent;
            this.OnProjectedExtentChanged();
          }

          // Clearing the flag goes through the setter, which for a visible object switches to
          // CanPaintHaveExtentVisible; the block below may then replace that with the scalable
          // variant.
          this.IsProjectedExtentNeeded = false;
          bool isNotScalable = true;

          // Only a GeographicPath whose Style is an IScaledStyle counts as scalable; every other
          // object keeps isNotScalable true.
          GeographicPath path = this as GeographicPath;
          if (path != null)
            isNotScalable = !(path.Style is IScaledStyle);

          /// If this object is visible and it has a valid shape 
          /// then set the CanPaintMethod delegate to CanPaintHaveExtentVisible.
          /// That way this object will no longer check for a valid 
          /// extent when painting.

          if (this._Visible && !_ProjectedExtent.IsEmpty)
          {
            if (isNotScalable)
            {
              this.CanPaintMethod = CanPaintHaveExtentVisible;
            }
            else
            {
              this.CanPaintMethod = CanPaintHaveExtentAlwaysVisible;
            }
          }

        }

        return _ProjectedExtent;
      }
    }

    protected bool IsProjectedExtentNeeded
    {
      // Starts false, so the cached extent keeps its default value until a projection change,
      // ForceRecalculation or a subclass marks it stale.
      get { return _IsProjectedExtentNeeded; }
      set
      {
        // Acts only on a real change, so setting the current value leaves CanPaintMethod alone.
        if (!_IsProjectedExtentNeeded.Equals(value))
        {
          // While hidden, CanPaintInvisible stays in place; the Visible setter chooses the right
          // strategy when the object is shown again.
          if (this._Visible)
          {
            // Stale bounds need CanPaintVisible, which reads ProjectedExtent and so recomputes;
            // fresh bounds let CanPaintHaveExtentVisible read the field directly.
            this.CanPaintMethod = value ? CanPaintVisible : CanPaintHaveExtentVisible;
          }

          _IsProjectedExtentNeeded = value;
        }
      }
    }

    /// <summary>
    /// Shows or hides the geographic object.
    /// </summary>

    public bool Visible
    {

      get { return _Visible; }

      set
      {
        // Setting the current value returns at once, so no events are raised and no redraw is
        // requested.
        if (_Visible.Equals(value)) return;

        _Visible = value;
        bool isNotScalable = true;

        GeographicPath path = this as GeographicPath;
        if (path != null)
          isNotScalable = !(path.Style is IScaledStyle);

        // Four visible strategies cover stale versus cached bounds and normal versus scalable
        // shapes. Example: a scalable path with cached bounds gets
        // CanPaintHaveExtentAlwaysVisible, which tests only overlap and ignores the minimum size.
        if (_Visible)
        {
          if (this.IsProjectedExtentNeeded)
          {
            this.CanPaintMethod = isNotScalable ?
              this.CanPaintVisible :
              this.CanPaintAlwaysVisible;
          }
          else
          {
            if (isNotScalable)
              this.CanPaintMethod = this.CanPaintHaveExtentVisible;
            else
              this.CanPaintMethod = this.CanPaintHaveExtentAlwaysVisible;
          }
        }
        else
        {
          // Hidden objects always fail the paint check, whatever their bounds are.
          this.CanPaintMethod = this.CanPaintInvisible;
        }

        // Listeners are told of the change first, then the display is asked to redraw this object.
        this.OnVisibleChanged();
        this.OnInvalidated(this);
      }
    }

    /// <summary>
    /// Gets a value that determines if this object can be moved
    /// in a TemporaryOverlayManager.
    /// </summary>

    public virtual bool IsMovable
    {
      get { return false; }
    }

    /// <summary>
    /// Gets a value that determines if the object can be selected
    /// in a TemporaryOverlayManager.
    /// </summary>

    public virtual bool IsSelectable
    {
      get { return true; }
    }

    public virtual bool IsSearchable
    {
      get { return true; }
    }

    /// <summary>
    /// Shared by every instance, so changing it affects all searches in progress or to come.
    /// </summary>
    public static int MaximumSearchResults
    {
      get { return GeographicObject._MaximumSearchResults; }
      set
      {
        // Zero and negative limits throw; a value of 1 is the smallest accepted.
        if (value <= 0)
          throw new ArgumentOutOfRangeException("MaximumAllowedSearchResults", "The maximum search results allowed by a Search method must be greater than zero.");

        GeographicObject._MaximumSearchResults = value;
      }
    }

    /// <summary>
    /// Static flag shared by all instances; nothing here reads it besides its own accessors.
    /// </summary>
    public static bool IsExtentSerialized
    {
      get { return _IsExtentSerialized; }
      set { _IsExtentSerialized = value; }
    }

    public static PerformanceBias PerformanceBias
    {
      get { return GeographicObject._PerformanceBias; }
      set { GeographicObject._PerformanceBias = value; }
    }

    /// <summary>
    /// Invokes the painting of this GeographicObject.
    /// </summary>

    internal void InvokePaint(GraphicsContext context)
    {
      // The check runs first, so hidden, off-screen or too-small objects never reach OnPaint.
      if (this.CanPaint(context))
        OnPaint(context);
    }

    /// <summary>
    /// Holds the current paint-test strategy; the constructors, the Visible setter, the stale-flag
    /// setter and the ProjectedExtent getter replace it as state changes.
    /// </summary>
    protected internal CanPaintDelegate CanPaintMethod;
    protected internal Action<GraphicsContext> PaintMethod;

    /// <summary>
    /// Used for scalable shapes whose bounds may be stale: it reads ProjectedExtent, which may
    /// recompute, and tests only overlap with the visible area.
    /// </summary>
    internal bool CanPaintAlwaysVisible(GraphicsContext context)
    {
      RectangleF projectedExtent = this.ProjectedExtent;
      return RectangleFHelper.IntersectsWith(projectedExtent, context.ProjectedExtent);
    }
    internal bool CanPaintHaveExtentAlwaysVisible(GraphicsContext context)
    {
      // Reads the cached field directly, so it is only chosen once the bounds are known to be
      // current.
      return RectangleFHelper.IntersectsWith(_ProjectedExtent, context.ProjectedExtent);
    }

    internal bool CanPaintHaveExtentVisible(GraphicsContext context)
    {
      // A shape is drawn when it overlaps the view and either side reaches the minimum. Example:
      // bounds 0.5 by 3 with a minimum of 1 by 1 fail on width but pass on height, so the shape is
      // painted.
      if (RectangleFHelper.IntersectsWith(_ProjectedExtent, context.ProjectedExtent))
      {
        return _ProjectedExtent.Width >= context.MinimumProjectedSize.Width ||
                    _ProjectedExtent.Height >= context.MinimumProjectedSize.Height;
      }
      return false;
    }
    internal bool CanPaintVisible(GraphicsContext context)
    {
      // Same test as CanPaintHaveExtentVisible, but going through the getter, which also lets the
      // getter switch CanPaintMethod to a cheaper strategy for the next paint.
      RectangleF projectedExtent = this.ProjectedExtent;
      if (RectangleFHelper.IntersectsWith(projectedExtent, context.ProjectedExtent))
      {
        return projectedExtent.Width >= context.MinimumProjectedSize.Width ||
                    projectedExtent.Height >= context.MinimumProjectedSize.Height;
      }
      return false;
    }

    internal bool CanPaintInvisible(GraphicsContext context)
    {
      return false;
    }

    /// <summary>
    /// Invokes the outer Click event of this GeographicObject.
    /// </summary>

    internal void InvokeClick(EventArgs e)
    {
      this.OnClick(e);
    }

    /// <summary>
    /// Gets a value that determines if the geographic object has a size
    /// that is large enough to render on the surface.
    /// </summary>

    public virtual bool CanPaint(GraphicsContext context)
    {
      // Overrides can add their own tests; the default simply runs whichever strategy is currently
      // stored.
      return this.CanPaintMethod(context);
    }

    /// <summary>
    /// Returns whether the extent of this geographic object is within the extent of another object.
    /// </summary>

    public bool ExtentIntersectsWith(GeographicObject item)
    {
      return this.ExtentIntersectsWith(item.ProjectedExtent);
    }

    /// <summary>
    /// Returns whether the extent of this geographic object is within the extent specified by
    /// a latitude-longitude rectangle.
    /// </summary>

    public bool ExtentIntersectsWith(GeographicRectangle extent)
    {
      // The geographic rectangle is first converted with this object's projection, so both
      // rectangles are compared in the same projected space.
      return this.ExtentIntersectsWith(Projection.ToRectangleF(extent));
    }

    /// <summary>
    /// Returns whether the extent of this geographic object is within the extent specified by
    /// a projected rectangle.
    /// </summary>

    public bool ExtentIntersectsWith(RectangleF projectedExtent)
    {
      // Reads ProjectedExtent, so stale bounds are recomputed before the comparison.
      return RectangleFHelper.IntersectsWith(this.ProjectedExtent, projectedExtent);
    }

    /// <summary>
    /// Returns whether another geographic object lies is within the extent of this geographic
    /// object.
    /// </summary>

    public bool ExtentEncloses(GeographicObject item)
    {
      return ExtentEncloses(item.ProjectedExtent);
    }

    /// <summary>
    /// Returns whether the specified geographic rectangle lies is within the extent of this
    /// geographic object.
    /// </summary>

    public bool ExtentEncloses(GeographicRectangle extent)
    {
      return this.ExtentEncloses(Projection.ToRectangleF(extent));
    }

    /// <summary>
    /// Returns whether the specified projected rectangle lies is within the extent of this
    /// geographic object.
    /// </summary>

    public bool ExtentEncloses(RectangleF projectedExtent)
    {
      return RectangleFHelper.Contains(this.ProjectedExtent, projectedExtent);
    }

    /// <summary>
    /// Returns whether the specified projected point lies is within the extent of this
    /// geographic object.
    /// </summary>

    public bool ExtentEncloses(PointF projectedPoint)
    {
      // A point is tested as a 0 by 0 rectangle at that spot, so this reuses rectangle
      // containment.
      return this.ExtentEncloses(new RectangleF(projectedPoint.X, projectedPoint.Y, 0, 0));
    }

    /// <summary>
    /// Returns whether the specified location lies is within the extent of this geographic
    /// object.
    /// </summary>

    public bool ExtentEncloses(Position location)
    {
      // The position is projected with this object's own projection before the containment test.
      return this.ExtentEncloses(Projection.ToPointF(location));
    }

    /// <summary>
    /// Assigns a new projected extent to this object without any calculations.  This method should be
    /// considered experimental, and may be removed in future releases.
    /// </summary>

    public void OverrideProjectedExtent(RectangleF extent)
    {
      // Clearing the flag first stops a later ProjectedExtent read from replacing the given
      // rectangle with a calculated one, and for a visible object it switches to the cached-extent
      // strategy.
      this.IsProjectedExtentNeeded = false;

      // The change hook runs only when the rectangle actually differs from the cached one.
      if (!extent.Equals(_ProjectedExtent))
      {
        _ProjectedExtent = extent;
        this.OnProjectedExtentChanged();
      }
    }

    /// <summary>
    /// Invalidates the display on which the geographic object is being rendered.
    /// </summary>

    public void Refresh()
    {
      this.OnInvalidated(this);
    }

    public virtual void ForceRecalculation()
    {
      // Only marks the bounds stale; the work happens at the next ProjectedExtent read, for
      // example during the next paint check.
      this.IsProjectedExtentNeeded = true;
    }

    /// <summary>
    /// Searches for geographic objects corresponding to the specified location, and
    /// adds the match results to the result list.
    /// </summary>

    public virtual void Search(RectangleF projectedExtent, List<GeographicObject> results)
    {
      // Returns without adding once the shared list reaches the limit. Example: with the default
      // limit of 2000 and 2000 entries already in results, nothing more is added.
      if (!this.IsSearchable || results.Count >= GeographicObject.MaximumSearchResults) return;

      // Adds this object at most once, when its projected bounds overlap the search rectangle.
      if (RectangleFHelper.IntersectsWith(projectedExtent, this.ProjectedExtent))
      {
        results.Add(this);
      }
    }

    /// <summary>
    /// Searches for geographic objects of the specified type, and
    /// adds the match results to the result list.
    /// </summary>

    public virtual void Search(Type type, List<GeographicObject> results)
    {
      if (!this.IsSearchable || results.Count >= GeographicObject.MaximumSearchResults) return;

      // Requires the exact runtime type, so an instance of a class derived from type does not
      // match.
      if (this.GetType().Equals(type))
      {
        results.Add(this);
      }
    }

    /// <summary>
    /// Searches for geographic points within the specified polygon.
    /// </summary>

    public void Search(Polygon polygon, List<GeographicObject> results)
    {
      if (!this.IsSearchable || results.Count >= GeographicObject.MaximumSearchResults) return;

      // Calls the overload with SearchMode.IsCompletelyContained, which adds nothing unless a
      // subclass overrides it.
      this.Search(polygon, SearchMode.IsCompletelyContained, results);
    }

    /// <summary>
    /// Searches for geographic points within the specified polygon using
    /// the specified search mode.
    /// </summary>

    public virtual void Search(Polygon polygon, SearchMode mode, List<GeographicObject> results)
    {
    }

    /// <summary>
    /// Searches for geographic objects corresponding to the specified polygons
    /// and the specified search mode, and adds the match results to the result
    /// list.
    /// </summary>

    public void Search(IEnumerable<Polygon> polygons, List<GeographicObject> results)
    {
      if (!this.IsSearchable || results.Count >= GeographicObject.MaximumSearchResults) return;

      this.Search(polygons, SearchMode.IsCompletelyContained, results);
    }

    /// <summary>
    /// Searches for geographic objects corresponding to the specified polygons
    /// and the specified search mode, and adds the match results to the result
    /// list.
    /// </summary>

    public void Search(IEnumerable<Polygon> polygons, SearchMode mode, List<GeographicObject> results)
    {
      // The guard runs once before the loop, so results from every polygon are added by the
      // per-polygon overload.
      if (!this.IsSearchable || results.Count >= GeographicObject.MaximumSearchResults) return;

      foreach (Polygon polygon in polygons)
      {
        Search(polygon, mode, results);
      }
    }

    /// <summary>
    /// Searches for geographic objects corresponding to the specified text and adds the
    /// match results to the result list.
    /// </summary>

    public void Search(string text, List<GeographicObject> results)
    {
      if (!this.IsSearchable || results.Count >= GeographicObject.MaximumSearchResults) return;

      // Calls the text overload with exactMatch false; the base version of that overload adds
      // nothing.
      this.Search(text, false, results);
    }

    /// <summary>
    /// Searches for geographic objects corresponding to the specified text using
    /// the specified matching mode, and adds the match results to the result
    /// list.
    /// </summary>

    public virtual void Search(string text, bool exactMatch, List<GeographicObject> results)
    {
    }

    /// <summary>
    /// Searches for geographic objects corresponding to the specified location, and
    /// adds the match results to the result list.
    /// </summary>

    public void Search(PointF projectedLocation, List<GeographicObject> results, Distance tolerance)
    {
      if (this.IsSearchable)
      {
        // The Distance tolerance is passed on as its kilometre value cast to float; only
        // IsSearchable is checked before the call.
        this.Search(projectedLocation, results, (float)tolerance.ToKilometers().Value);
      }
    }

    /// <summary>
    /// Searches for geographic objects corthis projected location using the specified search
    /// tolerance, and adds the match results to the result list.
    /// </summary>

    public virtual void Search(PointF projectedLocation, List<GeographicObject> results, float tolerance)
    {
    }

    /// <summary>
    /// Searches for geographic objects corresponding to the specified location, and
    /// adds the match results to the result list.
    /// </summary>

    public void Search(Position location, List<GeographicObject> results)
    {
      if (!this.IsSearchable || results.Count >= GeographicObject.MaximumSearchResults) return;

      // The position is projected with this object's projection and handed to the abstract point
      // search that each subclass defines.
      this.Search(Projection.ToPointF(location), results);
    }

    /// <summary>
    /// Shows an invisible geographic object.
    /// </summary>

    public void Show()
    {
      this.Visible = true;
    }

    /// <summary>
    /// Deselects the geographic object.
    /// </summary>

    public void Deselect()
    {
      // Objects that are not selectable raise no event; the event args carry this object.
      if (this.IsSelectable)
        this.OnDeselected(this);
    }

    /// <summary>
    /// Selects the geographic object.
    /// </summary>

    public void Select()
    {
      if (this.IsSelectable)
        this.OnSelected(this);
    }

    /// <summary>
    /// Hides the geographic object.  For instructions on changing the visibility of individual
    /// geographic objects, see Showing and Hiding Data Through Code.
    /// </summary>

    public void Hide()
    {
      this.Visible = false;
    }

    public virtual String Description
    {
      // By default returns the full name of the runtime type.
      get { return this.GetType().ToString(); }
    }

    #endregion

    #region IXmlSerializable Members

    /// <summary>
    /// Generates the definition of this geographic object as an XML element.
    /// </summary>

    public virtual void WriteXml(XmlWriter writer)
    {
    }

    /// <summary>
    /// Reads the XML definition of this geographic object.
    /// </summary>

    protected virtual void ReadXml(XmlReader reader)
    {
      // Skip any whitespace to get to the next element.
      while (!reader.EOF && reader.NodeType != XmlNodeType.Element)
        reader.Read();

      // Returns without calling OnReadXml when the stream has no further element.
      if (reader.EOF) return;

      // Parse the subelements and invoke the OnReadXml method for any
      // that we find.

      int startDepth = reader.Depth;
      // The first call handles the element where reading starts; startDepth marks its level, so
      // the loop below visits only the nodes nested inside it.
      this.OnReadXml(reader);

      // Overrides of OnReadXml must move the reader forward, because the loop advances only
      // through them and through the skip of non-element nodes. Example: for a parent with child
      // elements A and B, OnReadXml runs for the parent, then A, then B, and the loop ends at the
      // parent's end tag.
      while (!reader.EOF && reader.Depth > startDepth)
      {
        // Skip any whitespace to get to the next element.
        while (!reader.EOF && reader.Depth > startDepth && reader.NodeType != XmlNodeType.Element)
        {
          reader.Read();
        }

        if (reader.NodeType == XmlNodeType.Element) this.OnReadXml(reader);
      }
    }

    /// <summary>
    /// Reads an XML element from a stream of geographic object elements and updates the state of
    /// this object to match.
    /// </summary>

    protected virtual void OnReadXml(XmlReader reader)
    {
      // The default moves one node forward, which keeps the loop in ReadXml advancing past
      // elements it does not handle.
      reader.Read();
    }

    /// <summary>
    /// Gets a number that represents the number of points needed to define the shape of
    /// the geographic object.
    /// </summary>

    public virtual int PointCount
    {
      // Objects that do not override this report zero points.
      get { return 0; }
    }

    /// <summary>
    /// Transforms data points from the specified system to the WGS84 system.
    /// </summary>

    public virtual void TransformToWGS84(CoordinateSystemTransformation thisSystem)
    {
    }

    /// <summary>
    /// Transforms data points from the WGS84 system to the specified system.
    /// </summary>

    public virtual void TransformFromWGS84(CoordinateSystemTransformation targetSystem)
    {
    }

    /// <summary>
    /// Transforms data points from one system to another.
    /// </summary>

    public virtual void Transform(CoordinateSystemTransformation currentSystem, CoordinateSystemTransformation targetSystem)
    {
      // If say if current system is null, then do nothing
      // to data.

      if (currentSystem == null || targetSystem == null)
        return;

      // If current and target systems are equal, then do
      // nothing to the data.

      if (currentSystem.TransformEquals(targetSystem))
        return;

      // The order matters: data goes from the current system into WGS84 first, then from WGS84
      // into the target system.
      this.TransformToWGS84(currentSystem);
      this.TransformFromWGS84(targetSystem);
    }

    #endregion

    #region IComparable<GeographicObject> Members

    public static int ZOrderReverseComparison(GeographicObject x, GeographicObject y)
    {
      // Arguments are swapped to sort in descending order. Example: x with ZOrder 1 and y with
      // ZOrder 5 gives a positive result, so y sorts before x.
      return y.ZOrder.CompareTo(x.ZOrder);
    }

    public int CompareTo(GeographicObject other)
    {
      // Sorts in ascending ZOrder, so lower values come first in a sorted list.
      return this.ZOrder.CompareTo(other.ZOrder);
    }

    #endregion

    #region IXmlSerializable Members

    XmlSchema IXmlSerializable.GetSchema()
    {
      // Returns null, so no schema is supplied through this interface.
      return null;
    }

    void IXmlSerializable.WriteXml(XmlWriter writer)
    {
      this.WriteXml(writer);
    }

    void IXmlSerializable.ReadXml(XmlReader reader)
    {
      // The interface call goes to the protected virtual ReadXml, so subclasses take part through
      // OnReadXml.
      this.ReadXml(reader);
    }

    #endregion

    #region Protected Virtual Methods

    protected virtual void Dispose(bool disposing)
    {
      // Runs on both paths; when the flag changes on a visible object, the setter also resets
      // CanPaintMethod.
      this.IsProjectedExtentNeeded = false;

      if (disposing)
      {
        // Only the explicit Dispose path detaches handlers and drops the projection; the finalizer
        // path leaves them alone.
        Invalidated = null;
        Click = null;
        ProjectedExtentNeeded = null;
        Selected = null;
        Deselected = null;
        VisibleChanged = null;

        _Projection = null;
      }
    }

    public void Dispose()
    {
      // Finalization is suppressed before the managed cleanup, so the finalizer does not run
      // Dispose(false) later for this object.
      GC.SuppressFinalize(this);
      Dispose(true);
    }

    #endregion

    #region Private Fields

    private RectangleF _ProjectedExtent;
    private Projection _Projection;
    private bool _IsProjectedExtentNeeded = false;
    /// <summary>
    /// Static fields are shared by all geographic objects; the default limit stops searches after
    /// 2000 results.
    /// </summary>
    private static int _MaximumSearchResults = 2000;
    private static bool _IsExtentSerialized = false;
    /// <summary>
    /// Objects start visible, matching the CanPaintVisible strategy set in the constructor.
    /// </summary>
    private bool _Visible = true;
    private static PerformanceBias _PerformanceBias = PerformanceBias.Responsiveness;

    #endregion

    #region Public Fields

    public static readonly GeographicNull Empty = GeographicNull.Default;

    public const string GmlXmlNamespace = "http://www.opengis.net/gml";
    public const string GmlXmlPrefix = "gml";
    public const string TorveLinXmlNamespace = "http://www.mapping-vendor.example/gml";
    public const string TorveLinXmlPrefix = "torvelin";

    /// <summary>
    /// A single shared format with NoClip, so text drawn with it is not clipped to its layout
    /// rectangle.
    /// </summary>
    internal static readonly StringFormat DefaultStringFormat =
      new StringFormat(StringFormatFlags.NoClip);

    #endregion

    /// <summary>
    /// Signature shared by all paint-test strategies: it takes the drawing context and returns
    /// whether the object should be painted.
    /// </summary>
    protected internal delegate Boolean CanPaintDelegate(GraphicsContext context);
  }
}
