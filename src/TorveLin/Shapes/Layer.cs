/*
 * Groups geographic objects into one object that is also a list, so nested layers form a tree that
 * is searched, painted, transformed and serialized by recursing into the children. Every insertion
 * goes through OnItemAdded, which subscribes to the child's events, copies this layer's projection
 * onto it and raises the cached Z-order. Every removal goes through OnItemRemoved, which
 * unsubscribes the same handlers. Child invalidation, selection, extent, load and exception events
 * are re-raised as this layer's own. Loops run to the cached _ItemCount, so every path that
 * changes _Items must also update that count.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using TorveLin.Drawing;

namespace TorveLin.Shapes {
  public class Layer : GeographicObject, IList<GeographicObject> {
    #region Constructors

    /// <summary>
    /// Starts with room for 128 items.
    /// </summary>
    public Layer()
      : this(128) {
    }
    public Layer(int capacity) {
      this._Items = new List<GeographicObject>(capacity);
    }
    public Layer(TorveLin.Projections.Projection projection, int capacity)
      : base(projection) {
      this._Items = new List<GeographicObject>(capacity);
    }
    /// <summary>
    /// The caller's list becomes the inner list itself, so later changes made to it from outside
    /// skip the count and event hookup that Add performs.
    /// </summary>
    public Layer(List<GeographicObject> objects) {
      this._Items = objects;
      ProcessItemsAddedDuringConstructor();
    }
    public Layer(IEnumerable<GeographicObject> objects) {
      this._Items = new List<GeographicObject>(objects);
      ProcessItemsAddedDuringConstructor();
    }
    public Layer(params GeographicObject[] objects) {
      this._Items = new List<GeographicObject>(objects);
      ProcessItemsAddedDuringConstructor();
    }
    public Layer(TorveLin.Projections.Projection projection, List<GeographicObject> objects)
      : base(projection) {
      this._Items = objects;
      ProcessItemsAddedDuringConstructor();
    }
    public Layer(TorveLin.Projections.Projection projection, IEnumerable<GeographicObject> objects)
      : base(projection) {
      this._Items = new List<GeographicObject>(objects);
      ProcessItemsAddedDuringConstructor();
    }
    public Layer(TorveLin.Projections.Projection projection, params GeographicObject[] objects)
      : base(projection) {
      this._Items = new List<GeographicObject>(objects);
      ProcessItemsAddedDuringConstructor();
    }
    /// <summary>
    /// Only references are copied, so both layers share the same child objects; the capacity leaves
    /// one spare slot.
    /// </summary>
    public Layer(Layer layer)
      : base(layer.Projection) {
      this._Items = new List<GeographicObject>(layer.Count + 1);
      this._Items.AddRange(layer);
      this.ProcessItemsAddedDuringConstructor();
    }

    /// <summary>
    /// Syncs the cached count with the list and hooks each item in order. A null item throws after
    /// the items before it have already been hooked.
    /// </summary>
    void ProcessItemsAddedDuringConstructor() {
      this._ItemCount = this._Items.Count;

      if(this._ItemCount == 0) {
        return;
      }

      for(Int32 i = 0; i < this._ItemCount; i++) {
        GeographicObject item = this._Items[i];

        if(item == null) {
          throw new ArgumentNullException("value", "Layers cannot contain any null objects.");
        }

        this.OnItemAdded(item);
      }

      // Marks the combined extent stale so it is rebuilt the next time it is read.
      this.IsProjectedExtentNeeded = true;
    }

    #endregion

    #region Events

    public event EventHandler<GeographicObjectEventArgs> Loaded;

    /// <summary>
    /// Occurs when this layer, or a layer within it, reports an exception from its background work.
    /// </summary>
    public event EventHandler<ExceptionEventArgs> ExceptionOccurred;

    protected virtual void OnExceptionOccurred(Exception exception) {
      if(this.ExceptionOccurred != null) {
        this.ExceptionOccurred(this, new ExceptionEventArgs(exception));
      }
    }

    #endregion

    #region Methods

    #region Packaging

    /// <summary>
    /// Does nothing when either system is null or both describe the same transform; otherwise each
    /// child is transformed in place and the extent is marked stale.
    /// </summary>
    public override void Transform(TorveLin.Geodesy.CoordinateSystemTransformation thisSystem, TorveLin.Geodesy.CoordinateSystemTransformation toSystem) {
      if(thisSystem == null || toSystem == null) {
        return;
      }

      if(thisSystem.TransformEquals(toSystem)) {
        return;
      }

      Int32 count = this.Count;

      for(Int32 i = 0; i < count; i++) {
        this[i].Transform(thisSystem, toSystem);
      }

      this.IsProjectedExtentNeeded = true;
    }
    #endregion

    #region Searching

    public override void Search(RectangleF projectedExtent, List<GeographicObject> results) {
      if(this.Visible == false || this.IsSearchable == false) {
        return;
      }

      // If the query rectangle misses the union of all child extents, no child can match, so the
      // whole subtree is skipped.
      if(RectangleFHelper.IntersectsWith(this.ProjectedExtent, projectedExtent) == false) {
        return;
      }

      for(Int32 i = 0; i < this._ItemCount; i++) {
        this._Items[i].Search(projectedExtent, results);
      }
    }

    public override void Search(String text, Boolean exactMatch, List<GeographicObject> results) {
      if(this.IsSearchable == false) {
        return;
      }

      for(Int32 i = 0; i < this._ItemCount; i++) {
        GeographicObject item = this._Items[i];
        ILabeledGeographicObject labeledItem = item as ILabeledGeographicObject;

        // Only labeled items and nested layers are asked to match text; other children are never
        // searched.
        if(labeledItem != null || item is Layer) {
          item.Search(text, exactMatch, results);
        }
      }
    }

    public override void Search(Type type, List<GeographicObject> results) {
      if(this.IsSearchable == false) {
        return;
      }

      Type thisType = this.GetType();

      // A matching layer adds itself and does not descend, so its children are not reported
      // separately.
      if(thisType.Equals(type) || thisType.IsSubclassOf(type)) {
        results.Add(this);
      }
      else {
        for(Int32 i = 0; i < this._ItemCount; i++) {
          this._Items[i].Search(type, results);
        }
      }
    }

    public override void Search(Polygon polygon, SearchMode mode, List<GeographicObject> results) {
      if(this.Visible == false || this.IsSearchable == false) {
        return;
      }

      // No extent check here; each visible child tests itself against the polygon in the given
      // mode.
      for(Int32 i = 0; i < this._ItemCount; i++) {
        this._Items[i].Search(polygon, mode, results);
      }
    }

    public override void Search(PointF projectedPoint, List<GeographicObject> results) {
      if(this.Visible == false || this.IsSearchable == false) {
        return;
      }

      // Same pruning as the rectangle search: a point outside the combined extent cannot hit any
      // child.
      if(RectangleFHelper.Contains(this.ProjectedExtent, projectedPoint) == false) {
        return;
      }

      for(Int32 i = 0; i < this._ItemCount; i++) {
        this._Items[i].Search(projectedPoint, results);
      }
    }

    public override void Search(PointF projectedPoint, List<GeographicObject> results, Single tolerance) {
      if(this.Visible == false || this.IsSearchable == false) {
        return;
      }

      // No extent check here; each child gets the tolerance and decides for itself.
      for(Int32 i = 0; i < this._ItemCount; i++) {
        this._Items[i].Search(projectedPoint, results, tolerance);
      }
    }

    #endregion

    #region Lifetime Control

    /// <summary>
    /// Unhooks every child, then drops the list. Children are not disposed, and after this _Items
    /// is null, which ToString and the painting loop both allow for.
    /// </summary>
    protected override void Dispose(Boolean disposing) {
      if(disposing && this._Items != null) {
        for(Int32 i = 0; i < this._ItemCount; i++) {
          this.OnItemRemoved(this._Items[i]);
        }

        this._Items.Clear();
        this._ItemCount = 0;
        this._Items = null;
      }
      
      base.Dispose(disposing);
    }
    #endregion

    #region Drawing

    /// <summary>
    /// Unions the extents of children that have a non-empty size and ignores the rest. The first
    /// such extent is taken as is: a union with RectangleF.Empty, which sits at (0,0), would
    /// stretch the result to the origin. For example, a child at (10,10,5,5) alone yields exactly
    /// (10,10,5,5). This also trims the list's spare capacity.
    /// </summary>
    protected override RectangleF CalculateProjectedExtent() {
      if(this._ItemCount == 0) {
        return RectangleF.Empty;
      }

      this._Items.TrimExcess();
      RectangleF extent = RectangleF.Empty;

      for(Int32 i = 0; i < this._ItemCount; i++) {
        RectangleF projected = this._Items[i].ProjectedExtent;

        if(!projected.Size.IsEmpty) {
          if(extent.Size.IsEmpty) {
            extent = projected;
          }
          else {
            extent = RectangleFHelper.Union(extent, projected);
          }
        }
      }

      return extent;
    }

    /// <summary>
    /// Paints children in list order. When cancellation is possible, it is checked before each
    /// child, so a cancel stops at the next item.
    /// </summary>
    protected override void OnPaint(GraphicsContext context) {
      if(context.CanCancel) {
        for(Int32 i = 0; i < this._ItemCount; i++) {
          if(context.IsCanceled) {
            return;
          }

          try {
            this._Items[i].InvokePaint(context);
          }
          catch(NullReferenceException) {
            // _Items becomes null only through Dispose, so a null list here means the layer was
            // disposed during painting and the loop stops quietly. Any other
            // NullReferenceException is rethrown.
            if(this._Items == null) {
              return;
            }

            throw;
          }
        }
      }
      else {
        for(Int32 i = 0; i < this._ItemCount; i++) {
          try {
            this._Items[i].InvokePaint(context);
          }
          catch(NullReferenceException) {
            if(this._Items == null) {
              break;
            }

            throw;
          }
        }
      }
    }
    #endregion

    #region Change Handlers

    /// <summary>
    /// Called when a nested layer reports a load. It recounts the list, takes the Z-order from the
    /// last item, then sorts with the items' default comparison and raises Loaded with the loaded
    /// item.
    /// </summary>
    protected virtual void OnLoaded(GeographicObject item) {
      this._ItemCount = this._Items.Count;
      this._ZOrder = this._Items[this._ItemCount - 1].ZOrder;
      this.Sort();

      if(this.Loaded != null) {
        this.Loaded(this, new GeographicObjectEventArgs(item));
      }
    }

    /// <summary>
    /// Exposes the live list. Changes made through it skip the count, event hookup and extent
    /// updates.
    /// </summary>
    protected List<GeographicObject> InnerList {
      get {
        return this._Items;
      }
    }

    /// <summary>
    /// Subscribes four handlers on every child, plus Loaded and ExceptionOccurred on nested layers.
    /// It also assigns this layer's projection and keeps _ZOrder at the highest child Z-order seen,
    /// e.g. children at 2, 7 and 5 leave it at 7.
    /// </summary>
    protected virtual void OnItemAdded(GeographicObject item) {
      item.ProjectedExtentNeeded += new EventHandler(GeographicObject_ProjectedExtentNeeded);
      item.Invalidated += new EventHandler<GeographicObjectEventArgs>(GeographicObject_Invalidated);
      item.Selected += new EventHandler<GeographicObjectEventArgs>(GeographicObject_Selected);
      item.Deselected += new EventHandler<GeographicObjectEventArgs>(GeographicObject_Deselected);
      Layer layer = item as Layer;

      if(layer != null) {
        layer.Loaded += new EventHandler<GeographicObjectEventArgs>(GeographicObject_Loaded);
        layer.ExceptionOccurred += new EventHandler<ExceptionEventArgs>(Layer_ExceptionOccurred);
      }

      item.Projection = this.Projection;

      if(item.ZOrder > this._ZOrder) {
        this._ZOrder = item.ZOrder;
      }
    }

    /// <summary>
    /// Removing a newly created delegate works because delegates compare equal by target and
    /// method. The projection and _ZOrder are left as they are.
    /// </summary>
    protected virtual void OnItemRemoved(GeographicObject item) {
      item.ProjectedExtentNeeded -= new EventHandler(GeographicObject_ProjectedExtentNeeded);
      item.Invalidated -= new EventHandler<GeographicObjectEventArgs>(GeographicObject_Invalidated);
      item.Selected -= new EventHandler<GeographicObjectEventArgs>(GeographicObject_Selected);
      item.Deselected -= new EventHandler<GeographicObjectEventArgs>(GeographicObject_Deselected);
      Layer layer = item as Layer;

      if(layer != null) {
        layer.Loaded -= new EventHandler<GeographicObjectEventArgs>(GeographicObject_Loaded);
        layer.ExceptionOccurred -= new EventHandler<ExceptionEventArgs>(Layer_ExceptionOccurred);
      }
    }

    #endregion

    /// <summary>
    /// Appends everything, recounts, hooks each new item, then raises a single extent notification
    /// instead of one per item.
    /// </summary>
    public void AddRange(IList<GeographicObject> collection) {
      if(collection == null) {
        throw new ArgumentNullException("A null GeographicObject cannot exist in a layer.");
      }

      this._Items.AddRange(collection);
      this._ItemCount = this._Items.Count;
      this.IsProjectedExtentNeeded = true;

      for(Int32 i = collection.Count, j = 0; j < i; j++) {
        this.OnItemAdded(collection[j]);
      }

      this.OnProjectedExtentNeeded();
    }
    public void AddRange(IEnumerable<GeographicObject> collection) {
      if(collection == null) {
        throw new ArgumentNullException("A null GeographicObject cannot exist in a layer.");
      }

      this._Items.AddRange(collection);
      this._ItemCount = this._Items.Count;
      this.IsProjectedExtentNeeded = true;

      foreach(var item in collection) {
        this.OnItemAdded(item);
      }

      this.OnProjectedExtentNeeded();
    }
    /// <summary>
    /// Returns the cached value maintained by OnItemAdded, OnLoaded and Clear, not a fresh scan.
    /// </summary>
    public override Int32 ZOrder {
      get {
        return this._ZOrder;
      }
    }
    public override String ToString() {
      if(this._Items == null || this._ItemCount == 0) {
        return "Layer (Empty)";
      }

      // For example, three items give "Layer (3 items)".
      return "Layer (" + this._ItemCount.ToString(NumberFormatInfo.CurrentInfo) + " items)";
    }
    #endregion

    #region IList Members

    /// <summary>
    /// Recalcualtes the itmes in the layer. Use this method when an operation requiring raw access to the innard objects impacts an already loaded layer object.
    /// </summary>
    public override void ForceRecalculation() {
      // Children recalculate first, so the base recalculation runs on updated children.
      for(Int32 i = 0; i < this._ItemCount; i++) {
        this._Items[i].ForceRecalculation();
      }

      base.ForceRecalculation();
    }
    public void Sort() {
      this._Items.Sort();
    }
    public void Sort(Comparison<GeographicObject> comparison) {
      this._Items.Sort(comparison);
    }
    public void TrimExcess() {
      this._Items.TrimExcess();
    }
    public Int32 IndexOf(GeographicObject item) {
      return this._Items.IndexOf(item);
    }
    /// <summary>
    /// Keeps the cached count in step with the list. The extent notification is raised before the
    /// new item is hooked.
    /// </summary>
    public void Insert(Int32 index, GeographicObject item) {
      if(item == null) {
        throw new ArgumentNullException("A null GeographicObject cannot exist in a Group.");
      }

      this._Items.Insert(index, item);
      this._ItemCount++;
      this.IsProjectedExtentNeeded = true;
      this.OnProjectedExtentNeeded();
      this.OnItemAdded(item);
    }
    public void RemoveAt(Int32 index) {
      // Goes through Remove by value, so unhooking and the count update happen there.
      this.Remove(this[index]);
    }
    public GeographicObject this[Int32 index] {
      get {
        return this._Items[index];
      }
      // Replaces a child in place: the old item is unhooked, the new one is hooked, and the count
      // stays the same.
      set {
        if(value == null) {
          throw new ArgumentNullException("A null GeographicObject cannot exist in a Group.");
        }

        this.OnItemRemoved(this._Items[index]);
        this._Items[index] = value;
        this.IsProjectedExtentNeeded = true;
        this.OnItemAdded(value);
        this.OnProjectedExtentNeeded();
      }
    }
    /// <summary>
    /// Scans every labeled child using a current-culture, case-insensitive comparison. The loop
    /// never breaks, so the last match wins, e.g. "Oslo" then "OSLO" returns the second. Returns
    /// null when nothing matches.
    /// </summary>
    public GeographicObject this[String text] {
      get {
        GeographicObject found = null;

        for(Int32 i = 0; i < this._ItemCount; i++) {
          ILabeledGeographicObject item = this._Items[i] as ILabeledGeographicObject;

          if(item != null && item.Text.Equals(text, StringComparison.CurrentCultureIgnoreCase)) {
            found = item as GeographicObject;
          }
        }

        return found;
      }
    }

    #endregion

    #region ICollection Members

    public void Add(GeographicObject item) {
      if(item == null) {
        throw new ArgumentNullException("A layer cannot contain any null objects.");
      }

      this._Items.Add(item);
      this._ItemCount++;
      this.IsProjectedExtentNeeded = true;
      this.OnItemAdded(item);
      this.OnProjectedExtentNeeded();
    }
    public void Clear() {
      this.Clear(false);
    }
    /// <summary>
    /// Unhooks each child and optionally disposes it, then resets the count and Z-order and forces
    /// the extent to Empty before notifying listeners.
    /// </summary>
    public void Clear(Boolean disposeContents) {
      for(Int32 i = 0; i < this._ItemCount; i++) {
        GeographicObject item = this._Items[i];
        this.OnItemRemoved(item);

        if(disposeContents) {
          item.Dispose();
        }
      }

      this._Items.Clear();
      this._ItemCount = 0;
      this._ZOrder = 0;
      this.OverrideProjectedExtent(System.Drawing.RectangleF.Empty);
      this.OnProjectedExtentNeeded();
    }
    public Boolean Contains(GeographicObject item) {
      return this._Items.Contains(item);
    }
    public void CopyTo(GeographicObject[] array, Int32 arrayIndex) {
      this._Items.CopyTo(array, arrayIndex);
    }
    /// <summary>
    /// Flattens nested layers recursively and returns only the non-layer leaves, e.g. [a, layer[b,
    /// c]] gives [a, b, c]. A new list is built on every read.
    /// </summary>
    public virtual List<GeographicObject> All {
      get {
        List<GeographicObject> all = new List<GeographicObject>();

        for(Int32 i = 0; i < this._ItemCount; i++) {
          GeographicObject item = this._Items[i];
          var layer = item as Layer;

          if(layer == null) {
            all.Add(item);
          }
          else {
            all.AddRange(layer.All);
          }
        }

        return all;
      }
    }
    public Int32 Capaciy {
      get {
        return this._Items.Capacity;
      }
    }
    /// <summary>
    /// Returns the cached count, which the loops rely on, rather than the list's own count.
    /// </summary>
    public Int32 Count {
      get {
        return this._ItemCount;
      }
    }
    /// <summary>
    /// Pushes the new projection down to each direct child; nested layers pass it further through
    /// their own override.
    /// </summary>
    protected override void OnProjectionChanged(TorveLin.Projections.Projection previous, TorveLin.Projections.Projection current) {
      for(Int32 i = 0; i < this._ItemCount; i++) {
        this._Items[i].Projection = current;
      }
    }
    /// <summary>
    /// Recursive sum of the point counts of all children; zero when the layer is empty.
    /// </summary>
    public override Int32 PointCount {
      get {
        Int32 value = 0;

        for(Int32 i = 0; i < this._ItemCount; i++) {
          value += this._Items[i].PointCount;
        }

        return value;
      }
    }
    public GeographicObject[] ToArray() {
      return this._Items.ToArray();
    }

    #endregion

    #region IObject Members

    /// <summary>
    /// True as soon as any child is movable; an empty layer is not movable.
    /// </summary>
    public override Boolean IsMovable {
      get {
        for(Int32 i = 0; i < this._ItemCount; i++) {
          if(this._Items[i].IsMovable) {
            return true;
          }
        }

        return false;
      }
    }
    /// <summary>
    /// Gates every Search overload on this layer, which leaves its whole subtree out of searches.
    /// Defaults to true.
    /// </summary>
    public Boolean IsSearchable {
      get {
        return this._IsSearchable;
      }
      set {
        this._IsSearchable = value;
      }
    }
    /// <summary>
    /// Only nested layers are consulted, so a layer holding no sublayers always reports false
    /// unless a subclass overrides this.
    /// </summary>
    public virtual Boolean IsLoading {
      get {
        for(Int32 i = 0; i < this._ItemCount; i++) {
          Layer item = this._Items[i] as Layer;

          if(item != null && item.IsLoading) {
            return true;
          }
        }

        return false;
      }
    }

    #endregion

    #region ICollection Members

    public Boolean IsReadOnly {
      get {
        return false;
      }
    }
    /// <summary>
    /// Reads the list's own count, not the cached one.
    /// </summary>
    public override Boolean IsEmpty {
      get {
        return this._Items.Count == 0;
      }
    }
    /// <summary>
    /// Removes only the first equal occurrence. When the item is absent it returns false and raises
    /// nothing.
    /// </summary>
    public Boolean Remove(GeographicObject item) {
      if(this._Items.Remove(item)) {
        this.IsProjectedExtentNeeded = true;
        this._ItemCount--;
        this.OnItemRemoved(item);
        this.OnProjectedExtentNeeded();
        return true;
      }
      else {
        return false;
      }
    }

    #endregion

    #region IEnumerable Members

    /// <summary>
    /// Writes a layer element wrapping a GML featureMembers element, with each child writing itself
    /// inside. It locks on the list instance while writing.
    /// </summary>
    public override void WriteXml(XmlWriter writer) {
      lock(this._Items) {
        writer.WriteStartElement(TorveLinXmlPrefix, "layer", TorveLinXmlNamespace);
        writer.WriteStartElement(GmlXmlPrefix, "featureMembers", GmlXmlNamespace);

        for(Int32 i = 0; i < this._ItemCount; i++) {
          this._Items[i].WriteXml(writer);
        }

        writer.WriteEndElement();
        writer.WriteEndElement();
      }
    }
    /// <summary>
    /// Returns the list's own enumerator, which throws if the layer is changed during enumeration.
    /// </summary>
    public IEnumerator<GeographicObject> GetEnumerator() {
      return this._Items.GetEnumerator();
    }
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return this._Items.GetEnumerator();
    }

    #endregion

    #region Properties
    /// <summary>
    /// Re-raises child events as this layer's own, passing along the original object, so
    /// notifications climb the layer tree.
    /// </summary>
    internal void GeographicObject_Invalidated(Object sender, GeographicObjectEventArgs e) {
      this.OnInvalidated(e.GeographicObject);
    }
    internal void GeographicObject_Selected(Object sender, GeographicObjectEventArgs e) {
      this.OnSelected(e.GeographicObject);
    }
    internal void GeographicObject_Deselected(Object sender, GeographicObjectEventArgs e) {
      this.OnDeselected(e.GeographicObject);
    }
    /// <summary>
    /// A child's extent change makes this layer's union stale as well, and the notification
    /// propagates upward.
    /// </summary>
    internal void GeographicObject_ProjectedExtentNeeded(Object sender, EventArgs e) {
      this.IsProjectedExtentNeeded = true;
      this.OnProjectedExtentNeeded();
    }
    #endregion

    #region Private/Internal Methods
    /// <summary>
    /// A nested layer's load is handled here as if it happened in this layer, which recounts and
    /// resorts.
    /// </summary>
    private void GeographicObject_Loaded(Object sender, GeographicObjectEventArgs e) {
      this.OnLoaded(e.GeographicObject);
    }
    private void Layer_ExceptionOccurred(Object sender, ExceptionEventArgs e) {
      this.OnExceptionOccurred(e.Exception);
    }
    #endregion

    #region Fields

    #region External
    /// <summary>
    /// Highest child Z-order; see OnItemAdded, OnLoaded and Clear.
    /// </summary>
    Int32 _ZOrder;
    Boolean _IsSearchable = true;
    #endregion

    #region Internal
    /// <summary>
    /// _ItemCount must be kept equal to _Items.Count by hand, because every loop bounds itself with
    /// it.
    /// </summary>
    List<GeographicObject> _Items;
    Int32 _ItemCount;
    #endregion

    #endregion
  }
}
