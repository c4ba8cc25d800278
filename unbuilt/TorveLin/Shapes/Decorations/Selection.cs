/*
 * Keeps an interactive map selection as projected-coordinate paths: a committed path, an editing
 * path for the shape being dragged, and separate polygon and line paths that outline the selected
 * objects, all guarded by one lock object. A drag begins with StartSelection, ContinueSelection
 * rebuilds the editing path on each move (CommitPoint adds polygon vertices), and CommitSelection
 * folds the editing path into the committed path through Add. Select puts objects into the item
 * list and their outlines into the highlight paths, up to the static MaximumSelectedItems. A timer
 * started by Add and Select calls CycleColor to pulse style alphas, and OnPaint draws the visible
 * paths plus distance rulers while a drag is in progress.
 */
using System;

namespace TorveLin.Shapes.Decorations
{
	/// <summary>
	/// Keeps this decoration out of designer toolboxes; instances are made only inside the assembly
	/// through the internal constructor.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public sealed class Selection : Decoration
	{
		/// <summary>
		/// Anchor of the current drag. With SelectionOrigin.UpperLeft it is one corner of the
		/// shape; with SelectionOrigin.Center it is the shape's center.
		/// </summary>
		private TorveLin.PointF _CurrentSelectionStartPoint;
		/// <summary>
		/// Ruler anchors rebuilt by ContinueSelection: OnPaint draws a ruler from the start point
		/// to the end point, and for rectangle-like shapes a second one from the start point to the
		/// vertical end point. In polygon mode the start point is the last committed vertex and the
		/// end point is the cursor.
		/// </summary>
		private TorveLin.PointF _RulerTextStartPoint;
		private TorveLin.PointF _RulerTextEndPoint;
		private TorveLin.PointF _RulerTextVerticalEndPoint;
		/// <summary>
		/// Set by StartSelection and cleared by CommitSelection; OnPaint draws rulers only while it
		/// is true.
		/// </summary>
		private bool _IsRulerVisible;
		/// <summary>
		/// Converts projected points back to positions so DrawRuler can measure distances;
		/// assigning a different projection clears the whole selection.
		/// </summary>
		private TorveLin.Projections.Projection _Projection;
		private bool _IsDrawingNewSelection;
		/// <summary>
		/// Created stopped in the constructor; Add and Select start it with a 50 ms period, while
		/// Clear stops it, and so does CommitSelection when nothing has been committed.
		/// </summary>
		private System.Threading.Timer _DisplayTimer;
		/// <summary>
		/// Phase in radians for the selected-item pulse; CycleColor advances it by 0.45 per tick,
		/// three times faster than _DisplayIterator.
		/// </summary>
		private System.Double _DisplayIterator2;

		/// <summary>
		/// Used for ruler distances only when _IsDistanceUnitAutomatic is false.
		/// </summary>
		private TorveLin.DistanceUnit _LabelDistanceUnit;

		/// <summary>
		/// The styles wrap the pens and brushes declared below and are built in the constructor;
		/// CycleColor rewrites the colors of the committed, selected-polygon and selected-line
		/// styles on every tick.
		/// </summary>
		private TorveLin.Drawing.Styles.UnscaledOutlinedFilledStyle _CommittedSelectionStyle;
		private TorveLin.Drawing.Styles.UnscaledOutlinedFilledStyle _EditingSelectionStyle;
		private TorveLin.Drawing.Styles.UnscaledOutlinedFilledStyle _SelectedPolygonStyle;
		private TorveLin.Drawing.Styles.UnscaledOutlinedStyle _SelectedLineStyle;
		private TorveLin.Drawing.Styles.TextStyle _RulerTextStyle;
		private TorveLin.Drawing.Styles.OutlinedStyle _RulerPenStyle;
		private TorveLin.Drawing.GraphicsPath _Ruler = new TorveLin.Drawing.GraphicsPath();
		/// <summary>
		/// Rectangle by default; changing it through the SelectionShape property commits any drag
		/// in progress first.
		/// </summary>
		private SelectionShape _SelectionShape = SelectionShape.Rectangle;
		/// <summary>
		/// Committed vertices of the polygon being drawn. StartSelection seeds it with the first
		/// point, CommitPoint appends distinct points, and ContinueSelection copies it and adds the
		/// cursor as a moving last vertex.
		/// </summary>
		private System.Collections.Generic.List<TorveLin.PointF> _PolygonPoints = new System.Collections.Generic.List<TorveLin.PointF>();
		private System.Boolean _AllowZoom = true;
		/// <summary>
		/// Phase in radians for the committed-selection pulse; CycleColor advances it by 0.15 per
		/// tick and wraps it back below 2π whenever it is found above that.
		/// </summary>
		private System.Double _DisplayIterator = 180D;
		/// <summary>
		/// Static, so the origin and the item cap are shared by every Selection instance.
		/// </summary>
		private static SelectionOrigin _Origin = SelectionOrigin.UpperLeft;
		private static System.Int32 _MaximumAllowedSelections = 100;
		/// <summary>
		/// Guards the paths, the item and shape lists and the style colors, which are touched both
		/// by callers and by the timer thread in CycleColor.
		/// </summary>
		private readonly System.Object SyncRoot = new System.Object();

		private System.Collections.Generic.List<TorveLin.Shapes.Polygon> _SelectionShapes = new System.Collections.Generic.List<TorveLin.Shapes.Polygon>();
		private TorveLin.Shapes.SearchMode _SearchMode = TorveLin.Shapes.SearchMode.Intersect;
		/// <summary>
		/// Re-sorted with GeographicObject.ZOrderReverseComparison after each Select, so its order
		/// follows that comparison rather than the order of selection.
		/// </summary>
		private System.Collections.Generic.List<TorveLin.Shapes.GeographicObject> _Items = new System.Collections.Generic.List<TorveLin.Shapes.GeographicObject>();
		private bool _IsDistanceUnitAutomatic = true;

		/// <summary>
		/// Each FromArgb call pairs an alpha value with a base color: the committed selection
		/// starts with a strong red outline and a faint black fill, while the editing selection has
		/// a weaker, thicker outline and an even fainter fill.
		/// </summary>
		private System.Drawing.Pen _CommittedSelectionPen =
			new System.Drawing.Pen(TorveLin.Drawing.GraphicsContext.FromArgb(220, System.Drawing.Color.Red), 1.0F);

		private System.Drawing.SolidBrush _CommittedSelectionBrush =
			new System.Drawing.SolidBrush(TorveLin.Drawing.GraphicsContext.FromArgb(024, System.Drawing.Color.Black));

		private System.Drawing.Pen _EditingSelectionPen =
			new System.Drawing.Pen(TorveLin.Drawing.GraphicsContext.FromArgb(072, System.Drawing.Color.Red), 1.5F);

		private System.Drawing.SolidBrush _EditingSelectionBrush =
			new System.Drawing.SolidBrush(TorveLin.Drawing.GraphicsContext.FromArgb(010, System.Drawing.Color.Black));

		private System.Drawing.Pen _SelectedPolygonPen =
			new System.Drawing.Pen(TorveLin.Drawing.GraphicsContext.FromArgb(210, System.Drawing.Color.White), 1.5F);

		private System.Drawing.SolidBrush _SelectedItemBrush =
			new System.Drawing.SolidBrush(TorveLin.Drawing.GraphicsContext.FromArgb(032, System.Drawing.Color.DarkGreen));

		private System.Drawing.Pen _SelectedLinePen =
			new System.Drawing.Pen(TorveLin.Drawing.GraphicsContext.FromArgb(210, System.Drawing.Color.White), 1.5F);

		private System.Drawing.Font _RulerTextFont = new System.Drawing.Font("Segoe UI", 12, System.Drawing.FontStyle.Regular);

		private System.Drawing.SolidBrush _RulerTextBrush =
			new System.Drawing.SolidBrush(TorveLin.Drawing.GraphicsContext.FromArgb(230, System.Drawing.Color.Black));

		private System.Drawing.Pen _RulerTextPen =
			new System.Drawing.Pen(TorveLin.Drawing.GraphicsContext.FromArgb(230, System.Drawing.Color.White), 1.5F);

		/// <summary>
		/// Five units wide; DrawRuler draws directly with this pen rather than through
		/// _RulerPenStyle.
		/// </summary>
		private System.Drawing.Pen _RulerPen =
			new System.Drawing.Pen(TorveLin.Drawing.GraphicsContext.FromArgb(128, System.Drawing.Color.Black), 5);

		/// <summary>
		/// All four paths hold projected coordinates. OnPaint paints them in the order selected
		/// polygons, selected lines, committed, then editing, so the shape being dragged lies on
		/// top.
		/// </summary>
		private TorveLin.Drawing.GraphicsPath _CommittedSelectionPath = new TorveLin.Drawing.GraphicsPath();
		private TorveLin.Drawing.GraphicsPath _EditingSelectionPath = new TorveLin.Drawing.GraphicsPath();
		private TorveLin.Drawing.GraphicsPath _SelectedPolygonPath = new TorveLin.Drawing.GraphicsPath();
		private TorveLin.Drawing.GraphicsPath _SelectedLinePath = new TorveLin.Drawing.GraphicsPath();

		#region Constructors

		/// <summary>
		/// Styles are built first so they wrap the pens and brushes created by the field
		/// initializers; the timer is created with infinite due time and period so it does not tick
		/// until something is added; Clear then resets every path and stops the timer.
		/// </summary>
		internal Selection()
		{
			_RulerPenStyle = new TorveLin.Drawing.Styles.OutlinedStyle(_RulerPen);
			_CommittedSelectionStyle = new TorveLin.Drawing.Styles.UnscaledOutlinedFilledStyle(_CommittedSelectionPen, _CommittedSelectionBrush);
			_EditingSelectionStyle = new TorveLin.Drawing.Styles.UnscaledOutlinedFilledStyle(_EditingSelectionPen, _EditingSelectionBrush);
			_SelectedPolygonStyle = new TorveLin.Drawing.Styles.UnscaledOutlinedFilledStyle(_SelectedPolygonPen, _SelectedItemBrush);
			_SelectedLineStyle = new TorveLin.Drawing.Styles.UnscaledOutlinedStyle(_SelectedLinePen);

			// TimerCallback runs on a thread-pool thread, which is why CycleColor takes SyncRoot
			// before changing style colors.
			this._DisplayTimer = new System.Threading.Timer(new System.Threading.TimerCallback(CycleColor), null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);

			_Projection = Projections.Projection.Default;
			Clear();
		}

		#endregion

		#region Properties

		/// <summary>
		/// The SearchMode enum value that determines how the selection is used for searching.
		/// </summary>
		/// <remarks>
		/// The meaning of each SearchMode value is:
		/// <list type="table">
		///		<listheader>
		///			<term>Value</term>
		///			<description>Concept</description>
		///		</listheader>
		///		<item>
		///			<term>SearchMode.Intersect</term>
		///			<description>In descriptive English: return objects that at least partially fall within the specified selection.</description>
		///		</item>
		///		<item>
		///			<term>SearchMode.IntersectAll</term>
		///			<description>In descriptive English: return objects that at least partially fall within each each of the specified selections.</description>
		///		</item>
		///		<item>
		///			<term>SearchMode.IsCompletelyInside</term>
		///			<description>In descriptive English: return objects that completely fall within the specified selection.</description>
		///		</item>
		///		<item>
		///			<term>SearchMode.IsCompletelyInsideAll</term>
		///			<description>In descriptive English: return objects that completely fall within any one of the specified selections.</description>
		///		</item>
		///		<item>
		///			<term>SearchMode.IsCompletelyOutside</term>
		///			<description>In descriptive English: return objects that are completely outside of the specified selection.</description>
		///		</item>
		///	</list>
		/// </remarks>
		public TorveLin.Shapes.SearchMode SearchMode
		{
			get
			{
				return this._SearchMode;
			}
			set
			{
				this._SearchMode = value;
			}
		}

		/// <summary>
		/// Gets a list of <see cref="TorveLin.Shapes.Polygon"/> objects that represent the selection.
		/// </summary>
		public System.Collections.Generic.List<TorveLin.Shapes.Polygon> SelectionShapes
		{
			// The lock only covers reading the reference; the caller gets the same list instance
			// that Clear empties, not a copy.
			get
			{
				System.Collections.Generic.List<TorveLin.Shapes.Polygon> result = null;

				lock (SyncRoot)
				{
					result = this._SelectionShapes;
				}
				return result;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Drawing.Styles.UnscaledOutlinedFilledStyle"/> used to paint selections.
		/// </summary>
		public TorveLin.Drawing.Styles.UnscaledOutlinedFilledStyle CommittedSelectionStyle
		{
			get
			{
				return this._CommittedSelectionStyle;
			}
			// Null is rejected so OnPaint can call the style without checking it.
			set
			{
				if (value == null)
				{
					throw new System.ArgumentNullException("Style",
						"The style used to paint selections cannot be null.");
				}
				this._CommittedSelectionStyle = value;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Drawing.Styles.UnscaledOutlinedFilledStyle"/> used to paint the
		/// boundary of a new selection.
		/// </summary>
		public TorveLin.Drawing.Styles.UnscaledOutlinedFilledStyle EditingSelectionStyle
		{
			get
			{
				return this._EditingSelectionStyle;
			}
			set
			{
				if (value == null)
				{
					throw new System.ArgumentNullException("ExistingSelectionStyle",
						"The style used to paint existing selections cannot be null.");
				}
				this._EditingSelectionStyle = value;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Drawing.Styles.TextStyle"/> used to paint ruler text.
		/// </summary>
		public TorveLin.Drawing.Styles.TextStyle RulerTextStyle
		{
			get
			{
				return this._RulerTextStyle;
			}
			set
			{
				if (value == null)
				{
					throw new System.ArgumentNullException("RulerTextStyle",
						"The style used to paint ruler text cannot be null.");
				}
				this._RulerTextStyle = value;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Drawing.Styles.OutlinedStyle"/> used to paint rulers.
		/// </summary>
		public TorveLin.Drawing.Styles.OutlinedStyle RulerStyle
		{
			get
			{
				return this._RulerPenStyle;
			}
			set
			{
				if (value == null)
				{
					throw new System.ArgumentNullException("RulerStyle",
						"The style used to paint rulers cannot be null.");
				}
				this._RulerPenStyle = value;
			}
		}

		/// <summary>
		/// Bounds of the committed path only; a shape still being dragged does not count toward the
		/// extent.
		/// </summary>
		internal System.Drawing.RectangleF ProjectedExtent
		{
			get
			{
				System.Drawing.RectangleF result = System.Drawing.RectangleF.Empty;

				lock (SyncRoot)
				{
					result = this._CommittedSelectionPath.GetBounds();
				}
				return result;
			}
		}

		/// <summary>
		/// Gets or sets a value determining whether the object is zoomable.
		/// </summary>
		public System.Boolean AllowZoom
		{
			get
			{
				return this._AllowZoom;
			}
			set
			{
				this._AllowZoom = value;
			}
		}

		/// <summary>
		/// Gets or sets a value determining whether the <see cref="DistanceUnit"/> property is automatically
		/// calculated based on the <see cref="Thread.CurrentThread.CurrentCulture"/>, or explicitly set.
		/// </summary>
		/// <remarks>
		/// The default value is <see langword="true"/>, meaning the distance units are automatically calculated.
		/// </remarks>
		public bool IsDistanceUnitAutomatic
		{
			get
			{
				return _IsDistanceUnitAutomatic;
			}
			set
			{
				_IsDistanceUnitAutomatic = value;
			}
		}

		/// <summary>
		/// Gets or sets a value that determines how ruler text contained by a <see cref="Selection"/>
		/// object is displayed.
		/// </summary>
		public TorveLin.DistanceUnit DistanceUnit
		{
			get
			{
				return this._LabelDistanceUnit;
			}
			set
			{
				this._LabelDistanceUnit = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="Selection"/> object is currently drawing a new
		/// selection.
		/// </summary>
		public System.Boolean IsDrawingNewSelection
		{
			get { return this._IsDrawingNewSelection; }
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="Selection"/> instance contains any data.
		/// </summary>
		public System.Boolean IsEmpty
		{
			// True only when both the committed and the editing path have no points; selected
			// items and their highlight paths do not affect the result.
			get
			{
				bool result = true;

				lock (SyncRoot)
				{
					result = this._CommittedSelectionPath.PointCount == 0 && this._EditingSelectionPath.PointCount == 0;
				}
				return result;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating the type of selection shape currently being drawn.
		/// </summary>
		public SelectionShape SelectionShape
		{
			get
			{
				return this._SelectionShape;
			}
			// Setting the current value does nothing. Otherwise the shape is switched and
			// CommitSelection folds any half-drawn editing path into the committed path, so
			// geometry drawn under the old shape is not rebuilt under the new one.
			set
			{
				if (this._SelectionShape.Equals(value))
				{
					return;
				}
				this._SelectionShape = value;

				// Commit so we avoid drawing wacky selections when doing floating distance 
				// calculation.
				this.CommitSelection();

			}
		}

		/// <summary>
		/// Gets a list of the <see cref="Shapes.GeographicObject"/> instances currently selected.
		/// </summary>
		public System.Collections.Generic.List<TorveLin.Shapes.GeographicObject> Items
		{
			get
			{
				System.Collections.Generic.List<TorveLin.Shapes.GeographicObject> result = null;

				lock (SyncRoot)
				{
					result = this._Items;
				}
				return result;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Adds a <see cref="Drawing.GraphicsPath"/> instance to the active selection.
		/// </summary>
		/// <param name="path"></param>
		public void Add(Drawing.GraphicsPath path)
		{
			// The path must have at least one point, because the type of its last point is read. A
			// closed figure carries the CloseSubpath flag on its last point, so plain equality
			// with Line picks out open figures, which are cloned and the clone added and then
			// disposed. Both branches add with connect set to false, keeping each selection as a
			// separate figure.
			if (path.PathTypes[path.PointCount - 1] == (byte)System.Drawing.Drawing2D.PathPointType.Line)
			{
				Drawing.GraphicsPath test = path.Clone() as Drawing.GraphicsPath;

				lock (SyncRoot)
				{
					this._CommittedSelectionPath.AddPath(test, false);
				}
				test.Dispose();
				OnSelectionAdded();
			}
			else
			{
				lock (SyncRoot)
				{
					this._CommittedSelectionPath.AddPath(path, false);
				}
				OnSelectionAdded();
			}

			// Starts, or restarts, the pulse timer: first tick after 50 ms, then every 50 ms.
			this._DisplayTimer.Change(50, 50);
		}

		private void OnSelectionAdded()
		{
		}

		/// <summary>
		/// Adds a <see cref="GeographicObject"/> instance to the active selection.
		/// </summary>
		/// <param name="item"></param>
		/// <remarks>
		///		<para>If the <see cref="GeographicObject"/> is not a <see cref="GeographicPath"/>, then its
		///		<see cref="ProjectedExtent"/> property is queried and a new selection is created of the
		///		dimensions contained by that value.</para>
		/// </remarks>
		public void Add(TorveLin.Shapes.GeographicObject item)
		{
			// Path-backed objects are read under their own GraphicsPathSyncRoot so their geometry
			// cannot change while it is added. Any other object is selected as the rectangle of
			// its ProjectedExtent, built in a temporary path that is disposed once added.
			if (item is TorveLin.Shapes.GeographicPath)
			{
				TorveLin.Shapes.GeographicPath path = item as TorveLin.Shapes.GeographicPath;
				lock (path.GraphicsPathSyncRoot)
				{
					Add(path.GetGraphicsPath());
				}
			}
			else
			{
				TorveLin.Drawing.GraphicsPath gp = new TorveLin.Drawing.GraphicsPath();
				gp.AddRectangle(item.ProjectedExtent);
				Add(gp);
				gp.Dispose();
			}
		}

		/// <summary>
		/// Determines if a projected point falls within the selection.
		/// </summary>
		/// <param name="projectedCoordinate">The projected coordinate to check for inclusion within the 
		/// <see cref="Selection"/>.</param>
		/// <returns>Returns <see langword="true"/> if <paramref name="projectedCoordinate"/> falls within this
		/// <see cref="Selection"/> object; otherwise, <see langword="false"/>.</returns>
		public bool IsVisible(TorveLin.PointF projectedCoordinate)
		{
			// Returns false when there is nothing to test. The committed path is tested first and
			// the editing path only if that misses, so a point inside a rectangle still being
			// dragged counts as selected even before CommitSelection.
			lock (SyncRoot)
			{
				if (this._CommittedSelectionPath == null ||
					(this._CommittedSelectionPath.PointCount == 0 && this._EditingSelectionPath.PointCount == 0))
				{
					return false;
				}

				bool result = false;

				result = this._CommittedSelectionPath.PointCount != 0 && TorveLin.Shapes.PolyMath.IsEnclosing(
					this._CommittedSelectionPath.PathPoints, true, projectedCoordinate);
				if (!result && this._EditingSelectionPath.PointCount != 0)
				{
					result = TorveLin.Shapes.PolyMath.IsEnclosing(
						this._EditingSelectionPath.PathPoints, false, projectedCoordinate);
				}
				return result;
			}
		}

		/// <summary>
		/// Commits a new selection.
		/// </summary>
		public void CommitSelection()
		{
			// An editing path needs more than two points to be kept: a rectangle has four and is
			// added, while a polygon drag with only a start and a cursor point is dropped. If
			// nothing gets committed and nothing was committed before, the pulse timer is stopped.
			// Add re-enters SyncRoot, which a lock statement on the same thread allows. Refresh
			// runs after the lock is released.
			lock (SyncRoot)
			{
				if (this._EditingSelectionPath.PointCount > 2)
				{
					Add(this._EditingSelectionPath);
				}
				else if (this._CommittedSelectionPath.PointCount == 0)
				{
					this._DisplayTimer.Change(-1, -1);
				}
				this._EditingSelectionPath.Reset();
				this._IsDrawingNewSelection = false;
				this._Ruler.Reset();
				this._IsRulerVisible = false;
				this._DisplayIterator = 207;
			}
			base.Refresh();
		}

		/// <summary>
		/// Clears the selected items from this <see cref="Selection"/>.
		/// </summary>
		public void ClearSelectedItems()
		{
			// Only the item list and the two highlight paths are reset; the committed selection,
			// the timer and the display are left as they are, and no Refresh is called.
			lock (SyncRoot)
			{
				this._Items.Clear();
				this._SelectedPolygonPath.Reset();
				this._SelectedLinePath.Reset();
			}
		}

		/// <summary>
		/// Clears the committed and editing selection from this <see cref="Selection"/>.
		/// </summary>
		public void Clear()
		{
			// Resets every path, the item list and the shape list, and stops the timer.
			// _PolygonPoints and the drawing and ruler flags are left as they are, and no Refresh
			// is called.
			lock (SyncRoot)
			{
				this._CommittedSelectionPath.Reset();
				this._EditingSelectionPath.Reset();
				this._Items.Clear();
				this._SelectedPolygonPath.Reset();
				this._SelectedLinePath.Reset();
				this._Ruler.Reset();
				this._SelectionShapes.Clear();
				this._DisplayTimer.Change(-1, -1);
			}
		}

		/// <summary>
		/// Selects the specified <see cref="Shapes.GeographicObject"/> instances.
		/// </summary>
		/// <param name="items"></param>
		public void Select(System.Collections.Generic.IList<TorveLin.Shapes.GeographicObject> items)
		{
			// The cap is checked before the loop and again before each item, so with a cap of 100,
			// 98 items already selected and five new ones passed, only the first two are added.
			// Duplicates are skipped through List.Contains. An object that is not a GeographicPath
			// is outlined by its extent rectangle; a path whose last point ends an open figure
			// goes to the line path, and any other path, including an empty one, goes to the
			// polygon path.
			lock (SyncRoot)
			{
				if (this._Items.Count >= MaximumSelectedItems)
				{
					return;
				}

				int count = items.Count;
				for (int index = 0; index < count; index++)
				{
					if (this._Items.Count >= MaximumSelectedItems)
					{
						break;
					}
					GeographicObject obj = items[index];
					if (this._Items.Contains(obj) == false)
					{
						this._Items.Add(obj);
						Shapes.GeographicPath path = obj as Shapes.GeographicPath;
						if (path == null)
						{
							this._SelectedPolygonPath.AddRectangle(obj.ProjectedExtent);
						}
						else
						{
							lock (path.GraphicsPathSyncRoot)
							{
								TorveLin.Drawing.GraphicsPath gp = path.GetGraphicsPath();
								if (gp.PointCount != 0 && gp.PathTypes[gp.PointCount - 1] == (byte)System.Drawing.Drawing2D.PathPointType.Line)
								{
									this._SelectedLinePath.AddPath(gp, false);
								}
								else
								{
									this._SelectedPolygonPath.AddPath(gp, false);
								}
							}
						}
					}
				}
				// Sorting once after the loop rather than per item keeps the list in z-order while
				// avoiding repeated sorts.
				this._Items.Sort(GeographicObject.ZOrderReverseComparison);
			}

			// Reached only when the early return was not taken; the timer starts and the display
			// refreshes even if every item was a duplicate.
			this._DisplayTimer.Change(50, 50);
			base.Refresh();
		}

		/// <summary>
		/// Selects the specified <see cref="Shapes.GeographicObject"/> instances.
		/// </summary>
		/// <param name="items"></param>
		public void Select(System.Collections.Generic.IEnumerable<TorveLin.Shapes.GeographicObject> items)
		{
			// Same rules as the IList overload, enumerating instead of indexing; a List argument
			// binds to the IList overload because IList<T> is the more specific type.
			lock (SyncRoot)
			{
				if (this._Items.Count >= MaximumSelectedItems)
				{
					return;
				}

				foreach (GeographicObject obj in items)
				{
					if (this._Items.Count >= MaximumSelectedItems)
					{
						break;
					}
					if (this._Items.Contains(obj) == false)
					{
						this._Items.Add(obj);
						Shapes.GeographicPath path = obj as Shapes.GeographicPath;
						if (path == null)
						{
							this._SelectedPolygonPath.AddRectangle(obj.ProjectedExtent);
						}
						else
						{
							lock (path.GraphicsPathSyncRoot)
							{
								TorveLin.Drawing.GraphicsPath gp = path.GetGraphicsPath();
								if (gp.PointCount != 0 && gp.PathTypes[gp.PointCount - 1] == (byte)System.Drawing.Drawing2D.PathPointType.Line)
								{
									this._SelectedLinePath.AddPath(gp, false);
								}
								else
								{
									this._SelectedPolygonPath.AddPath(gp, false);
								}
							}
						}
					}
				}
				this._Items.Sort(GeographicObject.ZOrderReverseComparison);
			}

			this._DisplayTimer.Change(50, 50);
			base.Refresh();
		}

		/// <summary>
		/// Selects a specified <see cref="GeographicObject"/>.
		/// </summary>
		/// <remarks>
		/// The <see cref="GeographicObject"/> will not be selected if the number of selected items is equal to
		/// <see cref="MaximumSelectedItems"/>.
		/// </remarks>
		public void Select(TorveLin.Shapes.GeographicObject item)
		{
			// Stops if the cap is reached or the item is already selected. Unlike the list
			// overloads, this one sorts right after adding, clones an open line path before adding
			// it, and reads the last point type without checking PointCount, so a path-backed item
			// must have geometry. The timer is restarted inside the lock.
			lock (SyncRoot)
			{
				if (this._Items.Count >= MaximumSelectedItems)
				{
					return;
				}

				if (this._Items.Contains(item))
				{
					return;
				}

				this._Items.Add(item);
				this._Items.Sort(GeographicObject.ZOrderReverseComparison);

				Shapes.GeographicPath path = item as Shapes.GeographicPath;
				if (path == null)
				{
					this._SelectedPolygonPath.AddRectangle(item.ProjectedExtent);
				}
				else
				{
					lock (path.GraphicsPathSyncRoot)
					{

						TorveLin.Drawing.GraphicsPath gp = path.GetGraphicsPath();
						if (gp.PathTypes[gp.PointCount - 1] == (byte)System.Drawing.Drawing2D.PathPointType.Line)
						{
							TorveLin.Drawing.GraphicsPath test = gp.Clone() as Drawing.GraphicsPath;

							this._SelectedLinePath.AddPath(test, false);

							test.Dispose();
						}
						else
						{
							this._SelectedPolygonPath.AddPath(gp, false);
						}

					}
				}
				this._DisplayTimer.Change(50, 50);
			}

			base.Refresh();
		}

		/// <summary>
		/// Starts the selection process.
		/// </summary>
		/// <param name="projectedCoordinate">An input value to begin the selection.  The value must be defined
		/// in projected meters.</param>
		public void StartSelection(TorveLin.PointF projectedCoordinate)
		{
			// If a previous drag left an editing path, it is moved into the committed selection
			// before the new anchor is set, so starting a second drag keeps the first shape. In
			// polygon mode the vertex list is restarted with the anchor as its first vertex.
			this._IsRulerVisible = true;
			this._IsDrawingNewSelection = true;

			if (this._EditingSelectionPath.PointCount != 0)
			{
				this.Add(this._EditingSelectionPath);
				this._EditingSelectionPath.Reset();
				this._Ruler.Reset();
			}

			this._CurrentSelectionStartPoint = projectedCoordinate;
			if (this._SelectionShape == SelectionShape.Polygon)
			{
				this._PolygonPoints.Clear();
				this._PolygonPoints.Add(projectedCoordinate);
			}
		}

		/// <summary>
		/// Continues the selection process.
		/// </summary>
		/// <param name="projectedCoordinate">An input value to continue the selection.  The value must be defined
		/// in projected meters.</param>
		public void ContinueSelection(TorveLin.PointF projectedCoordinate)
		{
			// Each call throws away the editing path and builds it again from the anchor and the
			// current cursor, so only the latest cursor position matters. The ruler anchors are
			// recomputed in the same pass for the same reason.
			lock (SyncRoot)
			{
				this._EditingSelectionPath.Reset();
				this._Ruler.Reset();
				this._IsDrawingNewSelection = true;

				switch (this._SelectionShape)
				{
					case SelectionShape.Ellipse:
						switch (Origin)
						{
							case SelectionOrigin.UpperLeft:
								// The bounding box comes from the minimum and maximum of the two
								// corners, so dragging in any direction gives a positive size. For
								// example, anchor (0,0) and cursor (10,-4) give the box from
								// (0,-4) to (10,0), a ruler start at (5,-2), an end at (10,-2) and
								// a vertical end at (5,-4).
								this._EditingSelectionPath.AddEllipse(TorveLin.RectangleFHelper.FromLTRB(
									Math.Min(this._CurrentSelectionStartPoint.X, projectedCoordinate.X),
									Math.Min(this._CurrentSelectionStartPoint.Y, projectedCoordinate.Y),
									Math.Max(projectedCoordinate.X, this._CurrentSelectionStartPoint.X),
									Math.Max(projectedCoordinate.Y, this._CurrentSelectionStartPoint.Y)));
								this._RulerTextStartPoint = new TorveLin.PointF(
									(this._CurrentSelectionStartPoint.X + projectedCoordinate.X) * 0.5F,
									(this._CurrentSelectionStartPoint.Y + projectedCoordinate.Y) * 0.5F);
								Math.Sqrt(
									Math.Pow(Convert.ToDouble(projectedCoordinate.X - this._CurrentSelectionStartPoint.X), 2) +
									Math.Pow(Convert.ToDouble(projectedCoordinate.Y - this._CurrentSelectionStartPoint.Y), 2));
								this._RulerTextEndPoint = new TorveLin.PointF(
									projectedCoordinate.X,
									(this._CurrentSelectionStartPoint.Y + projectedCoordinate.Y) * 0.5F);
								this._RulerTextVerticalEndPoint = new TorveLin.PointF(
									this._RulerTextStartPoint.X,
									projectedCoordinate.Y);
								break;

							case SelectionOrigin.Center:
								// The anchor is the center and the cursor offset is mirrored to
								// the opposite side. For example, anchor (0,0) and cursor (3,2)
								// give the rectangle at (-3,-2) sized 6 by 4, with rulers from
								// (0,0) to (3,0) and to (0,2).
								float tempXDelta = (projectedCoordinate.X - this._CurrentSelectionStartPoint.X);
								float tempYDelta = (projectedCoordinate.Y - this._CurrentSelectionStartPoint.Y);
								TorveLin.PointF tempStartPoint = new TorveLin.PointF(
									this._CurrentSelectionStartPoint.X - tempXDelta,
									this._CurrentSelectionStartPoint.Y - tempYDelta);
								TorveLin.PointF tempEndPoint = new TorveLin.PointF(
									this._CurrentSelectionStartPoint.X + tempXDelta,
									this._CurrentSelectionStartPoint.Y + tempYDelta);
								this._EditingSelectionPath.AddEllipse(new System.Drawing.RectangleF(tempStartPoint.X, tempStartPoint.Y,
									tempEndPoint.X - tempStartPoint.X, tempEndPoint.Y - tempStartPoint.Y));
								this._RulerTextStartPoint = this._CurrentSelectionStartPoint;
								this._RulerTextEndPoint = new TorveLin.PointF(
									tempEndPoint.X,
									(tempEndPoint.Y + tempStartPoint.Y) * 0.5F);
								this._RulerTextVerticalEndPoint = new TorveLin.PointF(
									(tempEndPoint.X + tempStartPoint.X) * 0.5F,
									tempEndPoint.Y);
								break;
						}

						break;

					case SelectionShape.Circle:
						switch (Origin)
						{
							case SelectionOrigin.UpperLeft:
								// tempRadius, the larger of the two axis distances, is the side of
								// the bounding square, which grows from the anchor toward the
								// cursor's quadrant. For example, anchor (0,0) and cursor (-3,5)
								// give tempRadius 5 and the square (-5,0) to (0,5), with the ruler
								// start at (-2.5,2.5) and the end at (0,2.5).
								float tempXDistance = Math.Abs(projectedCoordinate.X - this._CurrentSelectionStartPoint.X);
								float tempYDistance = Math.Abs(projectedCoordinate.Y - this._CurrentSelectionStartPoint.Y);
								float tempRadius = Math.Max(tempXDistance, tempYDistance);
								TorveLin.PointF tempP = TorveLin.PointF.Empty;
								TorveLin.PointF tempQ = TorveLin.PointF.Empty;

								if (projectedCoordinate.X < this._CurrentSelectionStartPoint.X)
								{
									tempP.X = this._CurrentSelectionStartPoint.X - tempRadius;
									tempQ.X = this._CurrentSelectionStartPoint.X;
								}
								else
								{
									tempP.X = this._CurrentSelectionStartPoint.X;
									tempQ.X = this._CurrentSelectionStartPoint.X + tempRadius;
								}
								if (projectedCoordinate.Y < this._CurrentSelectionStartPoint.Y)
								{
									tempP.Y = this._CurrentSelectionStartPoint.Y - tempRadius;
									tempQ.Y = this._CurrentSelectionStartPoint.Y;
								}
								else
								{
									tempP.Y = this._CurrentSelectionStartPoint.Y;
									tempQ.Y = this._CurrentSelectionStartPoint.Y + tempRadius;
								}

								this._EditingSelectionPath.AddEllipse(TorveLin.RectangleFHelper.FromLTRB(tempP.X, tempP.Y, tempQ.X, tempQ.Y));
								this._RulerTextStartPoint = new TorveLin.PointF(
									(tempQ.X + tempP.X) * 0.5F,
									(tempQ.Y + tempP.Y) * 0.5F);
								this._RulerTextEndPoint = new TorveLin.PointF(tempQ.X, (tempQ.Y + tempP.Y) * 0.5F);
								this._RulerTextVerticalEndPoint = new TorveLin.PointF((tempQ.X + tempP.X) * 0.5F, tempQ.Y);
								break;

							case SelectionOrigin.Center:
								// diameter is the straight-line distance from the center to the
								// cursor and is used as the half-side of the bounding square, so
								// the circle passes through the cursor. For example, anchor (0,0)
								// and cursor (3,4) give 5 and the box (-5,-5) sized 10 by 10. Only
								// two ruler points are set here, matching the single ruler OnPaint
								// draws for circles.
								float diameter = (float)Math.Sqrt(
									Math.Pow(Convert.ToDouble(projectedCoordinate.X - this._CurrentSelectionStartPoint.X), 2) +
									Math.Pow(Convert.ToDouble(projectedCoordinate.Y - this._CurrentSelectionStartPoint.Y), 2));
								tempP = new TorveLin.PointF(
									this._CurrentSelectionStartPoint.X - diameter, this._CurrentSelectionStartPoint.Y - diameter);
								tempQ = new TorveLin.PointF(
									this._CurrentSelectionStartPoint.X + diameter, this._CurrentSelectionStartPoint.Y + diameter);
								this._EditingSelectionPath.AddEllipse(new System.Drawing.RectangleF(tempP.X, tempP.Y,
									tempQ.X - tempP.X, tempQ.Y - tempP.Y));
								this._RulerTextStartPoint = this._CurrentSelectionStartPoint;
								this._RulerTextEndPoint = projectedCoordinate;
								break;
						}

						break;

					case SelectionShape.Square:
						switch (Origin)
						{
							case SelectionOrigin.UpperLeft:
								// Same rule as the corner-anchored circle: the side is the larger
								// axis distance, laid out from the anchor toward the cursor's
								// quadrant, so the shape stays square however the cursor moves.
								float xDistance = Math.Abs(projectedCoordinate.X - this._CurrentSelectionStartPoint.X);
								float yDistance = Math.Abs(projectedCoordinate.Y - this._CurrentSelectionStartPoint.Y);
								float length = Math.Max(xDistance, yDistance);
								TorveLin.PointF p = TorveLin.PointF.Empty;
								TorveLin.PointF q = TorveLin.PointF.Empty;

								if (projectedCoordinate.X < this._CurrentSelectionStartPoint.X) // Dragging West of previous point
								{
									p.X = this._CurrentSelectionStartPoint.X - length;
									q.X = this._CurrentSelectionStartPoint.X;
								}
								else														   // Dragging East of previous point
								{
									p.X = this._CurrentSelectionStartPoint.X;
									q.X = this._CurrentSelectionStartPoint.X + length;
								}
								if (projectedCoordinate.Y < this._CurrentSelectionStartPoint.Y) // Dragging North of previous point
								{
									p.Y = this._CurrentSelectionStartPoint.Y - length;
									q.Y = this._CurrentSelectionStartPoint.Y;
								}
								else														 // Dragging South of previous point
								{
									p.Y = this._CurrentSelectionStartPoint.Y;
									q.Y = this._CurrentSelectionStartPoint.Y + length;
								}

								this._EditingSelectionPath.AddRectangle(TorveLin.RectangleFHelper.FromLTRB(p.X, p.Y, q.X, q.Y));
								this._RulerTextStartPoint = new TorveLin.PointF(
									(q.X + p.X) * 0.5F, (q.Y + p.Y) * 0.5F);
								this._RulerTextEndPoint = new TorveLin.PointF(q.X, (q.Y + p.Y) * 0.5F);
								this._RulerTextVerticalEndPoint = new TorveLin.PointF((q.X + p.X) * 0.5F, q.Y);
								break;

							case SelectionOrigin.Center:
								// The anchor is the center and the half-side is the larger axis
								// distance. For example, anchor (0,0) and cursor (2,-5) give the
								// square from (-5,-5) to (5,5).
								xDistance = Math.Abs(projectedCoordinate.X - this._CurrentSelectionStartPoint.X);
								yDistance = Math.Abs(projectedCoordinate.Y - this._CurrentSelectionStartPoint.Y);
								length = Math.Max(xDistance, yDistance);
								p = new TorveLin.PointF(this._CurrentSelectionStartPoint.X - length, this._CurrentSelectionStartPoint.Y - length);
								q = new TorveLin.PointF(this._CurrentSelectionStartPoint.X + length, this._CurrentSelectionStartPoint.Y + length);

								this._EditingSelectionPath.AddRectangle(TorveLin.RectangleFHelper.FromLTRB(
									Math.Min(p.X, q.X), Math.Min(p.Y, q.Y), Math.Max(p.X, q.X), Math.Max(p.Y, q.Y)));
								this._RulerTextStartPoint = this._CurrentSelectionStartPoint;
								this._RulerTextEndPoint = new TorveLin.PointF(q.X, (q.Y + p.Y) * 0.5F);
								this._RulerTextVerticalEndPoint = new TorveLin.PointF((q.X + p.X) * 0.5F, q.Y);
								break;
						}
						break;

					case SelectionShape.Rectangle:
						switch (_Origin)
						{
							case SelectionOrigin.UpperLeft:
								// Same construction as the corner-anchored ellipse, but adding a
								// rectangle.
								this._EditingSelectionPath.AddRectangle(TorveLin.RectangleFHelper.FromLTRB(
									Math.Min(this._CurrentSelectionStartPoint.X, projectedCoordinate.X),
									Math.Min(this._CurrentSelectionStartPoint.Y, projectedCoordinate.Y),
									Math.Max(projectedCoordinate.X, this._CurrentSelectionStartPoint.X),
									Math.Max(projectedCoordinate.Y, this._CurrentSelectionStartPoint.Y)));
								this._RulerTextStartPoint = new TorveLin.PointF(
									(this._CurrentSelectionStartPoint.X + projectedCoordinate.X) * 0.5F,
									(this._CurrentSelectionStartPoint.Y + projectedCoordinate.Y) * 0.5F);
								this._RulerTextEndPoint = new TorveLin.PointF(
									projectedCoordinate.X, this._RulerTextStartPoint.Y);
								this._RulerTextVerticalEndPoint = new TorveLin.PointF(
									this._RulerTextStartPoint.X,
									projectedCoordinate.Y);
								break;

							case SelectionOrigin.Center:
								// The cursor offset is mirrored around the anchor and normalized
								// with Math.Min and Math.Max, so a cursor up and to the left of
								// the center still gives a positive-sized rectangle.
								float xDelta = projectedCoordinate.X - this._CurrentSelectionStartPoint.X;
								float yDelta = projectedCoordinate.Y - this._CurrentSelectionStartPoint.Y;
								TorveLin.PointF startPoint = new TorveLin.PointF(
									this._CurrentSelectionStartPoint.X - xDelta,
									this._CurrentSelectionStartPoint.Y - yDelta);
								TorveLin.PointF endPoint = new TorveLin.PointF(
									this._CurrentSelectionStartPoint.X + xDelta,
									this._CurrentSelectionStartPoint.Y + yDelta);
								this._EditingSelectionPath.AddRectangle(TorveLin.RectangleFHelper.FromLTRB(
									Math.Min(startPoint.X, endPoint.X), Math.Min(startPoint.Y, endPoint.Y),
									Math.Max(startPoint.X, endPoint.X), Math.Max(startPoint.Y, endPoint.Y)));
								this._RulerTextStartPoint = this._CurrentSelectionStartPoint;
								this._RulerTextEndPoint = new TorveLin.PointF(
									endPoint.X,
									(endPoint.Y + startPoint.Y) * 0.5F);
								this._RulerTextVerticalEndPoint = new TorveLin.PointF(
									(endPoint.X + startPoint.X) * 0.5F,
									endPoint.Y);
								break;
						}
						break;

					case SelectionShape.Polygon:
						// A copy of the committed vertices plus the cursor as a moving last
						// vertex; _PolygonPoints itself changes only through StartSelection and
						// CommitPoint. With fewer than three points an open polyline is drawn,
						// otherwise a closed polygon. For example, after StartSelection at A a
						// cursor at B gives a line, and after CommitPoint(B) a cursor at C gives
						// triangle ABC.
						System.Collections.Generic.List<TorveLin.PointF> tempPoints =
							new System.Collections.Generic.List<PointF>(this._PolygonPoints);
						tempPoints.Add(projectedCoordinate);
						if (tempPoints.Count < 3)
						{
							this._EditingSelectionPath.AddLines(tempPoints.ToArray());
						}
						else
						{
							this._EditingSelectionPath.AddPolygon(tempPoints.ToArray());
						}

						this._RulerTextEndPoint = projectedCoordinate;
						break;
				}
			}

			// Refresh runs outside SyncRoot so painting, which takes the same lock, is not called
			// while it is held.
			base.Refresh();
		}

		/// <summary>
		/// Commits a polygon point in the polygon selection.
		/// </summary>
		public void CommitPoint(TorveLin.PointF projectedCoordinate)
		{
			// Points equal to an existing vertex are not added again, but in polygon mode the
			// ruler start still moves to the given point. Vertices are recorded whatever the
			// current shape is.
			if (!this._PolygonPoints.Contains(projectedCoordinate))
			{
				this._PolygonPoints.Add(projectedCoordinate);
			}
			if (this._SelectionShape == SelectionShape.Polygon)
			{
				this._RulerTextStartPoint = projectedCoordinate;
			}
		}

		#endregion

		/// <summary>
		/// Shared by every instance. Values of zero or less are rejected. Lowering the cap does not
		/// remove items already selected; it only blocks new ones, because each Select compares the
		/// current count against it.
		/// </summary>
		public static System.Int32 MaximumSelectedItems
		{
			get { return _MaximumAllowedSelections; }
			set
			{
				if (value <= 0)
				{
					throw new System.ArgumentOutOfRangeException("MaximumAllowedSearchResults",
					"The maximum search results allowed by a Search method must be greater than zero.");
				}
				_MaximumAllowedSelections = value;
			}
		}

		/// <summary>
		/// Gets or sets a <see cref="SelectionOrigin"/> value that
		/// determines how a <see cref="TorveLin.Shapes.Decorations.Selection"/> is constructed.
		/// </summary>
		public static SelectionOrigin Origin
		{
			// Shared by every instance and read on every ContinueSelection, so a change during a
			// drag takes effect on the next cursor move.
			get
			{
				return _Origin;
			}
			set
			{
				_Origin = value;
			}
		}


		/// <summary>
		/// Runs on the timer thread and does nothing while the decoration is hidden. Each sine
		/// phase is mapped to 0..1 by (v+1)*0.5: fill alpha then spans 0 to 10 and outline alpha
		/// spans 255 down to 15, moving in opposite directions. For v=1 that gives 10 and 15, for
		/// v=0 it gives 5 and 135, and for v=-1 it gives 0 and 255. At 50 ms per tick the committed
		/// pulse takes about 42 ticks (2π/0.15) and the item pulse about 14 (2π/0.45).
		/// </summary>
		private void CycleColor(object state)
		{
			try
			{
				if (!this.Visible)
				{
					return;
				}

				this._DisplayIterator += 0.15;
				this._DisplayIterator2 += 0.45;

				if (this._DisplayIterator > 2 * Math.PI)
				{
					this._DisplayIterator %= 2 * Math.PI;
				}
				if (this._DisplayIterator2 > 2 * Math.PI)
				{
					this._DisplayIterator2 %= 2 * Math.PI;
				}

				double value = Math.Sin(this._DisplayIterator);
				double value2 = Math.Sin(this._DisplayIterator2);

				int cS1a = Convert.ToInt32(((value + 1) * 0.5 * 10) + 0);
				int cS1b = 255 - Convert.ToInt32((value + 1) * 0.5 * 240);
				int cS2a = Convert.ToInt32(((value2 + 1) * 0.5 * 10) + 0);
				int cS2b = 255 - Convert.ToInt32((value2 + 1) * 0.5 * 240);
				// The new alphas are applied to the styles' current colors, keeping their RGB,
				// under SyncRoot so OnPaint never sees a half-updated set of colors.
				lock (SyncRoot)
				{
					this._CommittedSelectionStyle.FillColor =
						TorveLin.Drawing.GraphicsContext.FromArgb(cS1a, this._CommittedSelectionStyle.FillColor);
					this._CommittedSelectionStyle.OutlineColor =
						TorveLin.Drawing.GraphicsContext.FromArgb(cS1b, this._CommittedSelectionStyle.OutlineColor);
					this._SelectedPolygonStyle.FillColor =
						TorveLin.Drawing.GraphicsContext.FromArgb(cS2a, this._SelectedPolygonStyle.FillColor);
					this._SelectedPolygonStyle.OutlineColor =
						TorveLin.Drawing.GraphicsContext.FromArgb(cS2b, this._SelectedPolygonStyle.OutlineColor);
					this._SelectedLineStyle.OutlineColor =
						TorveLin.Drawing.GraphicsContext.FromArgb(cS2b, this._SelectedLineStyle.OutlineColor);
				}
				this.Refresh();
			}
			catch (System.NullReferenceException) { }
			catch { }
		}

		#region Misc Helper Functions

		/// <summary>
		/// Converts the vector from point1 to point2 into degrees with Atan2 and adds 90, giving a
		/// result from -90 to 270. For example, (0,0) to (1,0) gives 90 and (0,0) to (0,1) gives
		/// 180.
		/// </summary>
		private double LineAngle(TorveLin.PointF point1, TorveLin.PointF point2)
		{
			double xWidth = point2.X - point1.X;
			double yWidth = point2.Y - point1.Y;

			return (90 + (180 / Math.PI) * Math.Atan2(yWidth, xWidth));
		}

		/// <summary>
		/// Gets the projection in which the values are defined.
		/// </summary>
		/// <value>This value allows <see cref="Selection"/> to compute accurate geodetic distances between
		/// projected values.</value>
		internal TorveLin.Projections.Projection Projection
		{
			get
			{
				return this._Projection;
			}
			// An equal projection is ignored. A different one replaces the current projection and
			// clears the selection, because the stored paths hold coordinates made with the old
			// projection.
			set
			{
				if (this._Projection != null &&
					this._Projection.Equals(value))
				{
					return;
				}
				this._Projection = value;
				this.Clear();
			}
		}

		private void DrawRuler(TorveLin.Drawing.GraphicsContext context, TorveLin.PointF startPoint, TorveLin.PointF endPoint)
		{
			// The distance is measured between positions converted back through the projection
			// rather than in projected units, then expressed in the local unit or in
			// _LabelDistanceUnit, depending on IsDistanceUnitAutomatic.
			TorveLin.Distance d = this._Projection.ToPosition(startPoint).DistanceTo(this._Projection.ToPosition(endPoint));
			if (this._IsDistanceUnitAutomatic)
			{
				d = d.ToLocalUnitType();
			}
			else
			{
				d = d.ToUnitType(this._LabelDistanceUnit);
			}

			// The ends are mapped to pixels and truncated to integers before the line is drawn
			// with _RulerPen directly on the context's Graphics.
			TorveLin.PointF startPointPixel = context.ToPixel(startPoint);
			TorveLin.PointF endPointPixel = context.ToPixel(endPoint);

			context.Graphics.DrawLine(this._RulerPen,
				(int)startPointPixel.X, (int)startPointPixel.Y, (int)endPointPixel.X, (int)endPointPixel.Y);
		}

		#endregion

		#region Framework Overrides

		/// <summary>Releases the unmanaged resources used by the
		/// <see cref="TorveLin.Shapes.Decorations.Selection"/> object and optionally releases the managed
		/// resources.</summary>
		/// <param name="disposing"><see langword="true"/> to release both managed and unmanaged resources;
		/// <see langword="false"/> to release only unmanaged resources.</param>
		protected override void Dispose(System.Boolean disposing)
		{

			// Drawing objects are released whether or not disposing is true. Each field is set to
			// null after disposal, so a second call skips it.
			if (this._CommittedSelectionBrush != null)
			{
				this._CommittedSelectionBrush.Dispose();
				this._CommittedSelectionBrush = null;
			}
			if (this._CommittedSelectionPath != null)
			{
				this._CommittedSelectionPath.Dispose();
				this._CommittedSelectionPath = null;
			}
			if (this._CommittedSelectionPen != null)
			{
				this._CommittedSelectionPen.Dispose();
				this._CommittedSelectionPen = null;
			}
			if (this._CommittedSelectionStyle != null)
			{
				this._CommittedSelectionStyle.Dispose();
				this._CommittedSelectionStyle = null;
			}
			if (this._DisplayTimer != null)
			{
				this._DisplayTimer.Dispose();
				this._DisplayTimer = null;
			}
			if (this._EditingSelectionBrush != null)
			{
				this._EditingSelectionBrush.Dispose();
				this._EditingSelectionBrush = null;
			}
			if (this._EditingSelectionPath != null)
			{
				this._EditingSelectionPath.Dispose();
				this._EditingSelectionPath = null;
			}
			if (this._EditingSelectionPen != null)
			{
				this._EditingSelectionPen.Dispose();
				this._EditingSelectionPen = null;
			}
			if (this._EditingSelectionStyle != null)
			{
				this._EditingSelectionStyle.Dispose();
				this._EditingSelectionStyle = null;
			}
			if (this._Ruler != null)
			{
				this._Ruler.Dispose();
				this._Ruler = null;
			}
			if (this._RulerPen != null)
			{
				this._RulerPen.Dispose();
				this._RulerPen = null;
			}
			if (this._RulerPenStyle != null)
			{
				this._RulerPenStyle.Dispose();
				this._RulerPenStyle = null;
			}
			if (this._RulerTextBrush != null)
			{
				this._RulerTextBrush.Dispose();
				this._RulerTextBrush = null;
			}
			if (this._RulerTextFont != null)
			{
				this._RulerTextFont.Dispose();
				this._RulerTextFont = null;
			}
			if (this._RulerTextPen != null)
			{
				this._RulerTextPen.Dispose();
				this._RulerTextPen = null;
			}
			if (this._RulerTextStyle != null)
			{
				this._RulerTextStyle.Dispose();
				this._RulerTextStyle = null;
			}
			if (this._SelectedItemBrush != null)
			{
				this._SelectedItemBrush.Dispose();
				this._SelectedItemBrush = null;
			}
			if (this._SelectedPolygonPen != null)
			{
				this._SelectedPolygonPen.Dispose();
				this._SelectedPolygonPen = null;
			}
			if (this._SelectedPolygonPath != null)
			{
				this._SelectedPolygonPath.Dispose();
				this._SelectedPolygonPath = null;
			}
			if (this._SelectedPolygonStyle != null)
			{
				this._SelectedPolygonStyle.Dispose();
				this._SelectedPolygonStyle = null;
			}
			if (this._SelectedLinePath != null)
			{
				this._SelectedLinePath.Dispose();
				this._SelectedLinePath = null;
			}
			if (this._SelectedLineStyle != null)
			{
				this._SelectedLineStyle.Dispose();
				this._SelectedLineStyle = null;
			}

			// The lists and the projection are released only on the disposing path, and
			// base.Dispose runs last.
			if (disposing)
			{
				// Release managed objects:
				if (this._Items != null)
				{
					try
					{
						this._Items.Clear();
					}
					catch { }
					finally
					{
						this._Items = null;
					}
				}
				if (this._SelectionShapes != null)
				{
					try
					{
						this._SelectionShapes.Clear();
					}
					catch { }
					finally
					{
						this._SelectionShapes = null;
					}
				}
				if (this._PolygonPoints != null)
				{
					this._PolygonPoints.Clear();
					this._PolygonPoints = null;
				}
				this._Projection = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>Paints the selection, the selected items and the rulers.</summary>
		/// <param name="context">The drawing surface on which to render the object.</param>
		protected override void OnPaint(TorveLin.Drawing.GraphicsContext context)
		{
			// Each path is painted only if it has points and its bounds meet the visible projected
			// extent, with InvokePaintStarted called before InvokePaint. The whole pass runs under
			// SyncRoot so the timer cannot change colors, and callers cannot change paths, in the
			// middle of a paint.
			lock (SyncRoot)
			{

				if (this._SelectedPolygonPath.PointCount != 0 &&
					TorveLin.RectangleFHelper.IntersectsWith(this._SelectedPolygonPath.GetBounds(), context.ProjectedExtent))
				{
					_SelectedPolygonStyle.InvokePaintStarted(context);
					_SelectedPolygonStyle.InvokePaint(context, this._SelectedPolygonPath);
				}
				if (this._SelectedLinePath.PointCount != 0 &&
					TorveLin.RectangleFHelper.IntersectsWith(this._SelectedLinePath.GetBounds(), context.ProjectedExtent))
				{
					this._SelectedLineStyle.InvokePaintStarted(context);
					this._SelectedLineStyle.InvokePaint(context, this._SelectedLinePath);
				}
				if (this._CommittedSelectionPath.PointCount != 0 &&
					TorveLin.RectangleFHelper.IntersectsWith(this._CommittedSelectionPath.GetBounds(), context.ProjectedExtent))
				{
					_CommittedSelectionStyle.InvokePaintStarted(context);
					_CommittedSelectionStyle.InvokePaint(context, this._CommittedSelectionPath);
				}
				if (this._EditingSelectionPath.PointCount != 0 &&
					TorveLin.RectangleFHelper.IntersectsWith(this._EditingSelectionPath.GetBounds(), context.ProjectedExtent))
				{
					_EditingSelectionStyle.InvokePaintStarted(context);
					_EditingSelectionStyle.InvokePaint(context, this._EditingSelectionPath);
				}
				// Rulers appear only during a drag and only when at least one anchor lies in view.
				// A circle gets one ruler, and ellipse, square and rectangle get horizontal and
				// vertical ones. A polygon gets one from the last committed vertex to the cursor,
				// plus one from the first vertex to the cursor once two or more vertices exist.
				if (this._IsRulerVisible)
				{
					if (TorveLin.RectangleFHelper.Contains(context.ProjectedExtent, this._RulerTextStartPoint) ||
						TorveLin.RectangleFHelper.Contains(context.ProjectedExtent, this._RulerTextEndPoint))
					{
						switch (this._SelectionShape)
						{
							case SelectionShape.Circle:
								DrawRuler(context, this._RulerTextStartPoint, this._RulerTextEndPoint);
								break;

							case SelectionShape.Ellipse:
							case SelectionShape.Square:
							case SelectionShape.Rectangle:
								DrawRuler(context, this._RulerTextStartPoint, this._RulerTextEndPoint);
								DrawRuler(context, this._RulerTextStartPoint, this._RulerTextVerticalEndPoint);
								break;

							case SelectionShape.Polygon:
								DrawRuler(context, this._RulerTextStartPoint, this._RulerTextEndPoint);
								if (this._PolygonPoints.Count > 1)
								{
									DrawRuler(context, this._PolygonPoints[0], this._RulerTextEndPoint);
								}
								break;
						}
					}
				}
			}
		}

		#endregion

	}
}
