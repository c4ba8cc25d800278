using System;
using System.Threading;
using System.Drawing;
using System.Drawing.Drawing2D;
using TorveLin.Geodesy;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes
{
	/// <summary>
	/// The base class for shapes that are drawn from a graphics path.
	/// </summary>
	public abstract class GeographicPath : GeographicObject
	{
		private static BoundryTestBias _BoundryTestPrefernce = BoundryTestBias.Accuracy;
		private static Style _DefaultStyle = new UnscaledOutlinedFilledStyle(DisposalManager.Pen(Color.FromArgb(210, Color.Black), 1), DisposalManager.SolidBrush(Color.FromArgb(210, Color.LightGray)));

		private GraphicsPath _GraphicsPath;
		private Style _Style;
		internal readonly object GraphicsPathSyncRoot = new object();

		/// <summary>
		/// Initializes a new instance of a <b>GeographicPath</b> object in the default projection using the default style defined by the <see cref="GeographicPath.DefaultStyle"/> property.
		/// </summary>
		protected GeographicPath()
			: this(_DefaultStyle)
		{
		}
		/// <summary>
		/// Initializes a new instance of a <b>GeographicPath</b> object in the specified projection using the default style defined by the <see cref="GeographicPath.DefaultStyle"/> property.
		/// </summary>
		/// <param name="projection">The projection to use.</param>
		protected GeographicPath(Projections.Projection projection)
			: this(projection, _DefaultStyle)
		{
		}
		/// <summary>
		/// Initializes a new instance of a <b>GeographicPath</b> object using the specified style.
		/// </summary>
		/// <param name="style">The style used to draw the path.</param>
		protected GeographicPath(Style style)
		{
			if ((this is GeographicList) && style is IScaledStyle) { throw new ArgumentNullException("value", string.Format("A {0} object is not scalable and cannot use a scaled style.", GetType().Name)); }

			_Style = style;
			PaintMethod = PaintNewPath;
		}
		/// <summary>
		/// Initializes a new instance of a <b>GeographicPath</b> object in the specified projection using the specified style.
		/// </summary>
		/// <param name="projection">The projection to use.</param>
		/// <param name="style">The style to use.</param>
		protected GeographicPath(Projections.Projection projection, Style style)
			: base(projection)
		{
			if ((this is GeographicList) && style is IScaledStyle) { throw new ArgumentNullException("value", string.Format("A {0} object is not scalable and cannot use a scaled style.", GetType().Name)); }

			_Style = style;
			PaintMethod = PaintNewPath;
		}
		/// <summary>
		/// Initializes a new instance of a <b>GeographicPath</b> object from the specified GML: XML reader in the specified projection.
		/// </summary>
		/// <param name="projection">The projection to use.</param>
		/// <param name="reader">The XML reader used to read the encoded contents of this object.</param>
		protected GeographicPath(Projections.Projection projection, System.Xml.XmlReader reader)
			: this(projection, _DefaultStyle, reader)
		{

		}
		/// <summary>
		/// Initializes a new instance of a <b>GeographicPath</b> object from the specified GML: XML reader in the specified projection.
		/// </summary>
		/// <param name="projection">The projection to use.</param>
		/// <param name="reader">The XML reader used to read the encoded contents of this object.</param>
		/// <param name="style">The style used to draw the path.</param>
		protected GeographicPath(Projections.Projection projection, Style style, System.Xml.XmlReader reader)
			: base(projection, reader)
		{
			if ((this is GeographicList) && style is IScaledStyle) { throw new ArgumentNullException("value", string.Format("A {0} object is not scalable and cannot use a scaled style.", GetType().Name)); }

			_Style = style;
			PaintMethod = PaintNewPath;
		}


		/// <summary>
		/// Occurs when the key visual characteristics of the object are changed.
		/// </summary>
		public event EventHandler StyleChanged;

		/// <summary>
		/// Occurs when the key visual properties of the object are changed.
		/// </summary>
		protected virtual void OnStyleChanged()
		{
			if (StyleChanged != null)
			{
				StyleChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Creates the graphics path of the object on a 2D surface.
		/// </summary>
		/// <returns>A new <see cref="System.Drawing.Drawing2D.GraphicsPath"/>.</returns>
		protected abstract GraphicsPath CalculateGraphicsPath();


		#region Public properties

		/// <summary>
		/// Gets a <see cref="System.Drawing.Drawing2D.GraphicsPath"/> of the geographic path on a 2D surface.
		/// </summary>
		protected GraphicsPath GraphicsPath
		{
			get
			{
				if (PaintMethod == (Action<GraphicsContext>)PaintNewPath)
				{
					Monitor.Enter(GraphicsPathSyncRoot);
					try
					{
						// Another thread may have rebuilt the path while this one waited; the old path stays until the new one exists.
						if (PaintMethod == (Action<GraphicsContext>)PaintNewPath)
						{
							GraphicsPath newPath = CalculateGraphicsPath();
							if (_GraphicsPath != null)
							{
								_GraphicsPath.Dispose();
							}
							_GraphicsPath = newPath;
							// A calculation that chose its own paint method (labelled shapes) keeps it.
							if (PaintMethod == (Action<GraphicsContext>)PaintNewPath)
							{
								PaintMethod = PaintExistingPath;
							}
						}
					}
					finally
					{
						Monitor.Exit(GraphicsPathSyncRoot);
					}
				}
				return _GraphicsPath;
			}
		}
		/// <summary>
		/// Gets if the line is closed.
		/// </summary>
		protected virtual bool IsClosed
		{
			get
			{
				GraphicsPath GraphicsPath = this.GraphicsPath;
				if ((GraphicsPath != null) && (GraphicsPath.PointCount != 0))
				{
					return (GraphicsPath.PathTypes[GraphicsPath.PointCount - 1] == (byte)PathPointType.Line);
				}
				return false;
			}
		}
		/// <summary>
		/// Gets if the graphics path is needed.
		/// </summary>
		/// <value>
		/// <para>Set to <see cref="System.Boolean.True"/> to have the graphics path recalculated before the next paint,
		/// otherwise set this property to <see cref="System.Boolean.False"/>.</para>
		/// </value>
		protected bool IsGraphicsPathNeeded
		{
			get { return PaintMethod == (Action<GraphicsContext>)PaintNewPath; }
			set
			{
				if (value)
					PaintMethod = PaintNewPath;
				else
					PaintMethod = PaintExistingPath;
			}
		}
		/// <summary>
		/// Gets the number of points in the object.
		/// </summary>
		/// <remarks>Some line types, such as geodesic lines, have more points than those supplied by the user.  Use the <see cref="GeographicList.Count"/> property for the number of coordinates.</remarks>
		public override int PointCount
		{
			get
			{
				Monitor.Enter(GraphicsPathSyncRoot);
				try
				{
					return (_GraphicsPath == null) ? 0 : _GraphicsPath.PointCount;
				}
				finally
				{
					Monitor.Exit(GraphicsPathSyncRoot);
				}
			}
		}
		/// <summary>
		/// Gets if the graphics path has been created.
		/// </summary>
		protected bool IsGraphicsPathCreated
		{
			get { return (_GraphicsPath != null); }
		}
		/// <summary>
		/// Gets the style settings that determine the look of the shape.
		/// </summary>
		public Style Style
		{
			get
			{
				return _Style;
			}
			set
			{
				if (value == null) { throw new ArgumentNullException("value", "The style of a path cannot be null.  to hide a path, set its IsVisible property to False."); }
				if (ReferenceEquals(_Style, value)) { return; }
				if ((this is GeographicList) && value is IScaledStyle) { throw new ArgumentNullException("value", string.Format("A {0} object is not scalable and cannot use a scaled style.", GetType().Name)); }

				_Style = value;
				OnStyleChanged();
				Refresh();
			}
		}

		#endregion

		#region Public static properties

		/// <summary>
		/// Gets or sets the preference applied to the intersection test.
		/// </summary>
		/// <value>Default is <see cref="BoundryTestBias.Accuracy"/>.</value>
		/// <remarks>Applications can set the bias to <see cref="BoundryTestBias.Speed"/> so that closed paths are tested with a GDI+ Region object instead of the vertex points.</remarks>
		public static BoundryTestBias BoundryTestBias
		{
			get { return _BoundryTestPrefernce; }
			set { _BoundryTestPrefernce = value; }
		}
		/// <summary>
		/// Gets or sets the default style used to draw a path.
		/// </summary>
		/// <value>Default is a new instance of an <see cref="UnscaledOutlinedFilledStyle"/> object with a black pen and semi-transparent light gray brush.</value>
		public static Style DefaultStyle
		{
			get { return _DefaultStyle; }
			set
			{
				if (value == null) { throw new ArgumentNullException("value", "The default style for polylines cannot be null.  Use a value of NullStyle.Empty instead."); }
				_DefaultStyle = value;
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Gets the graphics path created for the object.
		/// </summary>
		/// <returns>The graphics path of the object.</returns>
		internal GraphicsPath GetGraphicsPath()
		{
			return GraphicsPath;
		}

		private void PaintNewPath(GraphicsContext context)
		{
			GraphicsPath GraphicsPath = this.GraphicsPath;
			PaintMethod(context);
		}
		/// <summary>
		/// Paints the polyline against the specified graphics context.
		/// </summary>
		/// <param name="context">The graphics context.</param>
		protected internal void PaintExistingPath(GraphicsContext context)
		{
			Monitor.Enter(GraphicsPathSyncRoot);
			try
			{
				_Style.InvokePaint(context, _GraphicsPath);
			}
			finally
			{
				Monitor.Exit(GraphicsPathSyncRoot);
			}
		}

		/// <summary>
		/// Gets a simple hit test to see if a coordinate falls near the edge of the polygon.
		/// </summary>
		/// <param name="projectedLocation">The point to examine.</param>
		/// <param name="tolerance">The distance of near as in <b>near the edge</b>.</param>
		/// <returns>
		/// <para>True if the point is just near the edge of the polygon, False if the point is not near the edge.</para>
		/// </returns>
		public bool EdgeContains(PointF projectedLocation, Distance tolerance)
		{
			return EdgeContains(projectedLocation, (float)tolerance.ToKilometers().Value);
		}
		/// <summary>
		/// Gets a simple hit test to see if a coordinate falls near the edge of the polygon.
		/// </summary>
		/// <param name="tolerance">The distance near the edge of the line to test.</param>
		/// <param name="projectedPoint">The point to examine.</param>
		/// <returns>True if the point is near the edge of the line, otherwise False.</returns>
		protected virtual bool EdgeContains(PointF projectedPoint, float tolerance)
		{
			RectangleF rc = ProjectedExtent;
			rc.Inflate(tolerance, tolerance);
			return (rc.Contains(projectedPoint) && PolyMath.EdgeContains(GraphicsPath.PathPoints, projectedPoint, IsClosed, tolerance));
		}

		/// <summary>
		/// Gets if one path intersects another path.
		/// </summary>
		/// <remarks>
		/// <para>The <see cref="BoundryTestBias"/> property can bias the evaluation method.  If the allowable bias is <see cref="BoundryTestBias.Accuracy"/>, a calculation based on the vertex points is performed, otherwise if the bias is set to <see cref="BoundryTestBias.Speed"/>, a GDI+ region is created to perform the test.</para>
		/// </remarks>
		public virtual bool IntersectsWith(GeographicPath path)
		{
			if (!ProjectedExtent.IntersectsWith(path.ProjectedExtent)) { return false; }

			if (IsClosed && RectangleFHelper.IsRectangle(path.GraphicsPath.PathPoints))
			{
				// A rectangle that does not contain this path's extent intersects it.
				if (!path.ProjectedExtent.Contains(ProjectedExtent)) { return true; /* Intersection augmented by rectangle envelope */ }
			}

			// Normal overlap and intersection tests:
			if (IsClosed && path.IsClosed && _BoundryTestPrefernce == BoundryTestBias.Speed)
			{
				// Construct a region from the graphics path:
				using (Region region = new Region(GraphicsPath))
				{
					region.Intersect(path.GraphicsPath);
					using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
					{
						// An intersection is when no object is completely contained in another.
						// We start by examining an intersection test:
						if (!region.IsEmpty(g))
						{
							// Now we want the other sides:
							region.MakeEmpty();
							region.Union(path.GraphicsPath);
							region.Exclude(GraphicsPath);
							if (!region.IsEmpty(g))
							{
								// END: Region test
								region.MakeEmpty();
								region.Union(GraphicsPath);
								region.Exclude(path.GraphicsPath);
								return !region.IsEmpty(g);
							}
						}
						return false;
					}
				}
			}

			// Otherwise, test intersection with the vertex points:
			return PolyMath.IsIntersecting(GraphicsPath.PathPoints, IsClosed, path.GraphicsPath.PathPoints, path.IsClosed);
		}
		/// <summary>
		/// Gets if one path overlaps another path.
		/// </summary>
		/// <remarks>
		/// <para>The <see cref="BoundryTestBias"/> property can bias the evaluation method.  If the allowable bias is <see cref="BoundryTestBias.Accuracy"/>, a calculation based on the vertex points is performed, otherwise if the bias is set to <see cref="BoundryTestBias.Speed"/>, a GDI+ region is created to perform the test.</para>
		/// </remarks>
		public virtual bool OverlapsWith(GeographicPath path)
		{
			if (!path.ProjectedExtent.IntersectsWith(ProjectedExtent)) { return false; }
			if (RectangleFHelper.IsRectangle(path.GraphicsPath.PathPoints) && path.ProjectedExtent.Contains(ProjectedExtent)) { return true; }
			// Normal overlap and intersection tests:
			if (IsClosed && path.IsClosed && _BoundryTestPrefernce == BoundryTestBias.Speed)
			{
				// Construct a region from the graphics path:
				using (Region region = new Region(GraphicsPath))
				{
					// Test for overlaps:
					region.Intersect(path.GraphicsPath);
					using (Graphics g = Graphics.FromHwnd(IntPtr.Zero)) { return !region.IsEmpty(g); }	// End of Region structure test
				}					// Dispose of Region object
			}
			// Otherwise, test overlap with the vertex points:
			return PolyMath.IsOverlapping(GraphicsPath.PathPoints, IsClosed, path.GraphicsPath.PathPoints, path.IsClosed);
		}
		/// <summary>
		/// Gets if the polygon is contained inside this polygon.
		/// </summary>
		/// <remarks>
		/// <para>The <see cref="BoundryTestBias"/> property can bias the evaluation method.  If the allowable bias is <see cref="BoundryTestBias.Accuracy"/>, a calculation based on the vertex points is performed, otherwise if the bias is set to <see cref="BoundryTestBias.Speed"/>, a GDI+ region is created to perform the test.</para>
		/// </remarks>
		public bool Encloses(GeographicPath path)
		{
			return path.IsEnclosedBy(this);
		}
		/// <summary>
		/// Gets if this polygon is within the bounds of another polygon.
		/// </summary>
		/// <remarks>
		/// <para>The <see cref="BoundryTestBias"/> property can bias the evaluation method.  If the allowable bias is <see cref="BoundryTestBias.Accuracy"/>, a calculation based on the vertex points is performed, otherwise if the bias is set to <see cref="BoundryTestBias.Speed"/>, a GDI+ region is created to perform the test.</para>
		/// </remarks>
		public virtual bool IsEnclosedBy(GeographicPath path)
		{
			if (!ProjectedExtent.IntersectsWith(path.ProjectedExtent)) { return false; }
			if (RectangleFHelper.IsRectangle(path.GraphicsPath.PathPoints) && path.ProjectedExtent.Contains(ProjectedExtent)) { return true; }
			if (IsClosed && path.IsClosed && _BoundryTestPrefernce == BoundryTestBias.Speed)
			{
				using (Region region = new Region(GraphicsPath))
				{
					region.Exclude(path.GraphicsPath);
					using (Graphics g = Graphics.FromHwnd(IntPtr.Zero)) { return region.IsEmpty(g); }
				}
			}
			return PolyMath.IsLeftEnclosing(path.GraphicsPath.PathPoints, path.IsClosed, GraphicsPath.PathPoints, IsClosed);
		}

		/// <summary>
		/// Forces a recalculation, re-projection, page update (if available) and repaint of the object.
		/// </summary>
		public override void ForceRecalculation()
		{
			base.ForceRecalculation();
			IsGraphicsPathNeeded = true;
		}

		/// <summary>
		/// Paints the polyline against the specified graphics context.
		/// </summary>
		/// <param name="context">The graphics context.</param>
		protected override void OnPaint(GraphicsContext context)
		{
			PaintMethod(context);
		}
		/// <summary>
		/// Occurs when the projection has been changed.
		/// </summary>
		/// <param name="previous">The former projection.</param>
		/// <param name="current">The new projection.</param>
		/// <remarks>This method flags the <see cref="IsGraphicsPathNeeded"/> property to evaluate in <see cref="GraphicsPath"/>.</remarks>
		protected override void OnProjectionChanged(Projections.Projection previous, Projections.Projection current)
		{
			IsGraphicsPathNeeded = true;
			PaintMethod = PaintNewPath;
		}
		/// <summary>
		/// Searches the object to see if the specified coordinate falls near the edge of the path.
		/// </summary>
		/// <param name="tolerance">The width of the search perimeter.</param>
		/// <param name="projectedPoint">The projected coordinate to search for.</param>
		/// <param name="results">The list of objects that, when the coordinate falls near the edge of the shape, the geographic object will be added to the list.</param>
		/// <remarks>The maximum number of objects contained in the search results is defined by the <see cref="GeographicObject.MaximumSearchResults"/> property.</remarks>
		/// <seealso cref="EdgeContains(PointF,float)"/>
		public override void Search(PointF projectedPoint, System.Collections.Generic.List<GeographicObject> results, float tolerance)
		{
			if (IsSearchable && (results.Count < MaximumSearchResults) && Visible)
			{
				RectangleF rc = ProjectedExtent;
				rc.Inflate(tolerance, tolerance);
				if (rc.Contains(projectedPoint) && PolyMath.EdgeContains(GraphicsPath.PathPoints, projectedPoint, IsClosed, tolerance)) { results.Add(this); }
			}
		}
		/// <summary>
		/// Searches the object to see if the specified coordinate falls anywhere within the bounds of the path.
		/// </summary>
		/// <param name="projectedPoint">The projected coordinate to search for.</param>
		/// <param name="results">The list of objects that, when the coordinate falls inside the bounds of the path, the geographic object will be added to the list.</param>
		/// <remarks>The maximum number of objects contained in the search results is defined by the <see cref="GeographicObject.MaximumSearchResults"/> property.</remarks>
		public override void Search(PointF projectedPoint, System.Collections.Generic.List<GeographicObject> results)
		{
			if (IsSearchable && (results.Count < MaximumSearchResults) && Visible)
			{
				if (ProjectedExtent.Contains(projectedPoint) && PolyMath.IsEnclosing(GraphicsPath.PathPoints, IsClosed, projectedPoint)) { results.Add(this); }
			}
		}
		/// <summary>
		/// Searches the object to see if the polyline enclosed, intersects, or overlaps the proposed polygon.
		/// </summary>
		/// <param name="polygon">The polygon used to search the data source.</param>
		/// <param name="mode">The search mode used to define what the object must do in relation to the search polygon.</param>
		/// <param name="results">The list of objects are enclosed within the search polygon.</param>
		/// <remarks>The maximum number of objects contained in the search results is defined by the <see cref="GeographicObject.MaximumSearchResults"/> property.</remarks>
		public override void Search(Polygon polygon, SearchMode mode, System.Collections.Generic.List<GeographicObject> results)
		{
			if (IsSearchable && Visible && (results.Count < MaximumSearchResults))
			{
				switch (mode)
				{
					case SearchMode.IsCompletelyContained: if (IsEnclosedBy(polygon)) { results.Add(this); } break;
					case SearchMode.IsOverlapping: if (OverlapsWith(polygon)) { results.Add(this); } break;
					case SearchMode.IsIntersecting: if (IntersectsWith(polygon)) { results.Add(this); } break;
				}
			}
		}
		/// <summary>
		/// Calculates the bounding rectangle of the object in 2D projected space.
		/// </summary>
		/// <exception cref="System.NotImplementedException">When not overriden and the graphics path has not been created.</exception>
		/// <remarks>This method assumes that the <see cref="_GraphicsPath"/> object is valid.</remarks>
		protected override RectangleF CalculateProjectedExtent()
		{
			if (IsGraphicsPathCreated) { return _GraphicsPath.GetBounds(); }
			else { throw new NotImplementedException("Please override the CalculateProjectedExtent method.  This method should return a RectangleF structure fitting all points in the GeographicPath object."); }
		}

		/// <summary>
		/// Disposes of resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			IsGraphicsPathNeeded = false;
			if (_GraphicsPath != null)
			{
				try { _GraphicsPath.Dispose(); }
				catch { }
				finally { _GraphicsPath = null; }
			}

			// Free any other managed objects here.
			if (disposing)
			{
				_Style = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			Monitor.Enter(GraphicsPathSyncRoot);
			try
			{
				return (_GraphicsPath == null)
					? "Path (Not created) {" + _Style.ToString() + "}"
					: "Path (" + GraphicsPath.PointCount.ToString() + " points) {" + _Style.ToString() + "}";
			}
			finally
			{
				Monitor.Exit(GraphicsPathSyncRoot);
			}
		}

		#endregion
	}

	/// <summary>
	/// A class that holds an collection of <see cref="Position"/> objects.
	/// </summary>
	public abstract class GeographicList : GeographicPath, System.Collections.Generic.IList<Position>
	{
		private System.Collections.Generic.List<Position> _Items;

		/// <summary>
		/// Initializes a new instance of a <b>GeographicList</b> instance in the default projection using the default style of <see cref="Shapes.GeographicPath.DefaultStyle"/>.
		/// </summary>
		protected GeographicList()
			: this(Projections.Projection.Default)
		{
		}
		/// <summary>
		/// Initializes a new instance of a <b>GeographicList</b> instance in the specified projection using the default style of <see cref="Shapes.GeographicPath.DefaultStyle"/>.
		/// </summary>
		protected GeographicList(Projections.Projection projection)
			: base(projection)
		{
			_Items = new System.Collections.Generic.List<Position>(32);
		}
		/// <summary>
		/// Initializes a new instance of a <b>GeographicList</b> instance in the default projection using the specified style.
		/// </summary>
		/// <param name="style">The style to use.</param>
		/// <exception cref="ArgumentException">When the specified <see cref="GeographicObject"/> is not supported for the specified style type.</exception>
		protected GeographicList(Style style)
			: this(style, 32)
		{
		}
		/// <summary>
		/// Initializes a new instance of a <b>GeographicList</b> instance in the default projection using the specified style and list capacity.
		/// </summary>
		/// <param name="capacity">The initial capacity of the list.</param>
		/// <param name="style">The style to use.</param>
		/// <exception cref="ArgumentException">When the specified <see cref="GeographicObject"/> is not supported for the specified style type.</exception>
		protected GeographicList(Style style, int capacity)
			: base(style)
		{
			_Items = new System.Collections.Generic.List<Position>(capacity);
		}
		/// <summary>
		/// Initializes a new instance of a <b>GeographicList</b> object from the specified list of positions.
		/// </summary>
		/// <param name="locations">The over-ridden list of projected locations.</param>
		/// <param name="style">The style to use.</param>
		/// <exception cref="ArgumentException">When the specified <see cref="GeographicObject"/> is not supported for the specified style type.</exception>
		protected GeographicList(Style style, System.Collections.Generic.List<Position> locations) : base(style) { _Items = locations; IsProjectedExtentNeeded = true; IsGraphicsPathNeeded = true; }
		/// <summary>
		/// Initializes a new instance of a <b>GeographicList</b> object from the specified positions.
		/// </summary>
		/// <param name="locations">The locations to collect in the <see cref="GeographicList"/>.</param>
		/// <param name="style">The style to use.</param>
		/// <exception cref="ArgumentException">When the specified <see cref="GeographicObject"/> is not supported for the specified style type.</exception>
		protected GeographicList(Style style, System.Collections.Generic.IEnumerable<Position> locations)
			: base(style)
		{
			_Items = new System.Collections.Generic.List<Position>(locations);
			IsProjectedExtentNeeded = true;
			IsGraphicsPathNeeded = true;
		}
		/// <summary>
		/// Initializes a new instance of a <b>GeographicList</b> object from the specified positions.
		/// </summary>
		/// <param name="locations">The locations to collect in the <see cref="GeographicList"/>.</param>
		/// <param name="style">The style to use.</param>
		/// <exception cref="ArgumentException">When the specified <see cref="GeographicObject"/> is not supported for the specified style type.</exception>
		protected GeographicList(Style style, params Position[] locations)
			: base(style)
		{
			_Items = new System.Collections.Generic.List<Position>(locations);
			IsProjectedExtentNeeded = true;
			IsGraphicsPathNeeded = true;
		}
		/// <summary>
		/// Initializes a new instance of a <b>GeographicList</b> object from the specified list of positions in the specified projection.
		/// </summary>
		/// <param name="locations">The over-ridden list of projected locations.</param>
		/// <param name="style">The style to use.</param>
		/// <exception cref="ArgumentException">When the specified <see cref="GeographicObject"/> is not supported for the specified style type.</exception>
		protected GeographicList(Projections.Projection projection, Style style, System.Collections.Generic.List<Position> locations) : base(projection, style) { _Items = locations; IsProjectedExtentNeeded = true; IsGraphicsPathNeeded = true; }
		/// <summary>
		/// Initializes a new instance of a <b>GeographicList</b> object from the specified positions in the specified projection.
		/// </summary>
		/// <param name="locations">The locations to collect in the <see cref="GeographicList"/>.</param>
		/// <param name="style">The style to use.</param>
		/// <exception cref="ArgumentException">When the specified <see cref="GeographicObject"/> is not supported for the specified style type.</exception>
		protected GeographicList(Projections.Projection projection, Style style, System.Collections.Generic.IEnumerable<Position> locations) : base(projection,style) { _Items = new System.Collections.Generic.List<Position>(locations); IsProjectedExtentNeeded = true; IsGraphicsPathNeeded = true; }
		/// <summary>
		/// Initializes a new instance of a <b>GeographicList</b> object from the specified positions in the specified projection.
		/// </summary>
		/// <param name="locations">The locations to collect in the <see cref="GeographicList"/>.</param>
		/// <param name="style">The style to use.</param>
		/// <exception cref="ArgumentException">When the specified <see cref="GeographicObject"/> is not supported for the specified style type.</exception>
		protected GeographicList(Projections.Projection projection, Style style, params Position[] locations) : base(projection, style) { _Items = new System.Collections.Generic.List<Position>(locations); IsProjectedExtentNeeded = true; IsGraphicsPathNeeded = true; }

		/// <summary>
		/// Initializes a new instance of a <b>GeographicList</b> object from the specified XML reader.
		/// </summary>
		/// <param name="reader">The XML reader used to read the encoded contents of this object.</param>
		/// <param name="style">The style that defines the type of line to create.</param>
		/// <exception cref="ArgumentException">When the specified <see cref="GeographicObject"/> is not supported for the specified style type.</exception>
		protected GeographicList(Projections.Projection projection, Style style, System.Xml.XmlReader reader) : base(projection, style, reader) { IsProjectedExtentNeeded = true; IsGraphicsPathNeeded = true; }


		#region Public properties

		/// <summary>
		/// Returns the first point in the list.
		/// </summary>
		/// <value>The starting coordinate.</value>
		public Position Start
		{
			get { return (_Items.Count == 0) ? Position.Invalid : _Items[0]; }
		}
		/// <summary>
		/// Returns the middle point in the list.
		/// </summary>
		/// <value>The middle coordinate.</value>
		public Position Midpoint
		{
			get
			{
				if (_Items.Count == 0) { return Position.Invalid; }
				else if (_Items.Count == 1) { return _Items[0]; }
				else { return _Items[Convert.ToInt32((_Items.Count - 1) * 0.5)]; }
			}
		}
		/// <summary>
		/// Returns the last point in the list.
		/// </summary>
		/// <value>The last coordinate.</value>
		public Position End
		{
			get { return (_Items.Count == 0) ? Position.Invalid : _Items[_Items.Count - 1]; }
		}

		#endregion

		#region Public methods
		/// <summary>
		/// Gets the projected coordinates in the raw <see cref="ProjectedCoordinate"/> class.
		/// </summary>
		/// <returns>A collection of <see cref="ProjectedCoordinate"/> objects.</returns>
		public ProjectedCoordinate[] ProjectedCoordinates()
		{
			return Projection.ToProjectedCoordinate(_Items.ToArray());
		}
		/// <summary>
		/// Determines the bearing of a line segment.
		/// </summary>
		/// <param name="index">The zero-based ordinal of the point in the route.</param>
		/// <returns>The great circle bearing of a line segment at the specified index.</returns>
		/// <exception cref="ArgumentOutOfRangeException">When the <paramref name="index"/> is less than zero or <paramref name="index"/> is greater than or equal to <see cref="System.Collections.Generic.List{T}.Count"/> minus 1.</exception>
		public Azimuth BearingAt(int index)
		{
			return BearingAt(index, index + 1);
		}
		/// <summary>
		/// Determines the bearing of a line segment.
		/// </summary>
		/// <param name="startIndex">The zero-based ordinal of the beginning of the line segment.</param>
		/// <param name="endIndex">The zero-based ordinal of the end of the line segment.</param>
		/// <returns>The great circle bearing of a line segment with a beginning located at <paramref name="startIndex"/> and an end located at <paramref name="endIndex"/>.</returns>
		/// <exception cref="ArgumentOutOfRangeException">When the <paramref name="startIndex"/> is less than zero, the <paramref name="endIndex"/> is less than zero, <paramref name="startIndex"/> is greater than <see cref="System.Collections.Generic.List{T}.Count"/> minus 1, or the <paramref name="endIndex"/> is greater than <see cref="System.Collections.Generic.List{T}.Count"/> minus 1</exception>
		public Azimuth BearingAt(int startIndex, int endIndex)
		{
			if (startIndex < 0) { throw new ArgumentOutOfRangeException("startIndex", "The start index of the BearingAt method must be zero or greater."); }
			if (endIndex < 0) { throw new ArgumentOutOfRangeException("startIndex", "The end index of the BearingAt method must be zero or greater."); }
			if (startIndex > (Count - 1)) { throw new ArgumentOutOfRangeException("endIndex", "The start index of the BearingAt method must be less than one minus the number of points in the list (Count - 1)."); }
			if (endIndex > (Count - 1)) { throw new ArgumentOutOfRangeException("endIndex", "The end index of the BearingAt method must be less than one minus the number of points in the list (Count - 1)."); }
			return this[startIndex].BearingTo(this[endIndex]);
		}
		/// <summary>
		/// Gets a rhumb-line bearing of a line segment.
		/// </summary>
		/// <param name="index">The index of the point to use as the beginning of the bearing segment.</param>
		/// <returns>The bearing in arcdegrees.</returns>
		public Azimuth ProjectedBearingAt(int index)
		{
			return ProjectedBearingAt(index, index + 1);
		}
		/// <summary>
		/// Gets a rhumb-line bearing in planetary grid coordinates of a line segment.
		/// </summary>
		/// <param name="startIndex">The index of the point to use as the beginning of the bearing segment.</param>
		/// <param name="endIndex">The index of the point to use as the end of the bearing segment.</param>
		/// <returns>The bearing in arcdegrees.</returns>
		public Azimuth ProjectedBearingAt(int startIndex, int endIndex)
		{
			if (startIndex < 0) { throw new ArgumentOutOfRangeException("startIndex", "The starting index must be zero or greater."); }
			if (endIndex < 0) { throw new ArgumentOutOfRangeException("endIndex", "The ending index must be zero or greater."); }
			if (startIndex > Count - 1) { throw new ArgumentOutOfRangeException("startIndex", "The start index for the bearing of a line segment can only be calculated from the first point to the next-to-last point."); }
			if (endIndex > Count - 1) { throw new ArgumentOutOfRangeException("endIndex", "The end index for the bearing of a line segment can only be calculated from the first point to the next-to-last point."); }

			PointF s = Projection.ToPointF(this[startIndex]);
			PointF e = Projection.ToPointF(this[endIndex]);
			double deltaX	= e.X - s.X,
						 deltaY	= e.Y - s.Y;
			return new Azimuth(90d + (180d / Math.PI) * Math.Atan2(deltaY, deltaX));
		}
		/// <summary>
		/// Calculates and returns the position in the collection that is nearest to the specified location.
		/// </summary>
		/// <param name="location">The location.</param>
		/// <returns>The <see cref="Position"/> in the collection nearest to the specified <paramref name="location"/>.</returns>
		public Position NearestTo(Position location)
		{
			int count = _Items.Count;
			if (count == 0) { return Position.Invalid; }

			double closest = double.MaxValue;
			Position closeLocation = Position.Invalid;

			Position item;
			for (int index = 0; index < count; index++)
			{
				item = _Items[index];
				Distance dist = (item.DistanceTo(location)).ToMeters();
				if (dist.Value < closest)
				{
					closeLocation = item;
					closest = dist.Value;
				}
			}
			return closeLocation;
		}

		/// <summary>
		/// Sets the capacity of the list to the actual number of positions, if that number is less than 90 percent of the current capacity.
		/// </summary>
		/// <remarks>
		/// <para>Adding many items has the effect of creating a large chunk of unallocated space in the internal array that the underlying <see cref="List{Position}"/> uses to hold the added items.</para>
		/// </remarks>
		public void TrimExcess()
		{
			_Items.TrimExcess();
		}
		/// <summary>
		/// Returns the positions defining the list as an array.
		/// </summary>
		/// <returns>An array of <see cref="Position"/> structures.</returns>
		public Position[] ToArray()
		{
			return _Items.ToArray();
		}
		/// <summary>
		/// Gets a line segment from the specified location to the next location.
		/// </summary>
		/// <param name="index">The index of the first point on the line.</param>
		/// <returns>A <see cref="Segment"/> structure.</returns>
		/// <exception cref="ArgumentOutOfRangeException">When the <paramref name="index"/> is less than zero or <paramref name="index"/> is greater than or equal to <see cref="System.Collections.Generic.List{T}.Count"/> minus 1.</exception>
		public Segment SegmentAt(int index)
		{
			return SegmentAt(index, index + 1);
		}
		/// <summary>
		/// Gets a line segment defined by the locations at <paramref name="startIndex"/> and <paramref name="endIndex"/> in the list.
		/// </summary>
		/// <param name="startIndex">The starting location of the line segment.</param>
		/// <param name="endIndex">The ending location of the line segment.</param>
		/// <returns>A <see cref="Segment"/> structure.</returns>
		/// <exception cref="ArgumentOutOfRangeException">When the <paramref name="startIndex"/> or the <paramref name="endIndex"/> is less than zero or greater than <see cref="System.Collections.Generic.List{T}.Count"/> minus 1</exception>
		public Segment SegmentAt(int startIndex, int endIndex)
		{
			return new Segment(_Items[startIndex], _Items[endIndex]);
		}

		#endregion

		#region Protected methods

		/// <summary>
		/// Returns the projected points of the list.
		/// </summary>
		/// <returns>A collection of <see cref="PointF"/> structures.</returns>
		protected PointF[] ProjectedPoints()
		{
			return Projection.ToPointF(_Items);
		}
		/// <summary>
		/// Calculates the distance of the line based on projected or ellipsoidal coordinates.
		/// </summary>
		/// <param name="projected">Sets to calculate based on either the projected or ellipsoidal value of the line.</param>
		/// <returns>A new <see cref="Distance"/> structure.</returns>
		protected Distance GetLength(bool projected)
		{
			int count = Count;
			Distance returnValue;
			if (projected)
			{
				double total = 0d;
				for (int index = 1; index < count; index++) 
				{ 
					PointD begin = Projection.ToProjectedCoordinate(this[index -1]).CoordinateValue;
					PointD end = Projection.ToProjectedCoordinate(this[index]).CoordinateValue;
					total += TorveLin.Projections.ProjectorMath.Hypotenuse(begin.X - end.X, begin.Y - end.Y);
				}
				returnValue = Distance.FromMeters(total);
			}
			else
			{
				returnValue = Distance.Empty;
				for (int index = 1; index < count; index++) { returnValue = returnValue.Add(this[index - 1].DistanceTo(this[index], Projection.Ellipsoid)); }
			}
			return returnValue;
		}

		/// <summary>
		/// Reads a collection of <see cref="Position"/> objects in the GML: POSLIST or GML: COORDINATES element.
		/// </summary>
		/// <param name="reader">The GML XML reader.</param>
		/// <returns>A list of <see cref="Position"/> objects.</returns>
		protected System.Collections.Generic.List<Position> ReadXmlPositionList(System.Xml.XmlReader reader)
		{
			int count;
			System.Collections.Generic.List<Position> returnValue;
			int dimension;
			if (reader.LocalName.Equals(IO.GmlFileConstants.ElementPosList, StringComparison.Ordinal))
			{
				dimension = 2;
				if (reader.HasAttributes)
				{
					// Iterate the attributes:
					reader.MoveToFirstAttribute();
					while (!reader.EOF)
					{
						if (reader.LocalName.Equals("dimension", StringComparison.InvariantCultureIgnoreCase)) { dimension = Convert.ToInt32(reader.Value, System.Globalization.CultureInfo.InvariantCulture); }

						if (reader.MoveToNextAttribute() == false) { break; }
					}
					reader.MoveToContent();
				}

				// Iterate the content:
				string[] content = reader.ReadElementContentAsString().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);	// GML uses white space delimiters for coord values
				count = content.Length;
				returnValue = new System.Collections.Generic.List<Position>(count / dimension);

				for (int index = 0; index < count; index++)
				{
					if ((index % dimension) == 0)
					{
						returnValue.Add(new Position(new Longitude(double.Parse(content[index], System.Globalization.CultureInfo.InvariantCulture)), new Latitude(double.Parse(content[index + 1], System.Globalization.CultureInfo.InvariantCulture))));
					}
				}
				return returnValue;
			}
			else if (reader.LocalName.Equals(IO.GmlFileConstants.ElementCoordinates, StringComparison.Ordinal))
			{
				string[] coordinatePairs = reader.ReadElementContentAsString().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);	// GML uses white space delimiters between coordinate pairs
				count = coordinatePairs.Length;
				returnValue = new System.Collections.Generic.List<Position>(count);
				for (int index = 0; index < count; index++)
				{
					string[] coordPair = coordinatePairs[index].Split(',');						// GML uses comma delimiters
					returnValue.Add(new Position(new Longitude(double.Parse(coordPair[0], System.Globalization.CultureInfo.InvariantCulture)), new Latitude(double.Parse(coordPair[1], System.Globalization.CultureInfo.InvariantCulture))));
				}
				return returnValue;
			}
			else { throw new NotSupportedException("The element '" + reader.LocalName + "' could not be recognized as a valid GML coordinate list. Supported types are GML:POSLIST, and GML:COORDINATES."); }
		}

		#endregion

		#region IGeographicTransform

		/// <summary>
		/// Transforms the <see cref="Position"/> objects from WGS84 to the specified coordinate system.
		/// </summary>
		/// <param name="targetSystem">The target system.</param>
		public override void TransformFromWGS84(CoordinateSystemTransformation targetSystem)
		{
			if (targetSystem == null) { return; }

			if (targetSystem.TransformEquals(CoordinateSystemTransformation.NullTransform)) { return; }
			_Items = new System.Collections.Generic.List<Position>(targetSystem.FromWGS84(_Items.ToArray()));
			IsProjectedExtentNeeded = true;
			IsGraphicsPathNeeded = true;
		}
		/// <summary>
		/// Transforms the <see cref="Position"/> objects from the specified coordinate system to WGS84.
		/// </summary>
		/// <param name="currentSystem">The coordinate system that the points in this collection are currently expressed in.</param>
		public override void TransformToWGS84(CoordinateSystemTransformation currentSystem)
		{
			if (currentSystem == null) { return; }

			if (currentSystem.TransformEquals(CoordinateSystemTransformation.NullTransform)) { return; }
			_Items = new System.Collections.Generic.List<Position>(currentSystem.ToWGS84(_Items.ToArray()));
			IsProjectedExtentNeeded = true;
			IsGraphicsPathNeeded = true;
		}

		#endregion

		#region System.IDisposable

		/// <summary>
		/// Disposes of resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) { _Items = null; }
			base.Dispose(disposing);
		}

		#endregion

		#region GeographicObject

		/// <summary>
		/// Calculates the bounding rectangle of the object in 2D projected space.
		/// </summary>
		protected override RectangleF CalculateProjectedExtent()
		{
			if (_Items == null || _Items.Count == 0) { return RectangleF.Empty; }

			_Items.TrimExcess();	// If externally populated, might be a large amount of excess capacity
			return Projection.ToRectangleF(this);
		}

		/// <summary>
		/// Gets the number of points in the object.
		/// </summary>
		/// <remarks>Some line types, such as geodesic lines, have more points than those supplied by the user.  Use the <see cref="GeographicList.Count"/> property for the number of coordinates.</remarks>
		public override int PointCount
		{
			get 
			{
				if (IsGraphicsPathCreated) { return base.PointCount; }
				return _Items.Count;
			}
		}
		/// <summary>
		/// Reads the specified XML reader to collect the vertext coordinates.
		/// </summary>
		/// <param name="reader">The XML reader to read.</param>
		/// <remarks>The default method reads the POSLIST (<see cref="IO.GmlFileConstants.ElementPosList"/>) and GML coordinates (<see cref="IO.GmlFileConstants.ElementCoordinates"/>).  When overriding this method, be sure to read the appropriate element and invoke the base class to load base members.</remarks>
		protected override void OnReadXml(System.Xml.XmlReader reader)
		{
			if (reader.LocalName.Equals(IO.GmlFileConstants.ElementPosList, StringComparison.Ordinal) || reader.LocalName.Equals(IO.GmlFileConstants.ElementCoordinates, StringComparison.Ordinal)) { _Items = ReadXmlPositionList(reader); }
			else { base.OnReadXml(reader); }
		}
		/// <summary>
		/// Writes the contents of the object as GML.
		/// </summary>
		/// <param name="writer">The XML writer used to write the encoded contents of this object.</param>
		/// <remarks>The default method writes the POSLIST element.</remarks>
		public override void WriteXml(System.Xml.XmlWriter writer)
		{
			WriteXmlPositionList(writer);
		}
		/// <summary>
		/// Writes the positions of the list as a GML: POSLIST element.
		/// </summary>
		/// <param name="writer">The XML writer used to write the element.</param>
		internal void WriteXmlPositionList(System.Xml.XmlWriter writer)
		{
			int count = _Items.Count;
			writer.WriteStartElement(GmlXmlPrefix, "posList", GmlXmlNamespace);
			writer.WriteAttributeString("dimension", "2");
			writer.WriteAttributeString("count", count.ToString());
			for (int index = 0; index < count; index++)
			{
				if (index != 0) { writer.WriteString(" "); }
				Position pos = _Items[index];
				pos.Longitude.WriteXml(writer);
				writer.WriteString(" ");
				pos.Latitude.WriteXml(writer);
			}
			// End POSLIST tag
			writer.WriteEndElement();
		}

		#endregion

		#region System.Collections.Generic.IList<Position>

		/// <summary>
		/// Determines the index of a specific item in the <see cref="T:System.Collections.Generic.IList`1"/>.
		/// </summary>
		/// <param name="item">The object to locate in the <see cref="T:System.Collections.Generic.IList`1"/>.</param>
		/// <returns>The index of <paramref name="item"/> if found in the list; otherwise, -1.</returns>
		public int IndexOf(Position item)
		{
			return _Items.IndexOf(item);
		}
		/// <summary>
		/// Inserts an item to the <see cref="T:System.Collections.Generic.IList`1"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
		/// <param name="item">The object to insert into the <see cref="T:System.Collections.Generic.IList`1"/>.</param>
		public void Insert(int index, Position item)
		{
			_Items.Insert(index, item);
			IsProjectedExtentNeeded = true;
			IsGraphicsPathNeeded = true;
			OnItemAdded(item);
		}
		/// <summary>
		/// Removes the <see cref="T:System.Collections.Generic.IList`1"/> item at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the item to remove.</param>
		public void RemoveAt(int index)
		{
			Position item = _Items[index];
			_Items.RemoveAt(index);
			IsProjectedExtentNeeded = true;
			IsGraphicsPathNeeded = true;
			OnItemRemoved(item);
		}
		/// <summary>
		/// Gets or sets the <see cref="Position"/> object at the specified index.
		/// </summary>
		/// <param name="index">The index of the <see cref="Position"/> to get or set.</param>
		/// <returns>The <see cref="Position"/> object at the specified <paramref name="index"/>.</returns>
		public Position this[int index]
		{
			get
			{
				return _Items[index];
			}
			set
			{
				_Items[index] = value;
				IsProjectedExtentNeeded = true;
				IsGraphicsPathNeeded = true;
			}
		}

		#endregion

		#region System.Collections.Generic.ICollection<Position>

		/// <summary>
		/// Adds an item to the <see cref="T:System.Collections.Generic.ICollection`1" />.
		/// </summary>
		/// <param name="item">The object to add to the <see cref="T:System.Collections.Generic.ICollection`1" />.</param>
		public void Add(Position item)
		{
			_Items.Add(item);

			IsProjectedExtentNeeded = true;
			IsGraphicsPathNeeded = true;
			OnItemAdded(item);
		}
		/// <summary>
		/// Performs additional tasks when an item is added to the list.
		/// </summary>
		/// <param name="location">The position added to the collection.</param>
		protected virtual void OnItemAdded(Position location) {}
		/// <summary>
		/// Performs additional tasks when an item has been removed from the list.
		/// </summary>
		/// <param name="location">The position removed from the collection.</param>
		protected virtual void OnItemRemoved(Position location) {}
		/// <summary>
		/// Adds the elements of the specified collection to the end of the <see cref="T:System.Collections.Generic.ICollection`1" />.
		/// </summary>
		/// <param name="items">The collection whose elements should be added to the end of the <see cref="T:System.Collections.Generic.ICollection`1" />. The collection itself cannot be null.</param>
		public void AddRange(System.Collections.Generic.IEnumerable<Position> items)
		{
			if (items == null) { throw new ArgumentNullException("A line cannot contain any null Position objects."); }
			_Items.AddRange(items);
			IsProjectedExtentNeeded = true;
			IsGraphicsPathNeeded = true;
		}
		/// <summary>
		/// Removes all items from the <see cref="T:System.Collections.Generic.ICollection`1" />.
		/// </summary>
		public void Clear()
		{
			_Items.Clear();
			OverrideProjectedExtent(RectangleF.Empty);
			IsGraphicsPathNeeded = true;
		}
		/// <summary>
		/// Determines whether the <see cref="T:System.Collections.Generic.ICollection`1" /> contains a specific value.
		/// </summary>
		/// <param name="item">The object to locate in the <see cref="T:System.Collections.Generic.ICollection`1" />.</param>
		/// <returns>
		/// true if <paramref name="item" /> is found in the <see cref="T:System.Collections.Generic.ICollection`1" />; otherwise, false.
		/// </returns>
		public bool Contains(Position item)
		{
			return _Items.Contains(item);
		}
		/// <summary>
		/// Copies the elements of the <see cref="T:System.Collections.Generic.ICollection`1" /> to an <see cref="T:System.Array" />, starting at a particular <see cref="T:System.Array" /> index.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="T:System.Array" /> that is the destination of the elements copied from <see cref="T:System.Collections.Generic.ICollection`1" />. The <see cref="T:System.Array" /> must have zero-based indexing.</param>
		/// <param name="arrayIndex">The zero-based index in <paramref name="array" /> at which copying begins.</param>
		public void CopyTo(Position[] array, int arrayIndex)
		{
			_Items.CopyTo(array, arrayIndex);
		}
		/// <summary>
		/// Gets the number of elements contained in the <see cref="T:System.Collections.Generic.ICollection`1" />.
		/// </summary>
		/// <value>The total number of items in the collection.</value>
		/// <returns>
		/// The number of elements contained in the <see cref="T:System.Collections.Generic.ICollection`1" />.
		/// </returns>
		public int Count
		{
			get { return _Items.Count; }
		}
		/// <summary>
		/// Gets a value indicating whether the <see cref="T:System.Collections.Generic.ICollection`1" /> is read-only.
		/// </summary>
		/// <value>Always returns <b>False</b>.</value>
		/// <returns>
		/// false since the collection is not read-only.
		/// </returns>
		public bool IsReadOnly
		{
			get { return false; }
		}
		/// <summary>
		/// Gets if the list has no positions.
		/// </summary>
		/// <value>
		/// <para>True if the there are no vertex locations, otherwise False.</para>
		/// </value>
		public override bool IsEmpty
		{
			get
			{
				return (_Items.Count == 0);
			}
		}
		/// <summary>
		/// Removes the first occurrence of a specific object from the <see cref="T:System.Collections.Generic.ICollection`1" />.
		/// </summary>
		/// <param name="item">The object to remove from the <see cref="T:System.Collections.Generic.ICollection`1" />.</param>
		/// <returns>
		/// true if <paramref name="item" /> was successfully removed from the <see cref="T:System.Collections.Generic.ICollection`1" />; otherwise, false. This method also returns false if <paramref name="item" /> is not found in the original <see cref="T:System.Collections.Generic.ICollection`1" />.
		/// </returns>
		public bool Remove(Position item)
		{
			if (_Items.Remove(item))
			{
				IsProjectedExtentNeeded = true;
				IsGraphicsPathNeeded = true;
				OnItemRemoved(item);
				return true;
			}
			return false;
		}

		#endregion

		#region System.Collections.Generic.IEnumerable<Position>

		/// <summary>
		/// Returns an enumerator that iterates through the list.
		/// </summary>
		/// <returns>A <see cref="IEnumerator{Position}"/> that can be used to iterate through the list.</returns>
		public System.Collections.Generic.IEnumerator<Position> GetEnumerator()
		{
			return _Items.GetEnumerator();
		}

		#endregion

		#region System.Collections.IEnumerable

		///<summary>
		///Returns an enumerator that iterates through a collection.
		///</summary>
		///<returns>
		///An <see cref="T:System.Collections.IEnumerator"></see> object that can be used to iterate through the collection.
		///</returns>
		///<remarks>
		///<see cref="System.Collections.IEnumerable"/> GetEnumerator member.
		///</remarks>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _Items.GetEnumerator();
		}

		#endregion

		#region Casting operators

		/// <summary>
		/// Casts a <see cref="GeographicList"/> instance to an array of positions.
		/// </summary>
		/// <param name="list">The list to cast.</param>
		/// <returns>An array of <see cref="Position"/> objects.</returns>
		public static explicit operator Position[](GeographicList list)
		{
			return list.ToArray();
		}

		#endregion
	}

}
