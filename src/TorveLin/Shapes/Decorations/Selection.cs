/*
 * Keeps a map selection in projected coordinates and paints it over the map: a committed region,
 * an editing shape being dragged out, highlights of selected map objects, and distance rulers. A
 * drag runs StartSelection, then ContinueSelection on each move to rebuild the editing path from
 * the anchor and the cursor, then CommitPoint for each polygon vertex, then CommitSelection, which
 * folds the editing path into the committed path through Add. Add and Select start a thread-pool
 * timer whose CycleColor ticks animate style alphas and repaint. Most members take SyncRoot around
 * the shared paths and lists.
 */
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;
using TorveLin.Shapes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.ComponentModel;

namespace TorveLin.Shapes.Decorations
{
	/// <summary>
	/// Manages and draws selections overlayed on top of the cartographic map.
	/// </summary>
	[DesignTimeVisible(false)]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class Selection : Decoration
	{
		#region Private Members
		/// <summary>
		/// Static, so the origin mode applies to every Selection instance at once.
		/// </summary>
		private static SelectionOrigin _Origin = SelectionOrigin.UpperLeft;
		private UnscaledOutlinedFilledStyle _CommittedSelectionStyle;
		private UnscaledOutlinedFilledStyle _EditingSelectionStyle;
		private UnscaledOutlinedFilledStyle _SelectedPolygonStyle;
		private UnscaledOutlinedStyle _SelectedLineStyle;
		private TextStyle _RulerTextStyle;
		private OutlinedStyle _RulerPenStyle;
		
		/// <summary>
		/// The constructor wraps these pens and brushes in style objects. Dispose releases both the
		/// raw pens and brushes and the styles.
		/// </summary>
		private Pen _CommittedSelectionPen = new Pen(Color.FromArgb(220, Color.Red), 1F);
		private SolidBrush _CommittedSelectionBrush = new SolidBrush(Color.FromArgb(24, Color.Black));
		private Pen _EditingSelectionPen = new Pen(Color.FromArgb(72, Color.Red), 1.5F);
		private SolidBrush _EditingSelectionBrush = new SolidBrush(Color.FromArgb(10, Color.Black));
		private Pen _SelectedPolygonPen = new Pen(Color.FromArgb(210, Color.White), 1.5F);
		private SolidBrush _SelectedItemBrush = new SolidBrush(Color.FromArgb(32, Color.DarkGreen));
		private Pen _SelectedLinePen = new Pen(Color.FromArgb(210, Color.White), 1.5F);
		private Font _RulerTextFont = new Font("Segoe UI", 12, FontStyle.Regular);
		private SolidBrush _RulerTextBrush = new SolidBrush(Color.FromArgb(230, Color.Black));
		private Pen _RulerTextPen = new Pen(Color.FromArgb(230, Color.White), 1.5F);
		private Pen _RulerPen = new Pen(Color.FromArgb(128, Color.Black), 5F);

		/// <summary>
		/// Winding fill makes overlapping subpaths fill as one area instead of cancelling where
		/// they overlap, so several committed shapes draw as their union.
		/// </summary>
		private GraphicsPath _CommittedSelectionPath = new GraphicsPath(FillMode.Winding);
		private GraphicsPath _EditingSelectionPath = new GraphicsPath(FillMode.Winding);
		private GraphicsPath _SelectedPolygonPath = new GraphicsPath(FillMode.Winding);
		private GraphicsPath _SelectedLinePath = new GraphicsPath(FillMode.Winding);
		/// <summary>
		/// Path for the ruler label text, rebuilt in pixel coordinates on every DrawRuler call.
		/// </summary>
		private GraphicsPath _RulerText = new GraphicsPath();
		private GraphicsPath _Ruler = new GraphicsPath();
		private bool _AllowZoom = true;
		private SelectionShape _SelectionShape = SelectionShape.Rectangle;
		/// <summary>
		/// Anchor of the current drag, set by StartSelection. ContinueSelection builds every shape
		/// from this anchor and the current point.
		/// </summary>
		private PointF _CurrentSelectionStartPoint;
		/// <summary>
		/// Ruler endpoints in projected coordinates: start to end is the horizontal ruler, and
		/// start to vertical end is the vertical one.
		/// </summary>
		private PointF _RulerTextStartPoint;
		private PointF _RulerTextEndPoint;
		private PointF _RulerTextVerticalEndPoint;
		private bool _IsRulerVisible;
		private Projection _Projection;
		private bool _IsDrawingNewSelection;
		/// <summary>
		/// Polygon vertices clicked so far; the first one is the drag anchor.
		/// </summary>
		private List<PointF> _PolygonPoints = new List<PointF>();
		private double _DisplayIterator = 180; // "Make Transparent" on init value.
		private Timer _DisplayTimer;
		/// <summary>
		/// Phase used for the selected-item styles. It advances three times as fast as the
		/// committed-region phase.
		/// </summary>
		private double _DisplayIterator2;

		/// <summary>
		/// Taken by the timer callback as well as by callers' methods, because
		/// System.Threading.Timer ticks on a thread-pool thread.
		/// </summary>
		private readonly object SyncRoot = new object();
		/// <summary>
		/// Holds one Polygon for each subpath of the committed path and is rebuilt by
		/// OnSelectionAdded.
		/// </summary>
		private List<Polygon> _SelectionShapes = new List<Polygon>();
		private SearchMode _SearchMode = SearchMode.IsCompletelyContained;
		private List<GeographicObject> _Items = new List<GeographicObject>();
		#endregion

		#region Internal Constructors
		/// <summary>
		/// Constructs a new <see cref="Selection"/> instance, but prevents any outside user from instantiating it.
		/// </summary>
		internal Selection()
		{
			// Prepare the ruler "air arrows" for the ruler line
			_RulerPen.StartCap = LineCap.RoundAnchor;
			// The ruler line starts with a round anchor and ends in an arrow at its end point.
			_RulerPen.EndCap = LineCap.ArrowAnchor;
			_RulerPen.DashStyle = DashStyle.Dot;
			_RulerPenStyle = new OutlinedStyle(_RulerPen);
			// Prepare the committed selection pen, brush, and style
			_CommittedSelectionPen.LineJoin = LineJoin.Round;
			_CommittedSelectionStyle = new UnscaledOutlinedFilledStyle(_CommittedSelectionPen, _CommittedSelectionBrush);
			// Prepare the editing selection pen, brush, and style.
			_EditingSelectionPen.LineJoin = LineJoin.Round;
			_EditingSelectionStyle = new UnscaledOutlinedFilledStyle(_EditingSelectionPen, _EditingSelectionBrush);
			// Prepare the searching region pen, brush, and style.
			_SelectedPolygonPen.LineJoin = LineJoin.Round;
			_SelectedPolygonStyle = new UnscaledOutlinedFilledStyle(_SelectedPolygonPen, _SelectedItemBrush);
			_SelectedLinePen.LineJoin = LineJoin.Round;
			_SelectedLineStyle = new UnscaledOutlinedStyle(_SelectedLinePen);
			// Prepare the ruler text pen, brush, and style
			_RulerTextPen.LineJoin = LineJoin.Round;
			_RulerTextStyle = new OutlinedTextStyle(_RulerTextFont, _RulerTextBrush, _RulerTextPen, LabelAlignment.BottomLeft, LabelAlignmentPrecision.High);
			// Prepare our drawing timer to support our color cycle processing.
			_DisplayTimer = new Timer(CycleColor, null, -1, -1);
			// Prepare the projection
			_Projection = Projection.Default;
			// Clear resets every path and stops the timer, which was created stopped with a due
			// time and period of -1.
			Clear();
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Controls the maximum number of items that can be selected at one time.
		/// </summary>
		/// <exception cref="System.ArgumentOutOfRangeException"/>
		/// <remarks>
		/// The default value is 100.
		/// </remarks>
		private static int _MaximumAllowedSelections = 100;
		/// <summary>
		/// Static and shared by all instances. The Select overloads stop adding items once the
		/// count reaches this cap; zero or a negative value throws.
		/// </summary>
		public static int MaximumSelectedItems
		{
			get { return _MaximumAllowedSelections; }
			set
			{
				if (value <= 0)
					throw new ArgumentOutOfRangeException("MaximumAllowedSearchResults",
						"The maximum search results allowed by a Search method must be greater than zero.");
				_MaximumAllowedSelections = value;
			}
		}

		/// <summary>
		/// Controls the point of origin for new selections.
		/// </summary>
		public static SelectionOrigin Origin
		{
			get { return _Origin; }
			set { _Origin = value; }
		}
		#endregion
		#region Private Methods
		/// <summary>
		/// Each tick advances two phases in radians and wraps them into 0 to 2π. The fill alphas
		/// map sin from -1..1 onto 0..10, and the outline alphas map it onto 255..15, so the two
		/// move in opposite directions. For example, sin 1 gives fill 10 and outline 15, sin 0
		/// gives 5 and 135, and sin -1 gives 0 and 255. A hidden decoration skips the update.
		/// </summary>
		private void CycleColor(Object state)
		{
			try
			{
				if (!Visible)
					return;
				_DisplayIterator += 0.15;
				_DisplayIterator2 += 0.45;
				if (_DisplayIterator > 2 * Math.PI)
					_DisplayIterator %= 2 * Math.PI;
				if (_DisplayIterator2 > 2 * Math.PI)
					_DisplayIterator2 %= 2 * Math.PI;
				double SinDisplayIterator = Math.Sin(_DisplayIterator);
				double SinDisplayIterator2 = Math.Sin(_DisplayIterator2);
				int committedAlpha = Convert.ToInt32(((SinDisplayIterator + 1) * 0.5) * (255 - 245) + 0);
				int outlineAlpha = 255 - Convert.ToInt32(((SinDisplayIterator + 1) * 0.5) * (255 - 15));
				int posteriorAlpha = Convert.ToInt32(((SinDisplayIterator2 + 1) * 0.5) * (255 - 245) + 0);
				int posteriorOutlineAlpha = 255 - Convert.ToInt32(((SinDisplayIterator2 + 1) * 0.5) * (255 - 15));

				// Only the alpha is replaced; Color.FromArgb with a base colour keeps each style's
				// red, green and blue.
				lock (SyncRoot)
				{
					_CommittedSelectionStyle.FillColor = Color.FromArgb(committedAlpha, _CommittedSelectionStyle.FillColor);
					_CommittedSelectionStyle.OutlineColor = Color.FromArgb(outlineAlpha, _CommittedSelectionStyle.OutlineColor);
					_SelectedPolygonStyle.FillColor = Color.FromArgb(posteriorAlpha, _SelectedPolygonStyle.FillColor);
					_SelectedPolygonStyle.OutlineColor = Color.FromArgb(posteriorOutlineAlpha, _SelectedPolygonStyle.OutlineColor);
					_SelectedLineStyle.OutlineColor = Color.FromArgb(posteriorOutlineAlpha, _SelectedLineStyle.OutlineColor);
				}
				// Refresh is called outside the lock. The catch blocks swallow any exception from
				// a tick, including one caused by fields nulled during Dispose, so nothing escapes
				// the timer callback.
				Refresh();
			}
			catch (NullReferenceException)
			{ /* Pass. */ }
			catch
			{
			}
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Modifies the committed selection area by taking a snapshot of the current copy,
		/// adding the shape, and commiting the new selection region onto the committed selection area.
		/// </summary>
		public void Add(GraphicsPath path)
		{
			// A last point type equal to plain Line means the figure ends open, because a closed
			// figure carries the CloseSubpath flag on its last type. The path needs at least one
			// point, since index PointCount - 1 is read.
			if (path.PathTypes[path.PointCount - 1] == (byte)PathPointType.Line)
			{
				GraphicsPath lineEndedPath = path.Clone() as GraphicsPath;
				// AddPath with connect set to false starts a new figure, so each added shape stays
				// a separate subpath.
				lock (SyncRoot)
					_CommittedSelectionPath.AddPath(lineEndedPath, false);
				lineEndedPath.Dispose();
				OnSelectionAdded();
			}
			else
			{
				lock (SyncRoot)
					_CommittedSelectionPath.AddPath(path, false);
				OnSelectionAdded();
			}
			// Each add restarts the colour cycle: the first tick comes after 50 ms, then one every
			// 50 ms.
			_DisplayTimer.Change(50, 50);
		}
		/// <summary>
		/// Rebuilds the whole polygon list from the committed path. Each subpath's points go
		/// through Projection.ToPosition into one Polygon, so a committed rectangle plus a circle
		/// give two polygons.
		/// </summary>
		private void OnSelectionAdded()
		{
			lock (SyncRoot)
			{
				GraphicsPathIterator iterator = new GraphicsPathIterator(_CommittedSelectionPath);
				_SelectionShapes.Clear();
				for (Int32 i = 0; i < iterator.SubpathCount; i++)
				{
					GraphicsPath subpath = new GraphicsPath();
					Boolean isClosed;
					iterator.NextSubpath(subpath, out isClosed);
					_SelectionShapes.Add(new Polygon(Projection, TorveLin.Drawing.Styles.Style.Default, Percent.Zero, Projection.ToPosition(subpath.PathPoints)));
					subpath.Dispose();
				}
				iterator.Dispose();
			}
		}
		/// <summary>
		/// A GeographicPath contributes its own outline; any other object contributes the rectangle
		/// of its projected extent.
		/// </summary>
		public void Add(GeographicObject item)
		{
			GeographicPath path = item as GeographicPath;
			if (path != null)
			{
				Add(path.GetGraphicsPath());
				return;
			}

			GraphicsPath rectanglePath = new GraphicsPath();
			rectanglePath.AddRectangle(item.ProjectedExtent);
			Add(rectanglePath);
			rectanglePath.Dispose();
		}
		/// <summary>
		/// Clears and disposed all selection and searching resources.
		/// </summary>
		protected override void Dispose(Boolean disposing)
		{
			// Drawing resources are released whether or not disposing is true. Each field is
			// nulled afterwards, so a repeated Dispose skips it.
			if (_CommittedSelectionBrush != null)
			{
				_CommittedSelectionBrush.Dispose();
				_CommittedSelectionBrush = null;
			}
			if (_CommittedSelectionPath != null)
			{
				_CommittedSelectionPath.Dispose();
				_CommittedSelectionPath = null;
			}
			if (_CommittedSelectionPen != null)
			{
				_CommittedSelectionPen.Dispose();
				_CommittedSelectionPen = null;
			}
			if (_CommittedSelectionStyle != null)
			{
				_CommittedSelectionStyle.Dispose();
				_CommittedSelectionStyle = null;
			}
			// After this no new ticks start. A tick already running may meet fields that have been
			// nulled, and CycleColor swallows the resulting exception.
			if (_DisplayTimer != null)
			{
				_DisplayTimer.Dispose();
				_DisplayTimer = null;
			}
			if (_EditingSelectionBrush != null)
			{
				_EditingSelectionBrush.Dispose();
				_EditingSelectionBrush = null;
			}
			if (_EditingSelectionPath != null)
			{
				_EditingSelectionPath.Dispose();
				_EditingSelectionPath = null;
			}
			if (_EditingSelectionPen != null)
			{
				_EditingSelectionPen.Dispose();
				_EditingSelectionPen = null;
			}
			if (_EditingSelectionStyle != null)
			{
				_EditingSelectionStyle.Dispose();
				_EditingSelectionStyle = null;
			}
			if (_Ruler != null)
			{
				_Ruler.Dispose();
				_Ruler = null;
			}
			if (_RulerPen != null)
			{
				_RulerPen.Dispose();
				_RulerPen = null;
			}
			if (_RulerPenStyle != null)
			{
				_RulerPenStyle.Dispose();
				_RulerPenStyle = null;
			}
			if (_RulerText != null)
			{
				_RulerText.Dispose();
				_RulerText = null;
			}
			if (_RulerTextBrush != null)
			{
				_RulerTextBrush.Dispose();
				_RulerTextBrush = null;
			}
			if (_RulerTextFont != null)
			{
				_RulerTextFont.Dispose();
				_RulerTextFont = null;
			}
			if (_RulerTextPen != null)
			{
				_RulerTextPen.Dispose();
				_RulerTextPen = null;
			}
			if (_RulerTextStyle != null)
			{
				_RulerTextStyle.Dispose();
				_RulerTextStyle = null;
			}
			if (_SelectedItemBrush != null)
			{
				_SelectedItemBrush.Dispose();
				_SelectedItemBrush = null;
			}

			if (_SelectedPolygonPen != null)
			{
				_SelectedPolygonPen.Dispose();
				_SelectedPolygonPen = null;
			}
			if (_SelectedPolygonPath != null)
			{
				_SelectedPolygonPath.Dispose();
				_SelectedPolygonPath = null;
			}
			if (_SelectedPolygonStyle != null)
			{
				_SelectedPolygonStyle.Dispose();
				_SelectedPolygonStyle = null;
			}

			if (_SelectedLinePath != null)
			{
				_SelectedLinePath.Dispose();
				_SelectedLinePath = null;
			}
			if (_SelectedLineStyle != null)
			{
				_SelectedLineStyle.Dispose();
				_SelectedLineStyle = null;
			}

			// The lists and the projection are dropped only on an explicit dispose.
			if (disposing)
			{
				// Free lists and shared members.
				if (_Items != null)
				{
					try { _Items.Clear(); }
					catch { /* Pass. */ }
					finally { _Items = null; }
				}
				if (_SelectionShapes != null)
				{
					try { _SelectionShapes.Clear(); }
					catch { /* Pass. */ }
					finally { _SelectionShapes = null; }
				}
				if (_PolygonPoints != null)
				{
					_PolygonPoints.Clear();
					_PolygonPoints = null;
				}
				_Projection = null;
			}
			// Call the base class dispose method.
			base.Dispose(disposing);
		}

		public override String ToString(String format, IFormatProvider formatProvider)
		{
			// IsEmpty also checks the editing path. So a shape still being drawn, with nothing
			// committed, makes this report "(0 shapes)".
			if (IsEmpty)
				return "(Empty)";
			// Counts the subpaths of the committed path, so one rectangle plus one ellipse give
			// "(2 shapes)".
			GraphicsPathIterator i = new GraphicsPathIterator(_CommittedSelectionPath);
			int count = i.SubpathCount;
			i.Dispose();
			if (count == 1)
				return "(1 shape)";
			return "(" + count.ToString() + " shapes)";
		}

		/// <summary>
		/// Draws the <see cref="Selection"/> onto the paramter.
		/// </summary>
		protected override void OnPaint(GraphicsContext context)
		{
			lock (SyncRoot)
			{
				// All selection paths hold projected coordinates, and context.Transform maps them
				// to pixels. Each later layer paints over the earlier ones, in this order:
				// selected polygons, selected lines, committed region, editing shape, rulers.
				context.Graphics.Transform = context.Transform;

				if (_SelectedPolygonPath.PointCount != 0)
				{
					RectangleF bounds = _SelectedPolygonPath.GetBounds();
					// Each layer is skipped when it has no points or when its bounds miss the
					// visible projected extent.
					if (bounds.IntersectsWith(context.ProjectedExtent))
					{
						_SelectedPolygonStyle.InvokePaintStarted(context);
						_SelectedPolygonStyle.InvokePaint(context, _SelectedPolygonPath);
					}
				}

				if (_SelectedLinePath.PointCount != 0)
				{
					RectangleF bounds = _SelectedLinePath.GetBounds();
					if (bounds.IntersectsWith(context.ProjectedExtent))
					{
						_SelectedLineStyle.InvokePaintStarted(context);
						_SelectedLineStyle.InvokePaint(context, _SelectedLinePath);
					}
				}

				if (_CommittedSelectionPath.PointCount != 0)
				{
					RectangleF bounds = _CommittedSelectionPath.GetBounds();
					if (bounds.IntersectsWith(context.ProjectedExtent))
					{
						_CommittedSelectionStyle.InvokePaintStarted(context);
						_CommittedSelectionStyle.InvokePaint(context, _CommittedSelectionPath);
					}
				}
				if (_EditingSelectionPath.PointCount != 0)
				{
					RectangleF bounds = _EditingSelectionPath.GetBounds();
					if (bounds.IntersectsWith(context.ProjectedExtent))
					{
						_EditingSelectionStyle.InvokePaintStarted(context);
						_EditingSelectionStyle.InvokePaint(context, _EditingSelectionPath);
					}
				}
				// Rulers show from StartSelection until CommitSelection, and only while at least
				// one endpoint is in view.
				if (_IsRulerVisible)
				{
					RectangleF projectedCanvasExtent = context.ProjectedExtent;
					if (projectedCanvasExtent.Contains(_RulerTextStartPoint) ||
						projectedCanvasExtent.Contains(_RulerTextEndPoint))
					{
						switch (_SelectionShape)
						{
							// A circle gets a single ruler for its radius: from the centre to the
							// right edge with UpperLeft origin, or to the cursor with Center
							// origin.
							case SelectionShape.Circle:
								DrawRuler(context, _RulerTextStartPoint, _RulerTextEndPoint);
								break;
							// Rectangular and elliptical shapes get both a horizontal and a
							// vertical ruler.
							case SelectionShape.Ellipse:
							case SelectionShape.Square:
							case SelectionShape.Rectangle:
								DrawRuler(context, _RulerTextStartPoint, _RulerTextEndPoint);
								DrawRuler(context, _RulerTextStartPoint, _RulerTextVerticalEndPoint);
								break;
							// A polygon gets a ruler from its last committed vertex to the cursor.
							// Once more than one vertex exists, it also gets a ruler from the
							// first vertex to the cursor.
							case SelectionShape.Polygon:
								DrawRuler(context, _RulerTextStartPoint, _RulerTextEndPoint);
								if (_PolygonPoints.Count > 1)
									DrawRuler(context, _PolygonPoints[0], _RulerTextEndPoint);
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns whether any selection shapes currently exist.
		/// </summary>
		[Category("Behavior")]
		[Description("Returns whether any selection shapes currently exist.")]
		[Browsable(true)]
		[Localizable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Boolean IsEmpty
		{
			get
			{
				Boolean isEmpty;
				lock (SyncRoot)
					isEmpty = _CommittedSelectionPath.PointCount == 0 && _EditingSelectionPath.PointCount == 0;
				return isEmpty;
			}
		}
		/// <summary>
		/// Gets and sets the style for committed selections.
		/// </summary>
		/// <exception cref="ArgumentNullException"/>
		public UnscaledOutlinedFilledStyle CommittedSelectionStyle
		{
			get { return _CommittedSelectionStyle; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Style", "The style used to paint selections cannot be null.");
				// CycleColor rewrites this style's fill and outline alpha on every tick, so a
				// style assigned here is animated in place.
				_CommittedSelectionStyle = value;
			}
		}
		/// <summary>
		/// Gets and sets the style for existing selections.
		/// </summary>
		/// <exception cref="ArgumentNullException"/>
		public UnscaledOutlinedFilledStyle EditingSelectionStyle
		{
			get { return _EditingSelectionStyle; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("ExistingSelectionStyle", "The style used to paint existing selections cannot be null.");
				// CycleColor does not touch the editing style, so it keeps its colours.
				_EditingSelectionStyle = value;
			}
		}
		/// <summary>
		/// Gets and sets the style for selection ruler text.
		/// </summary>
		/// <exception cref="ArgumentNullException"/>
		public TextStyle RulerTextStyle
		{
			get { return _RulerTextStyle; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("RulerTextStyle", "The style used to paint ruler text cannot be null.");
				// DrawRuler takes the label font from this style.
				_RulerTextStyle = value;
			}
		}
		/// <summary>
		/// Gets and sets the style for selection ruler lines.
		/// </summary>
		/// <exception cref="ArgumentNullException"/>
		public OutlinedStyle RulerStyle
		{
			get { return _RulerPenStyle; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("RulerStyle", "The style used to paint rulers cannot be null.");
				_RulerPenStyle = value;
			}
		}
		internal RectangleF ProjectedExtent
		{
			get
			{
				RectangleF bounds;
				// Covers only the committed path; a shape still being drawn is not included.
				lock(SyncRoot)
					bounds = _CommittedSelectionPath.GetBounds();
				return bounds;
			}
		}
		/// <summary>
		/// Gets and sets whether clicking on a selection causes the map to zoom.
		/// </summary>
		[Category("Behavior")]
		[Description("Controls whether clicking on a selection causes the map to zoom.")]
		[Browsable(true)]
		[Localizable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Boolean AllowZoom
		{
			get { return _AllowZoom; }
			set{ _AllowZoom = value; }
		}
		/// <summary>
		/// Controls the shape of new selections.
		/// </summary>
		[DefaultValue(typeof(SelectionShape), "Rectangle")]
		[Category("Behavior")]
		[Description("Controls the shape of new selections.")]
		[Browsable(true)]
		[Localizable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SelectionShape SelectionShape
		{
			get { return _SelectionShape; }
			set
			{
				if(_SelectionShape.Equals(value))
					return;
				// Changing the shape first commits any shape in progress through CommitSelection.
				_SelectionShape = value;
				CommitSelection();
			}
		}

		/// <summary>
		/// When true, DrawRuler converts distances with ToLocalUnitType and ignores DistanceUnit.
		/// </summary>
		private Boolean _IsDistanceUnitAutomatic = true;
		/// <summary>
		/// Controls whether the distance unit for labels is calculated automatically.
		/// </summary>
		[Description("Controls whether the distance unit for labels is calculated automatically.")]
		[Category("Behavior")]
		[Browsable(true)]
		[Localizable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Boolean IsDistanceUnitAutomatic
		{
			get { return _IsDistanceUnitAutomatic; }
			set { _IsDistanceUnitAutomatic = value; }
		}

		/// <summary>
		/// DrawRuler uses this unit only when IsDistanceUnitAutomatic is false.
		/// </summary>
		private DistanceUnit _LabelDistanceUnit;
		/// <summary>
		/// Controls the distance unit used for labels when selections are being drawn.
		/// </summary>
		[Description("Controls the distance unit used for labels when selections are being drawn.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Behavior")]
		[Localizable(false)]
		public DistanceUnit DistanceUnit
		{
			get { return _LabelDistanceUnit; }
			set { _LabelDistanceUnit = value; }
		}
		/// <summary>
		/// Determines whether the user is in the the middle of drawing a new selection.
		/// </summary>
		public Boolean IsDrawingNewSelection
		{
			get
			{
				return _IsDrawingNewSelection;
			}
		}
		/// <summary>
		/// Returns whether the specified location is contained within the selected region, using projected coordinates.
		/// </summary>
		/// <param name="projectedCoordinate">The projected coordinate to test for whether it is visible.</param>
		public Boolean IsVisible(PointF projectedCoordinate)
		{
			lock(SyncRoot)
			{
				if (_CommittedSelectionPath == null || (_CommittedSelectionPath.PointCount == 0 && _EditingSelectionPath.PointCount == 0))
					return false;

				bool isVisible = false;
				// The committed path is tested first. The editing path is tested only when the
				// committed path does not enclose the point.
				if (_CommittedSelectionPath.PointCount != 0)
					isVisible = PolyMath.IsEnclosing(_CommittedSelectionPath.PathPoints, true, projectedCoordinate);

				if(!isVisible && _EditingSelectionPath.PointCount != 0)
					isVisible = PolyMath.IsEnclosing(_EditingSelectionPath.PathPoints, false, projectedCoordinate);
				return isVisible;
			}
		}

		/// <summary>
		/// Commits and clears the current selection operation.
		/// </summary>
		/// <remarks>
		/// This method has no effect if nothing has been selected.
		/// </remarks>
		public void CommitSelection()
		{
			// Commit the selection so that we are no longer drawing new selections.
			lock (SyncRoot)
			{
				// Committing needs more than two points, so a polygon drag holding only the anchor
				// and the cursor is dropped. Add takes SyncRoot again, which works because Monitor
				// locks are reentrant on the same thread. When nothing is committed and nothing is
				// added, the timer stops.
				if (_EditingSelectionPath.PointCount > 2)
					Add(_EditingSelectionPath);
				else if(_CommittedSelectionPath.PointCount == 0)
					_DisplayTimer.Change(-1, -1); // Disable

				_EditingSelectionPath.Reset();
				_IsDrawingNewSelection = false;
				_Ruler.Reset();
				_RulerText.Reset();
				_RulerTextStartPoint = PointF.Empty;
				_RulerTextEndPoint = PointF.Empty;
				_RulerTextVerticalEndPoint = PointF.Empty;
				_IsRulerVisible = false;

				// Rest the current drawing color iterator cycle.
				_DisplayIterator = 207;

			}
			// The repaint is requested after the lock is released.
			Refresh();
		}
		/// <summary>
		/// Drops the selected items and their highlight paths but keeps the committed region and
		/// leaves the timer running. It does not request a repaint.
		/// </summary>
		public void ClearSelectedItems()
		{
			lock (SyncRoot)
			{
				_Items.Clear();
				_SelectedPolygonPath.Reset();
				_SelectedLinePath.Reset();
			}
		}
		/// <summary>
		/// Clears the current selection and the current list of selected shapes.
		/// </summary>
		public void Clear()
		{
			// Called by the constructor and by the Projection setter. The polygon vertex list is
			// left as it is, because StartSelection clears it for the next polygon. No repaint is
			// requested.
			lock (SyncRoot)
			{
				_CommittedSelectionPath.Reset();
				_EditingSelectionPath.Reset();
				_Items.Clear();
				_SelectedPolygonPath.Reset();
				_SelectedLinePath.Reset();
				_Ruler.Reset();
				_RulerText.Reset();
				_RulerTextStartPoint = PointF.Empty;
				_RulerTextEndPoint = PointF.Empty;
				_RulerTextVerticalEndPoint = PointF.Empty;
				_SelectionShapes.Clear();
				_DisplayTimer.Change(-1, -1); // Disable
			}
		}
		/// <summary>
		/// Returns the current list of selected items in the map.
		/// </summary>
		[Category("Search")]
		[Description("Returns the current list of selected items in the map.")]
		[Browsable(true)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Localizable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<GeographicObject> Items
		{
			// Returns the live list, not a copy. Select and Clear change it under the lock, while
			// callers read it outside the lock.
			get
			{
				List<GeographicObject> items;
				lock (SyncRoot)
					items = _Items;
				return items;
			}
		}

		internal Projection Projection
		{
			get { return _Projection; }
			set
			{
				// Any value is accepted while no projection is set. A different projection clears
				// every path, because their points are in the old projection's coordinates.
				if (_Projection != null && _Projection.Equals(value))
					return;
				_Projection = value;
				Clear();
			}
		}

		/// <summary>
		/// Returns the non-zero angle from one point to another.
		/// </summary>
		private Double LineAngle(PointF point1, PointF point2)
		{
			// Degrees from Atan2 plus 90, so the result falls between -90 and 270. For example, dx
			// 1 and dy 0 give 90, and dx 0 and dy 1 give 180.
			Double dx = point2.X - point1.X;
			Double dy = point2.Y - point1.Y;
			return 90 + (180 / Math.PI) * Math.Atan2(dy, dx);
		}

		/// <summary>
		/// Sets the current selection to the specified shapes.
		/// </summary>
		public void Select(IList<GeographicObject> items)
		{
			// A selection already at the cap returns at once, without starting the timer or
			// requesting a repaint.
			lock (SyncRoot)
			{
				// Eject if we've reached the maximum of items allowed.
				if (_Items.Count >= MaximumSelectedItems)
					return;

				// Iterate through the shapes and add them to the list of shapes.
				Int32 maximum = items.Count;
				// The loop also stops when the cap is reached partway through the list. With a cap
				// of 100, 98 items selected and 5 new items, only the first 2 new items are added.
				// Items already selected are skipped by a linear Contains.
				for (Int32 i = 0; i < maximum && _Items.Count < MaximumSelectedItems; i++)
				{
					GeographicObject item = items[i];
					if (!_Items.Contains(item))
					{
						_Items.Add(item);
						GeographicPath gp = item as GeographicPath;
						if (gp == null)
							_SelectedPolygonPath.AddRectangle(item.ProjectedExtent);
						else
						{
							GraphicsPath path = gp.GetGraphicsPath();
							// A path whose last type is plain Line is open and goes to the line
							// highlight; closed or empty paths go to the filled polygon highlight.
							// Objects that are not a GeographicPath add their projected extent
							// rectangle instead.
							if (path.PointCount != 0 && path.PathTypes[path.PointCount - 1] == (byte)PathPointType.Line)
								_SelectedLinePath.AddPath(path, false);
							else
								_SelectedPolygonPath.AddPath(path, false);
						}
					}
				}
				// After every call the whole list is re-sorted with ZOrderReverseComparison.
				_Items.Sort(new Comparison<GeographicObject>(GeographicObject.ZOrderReverseComparison));
			}
			_DisplayTimer.Change(50, 50);
			Refresh();
		}

		/// <summary>
		/// Sets the current selection to the specified shapes.
		/// </summary>
		public void Select(IEnumerable<GeographicObject> items)
		{
			lock (SyncRoot)
			{
				// Eject if we've reached the maximum of items allowed.
				if (_Items.Count >= MaximumSelectedItems)
					return;

				// Follows the same rules as the IList overload. The cap is checked before each
				// item, so enumeration stops as soon as the cap is reached.
				foreach (GeographicObject geo in items)
				{
					if (_Items.Count >= MaximumSelectedItems)
						break;
					if (!_Items.Contains(geo))
					{
						_Items.Add(geo);
						GeographicPath gp = geo as GeographicPath;
						if (gp == null)
							_SelectedPolygonPath.AddRectangle(geo.ProjectedExtent);
						else
						{
							GraphicsPath path = gp.GetGraphicsPath();
							if (path.PointCount != 0 && path.PathTypes[path.PointCount - 1] == (byte)PathPointType.Line)
								_SelectedLinePath.AddPath(path, false);
							else
								_SelectedPolygonPath.AddPath(path, false);
						}
					}
				}
				_Items.Sort(new Comparison<GeographicObject>(GeographicObject.ZOrderReverseComparison));
			}

			_DisplayTimer.Change(50, 50);
			Refresh();
		}
		/// <summary>
		/// Sets the current selection to the specified shape.
		/// </summary>
		public void Select(GeographicObject item)
		{
			lock (SyncRoot)
			{
				// Eject if we've reached the maximum of items allowed.
				if (_Items.Count >= MaximumSelectedItems)
					return;
				// A duplicate returns without a repaint. This overload sorts the list before
				// adding the highlight path.
				if (_Items.Contains(item))
					return;
				_Items.Add(item);
				_Items.Sort(new Comparison<GeographicObject>(GeographicObject.ZOrderReverseComparison));
				
				GeographicPath gp = item as GeographicPath;
				if (gp == null)
					_SelectedPolygonPath.AddRectangle(item.ProjectedExtent);
				else
				{
					GraphicsPath path = gp.GetGraphicsPath();
					if (path.PathTypes[path.PointCount - 1] == (byte)PathPointType.Line)
					{
						System.Drawing.Drawing2D.GraphicsPath linePath = path.Clone() as System.Drawing.Drawing2D.GraphicsPath;
						_SelectedLinePath.AddPath(linePath, false); // no need for connection line
						linePath.Dispose();
					}
					else
						_SelectedPolygonPath.AddPath(path, false);
				}
				// Here the timer restarts inside the lock, while Refresh runs outside it.
				_DisplayTimer.Change(50, 50);
			}
			Refresh();
		}

		/// <summary>
		/// Called as the selection begins
		/// </summary>
		public void StartSelection(PointF projectedCoordinate)
		{
			// The drawing and ruler flags are set first, so the next paint already shows rulers.
			_IsRulerVisible = true;
			_IsDrawingNewSelection = true;
			// If the user attempts to select multiple shapes by holding the mouse button down (with SHIFT), there may be left over path points.
			if (_EditingSelectionPath.PointCount != 0)
			{
				// Any leftover editing shape is committed before the new drag resets the editing
				// path, so that shape is kept.
				Add(_EditingSelectionPath);
				_EditingSelectionPath.Reset();
				_Ruler.Reset();
				_RulerText.Reset();
			}
			// All ruler points collapse onto the anchor until the first ContinueSelection call.
			_CurrentSelectionStartPoint = projectedCoordinate;
			_RulerTextStartPoint = projectedCoordinate;
			_RulerTextEndPoint = projectedCoordinate;
			_RulerTextVerticalEndPoint = projectedCoordinate;

			// A polygon starts a fresh vertex list, with the anchor as its first vertex.
			if (_SelectionShape == SelectionShape.Polygon)
			{
				_PolygonPoints.Clear();
				_PolygonPoints.Add(projectedCoordinate);
			}
		}

		/// <summary>
		/// Continues the selection and prepares land oout the shape.
		/// </summary>
		public void ContinueSelection(PointF projectedCoordinate)
		{
			lock (SyncRoot)
			{
				// Each move rebuilds the editing shape and the rulers from scratch, using only the
				// anchor and this point.
				_EditingSelectionPath.Reset();
				_Ruler.Reset();
				_RulerText.Reset();
				_IsDrawingNewSelection = true;

				switch(_SelectionShape)
				{
					case SelectionShape.Circle:
						switch(_Origin)
						{
							case SelectionOrigin.UpperLeft:
								// The circle fits a square whose side is the larger of |dx| and
								// |dy|, extended from the anchor toward the cursor's side. For
								// example, anchor (10,10) and cursor (4,13) give a side of 6 to
								// the west and south, so the bounds are 4..10 by 10..16.
								float deltaX = Math.Abs(projectedCoordinate.X - _CurrentSelectionStartPoint.X);
								float deltaY = Math.Abs(projectedCoordinate.Y - _CurrentSelectionStartPoint.Y);
								float squareSize = Math.Max(deltaX, deltaY);

								PointF topLeft = PointF.Empty;
								PointF bottomRight = PointF.Empty;

								// Find the closest square bounding corners given the new coordinate.
								if (projectedCoordinate.X < _CurrentSelectionStartPoint.X) // West
								{
									topLeft.X = _CurrentSelectionStartPoint.X - squareSize;
									bottomRight.X = _CurrentSelectionStartPoint.X;
								}
								else // East
								{
									topLeft.X = _CurrentSelectionStartPoint.X;
									bottomRight.X = _CurrentSelectionStartPoint.X + squareSize;
								}

								if (projectedCoordinate.Y < _CurrentSelectionStartPoint.Y) // North
								{
									topLeft.Y = _CurrentSelectionStartPoint.Y - squareSize;
									bottomRight.Y = _CurrentSelectionStartPoint.Y;
								}
								else // South
								{
									topLeft.Y = _CurrentSelectionStartPoint.Y;
									bottomRight.Y = _CurrentSelectionStartPoint.Y + squareSize;
								}
  

								_EditingSelectionPath.AddEllipse(RectangleF.FromLTRB(topLeft.X,
									topLeft.Y,
									bottomRight.X,
									bottomRight.Y));

								// The rulers run from the square's centre, (7,13) in that example,
								// to its right edge (10,13), and vertically to (7,16).
								_RulerTextStartPoint = new PointF((bottomRight.X + topLeft.X) * 0.5f,
									(bottomRight.Y + topLeft.Y) * 0.5f);
								_RulerTextEndPoint = new PointF(bottomRight.X,
									(bottomRight.Y + topLeft.Y) * 0.5f);
								_RulerTextVerticalEndPoint = new PointF((bottomRight.X + topLeft.X) * 0.5f, bottomRight.Y);
								break;
							case SelectionOrigin.Center:
								// With Center origin the radius is the straight-line distance from
								// anchor to cursor: anchor (0,0) and cursor (3,4) give 5, so the
								// bounds are -5..5 on both axes. The ruler start stays at the
								// anchor set by StartSelection.
								Func<Single, Single, Single> hypotenuse =
									(X, Y) => (Single)Math.Sqrt(Math.Pow(Convert.ToDouble(X), 2) + Math.Pow(Convert.ToDouble(Y), 2));

								// Calculate the radius which is the net distance between x and y coordinates.
								Single radius = hypotenuse((projectedCoordinate.X - _CurrentSelectionStartPoint.X),
									(projectedCoordinate.Y - _CurrentSelectionStartPoint.Y));

								// Calculate the left and right bounds.
								topLeft = new PointF(_CurrentSelectionStartPoint.X - radius, _CurrentSelectionStartPoint.Y - radius);
								bottomRight = new PointF(_CurrentSelectionStartPoint.X + radius, _CurrentSelectionStartPoint.Y + radius);
								_EditingSelectionPath.AddEllipse(new RectangleF(topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y));

								_RulerTextEndPoint = projectedCoordinate;
								break;
						}
						break;
					case SelectionShape.Ellipse:
						switch (_Origin)
						{
							case SelectionOrigin.UpperLeft:
								// The ellipse fills the box spanned by the anchor and the cursor,
								// on whichever side of the anchor the cursor lies.
								_EditingSelectionPath.AddEllipse(RectangleF.FromLTRB(
									Math.Min(_CurrentSelectionStartPoint.X, projectedCoordinate.X),
									Math.Min(_CurrentSelectionStartPoint.Y, projectedCoordinate.Y),
									Math.Max(projectedCoordinate.X, _CurrentSelectionStartPoint.X),
									Math.Max(projectedCoordinate.Y, _CurrentSelectionStartPoint.Y)));
								_RulerTextStartPoint = new PointF((_CurrentSelectionStartPoint.X + projectedCoordinate.X) * 0.5f,
									(_CurrentSelectionStartPoint.Y + projectedCoordinate.Y) * 0.5f);
								_RulerTextEndPoint = new PointF(projectedCoordinate.X, (_CurrentSelectionStartPoint.Y + projectedCoordinate.Y) * 0.5f);
								_RulerTextVerticalEndPoint = new PointF(_RulerTextStartPoint.X, projectedCoordinate.Y);
								break;
							case SelectionOrigin.Center:
								// Center origin mirrors the cursor about the anchor: anchor
								// (10,10) and cursor (14,12) give bounds 6..14 by 8..12. The ruler
								// start stays at the anchor, which is the ellipse's centre.
								Single deltaX = projectedCoordinate.X - _CurrentSelectionStartPoint.X;
								Single deltaY = projectedCoordinate.Y - _CurrentSelectionStartPoint.Y;

								// Calculate the left and right bounds.
								PointF topLeft = new PointF(_CurrentSelectionStartPoint.X - deltaX, _CurrentSelectionStartPoint.Y - deltaY);
								PointF bottomRight = new PointF(_CurrentSelectionStartPoint.X + deltaX, _CurrentSelectionStartPoint.Y + deltaY);
								_EditingSelectionPath.AddEllipse(new RectangleF(topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y));

								_RulerTextEndPoint = new PointF(bottomRight.X, (bottomRight.Y + topLeft.Y) * 0.5f);
								_RulerTextVerticalEndPoint = new PointF((bottomRight.X + topLeft.X) * 0.5f, bottomRight.Y);					break;
						}
						break;
					case SelectionShape.Square:
						switch (_Origin)
						{
							case SelectionOrigin.UpperLeft:
								// Uses the same square fit as the UpperLeft circle, drawn as a
								// rectangle instead of an ellipse.
								float deltaX = Math.Abs(projectedCoordinate.X - _CurrentSelectionStartPoint.X);
								float deltaY = Math.Abs(projectedCoordinate.Y - _CurrentSelectionStartPoint.Y);
								float squareSize = Math.Max(deltaX, deltaY);

								PointF topLeft = PointF.Empty;
								PointF bottomRight = PointF.Empty;

								// Find the closest square bounding corners given the new coordinate.
								if (projectedCoordinate.X < _CurrentSelectionStartPoint.X) // West
								{
									topLeft.X = _CurrentSelectionStartPoint.X - squareSize;
									bottomRight.X = _CurrentSelectionStartPoint.X;
								}
								else // East
								{
									topLeft.X = _CurrentSelectionStartPoint.X;
									bottomRight.X = _CurrentSelectionStartPoint.X + squareSize;
								}

								if (projectedCoordinate.Y < _CurrentSelectionStartPoint.Y) // North
								{
									topLeft.Y = _CurrentSelectionStartPoint.Y - squareSize;
									bottomRight.Y = _CurrentSelectionStartPoint.Y;
								}
								else // South
								{
									topLeft.Y = _CurrentSelectionStartPoint.Y;
									bottomRight.Y = _CurrentSelectionStartPoint.Y + squareSize;
								}


								_EditingSelectionPath.AddRectangle(RectangleF.FromLTRB(topLeft.X,
									topLeft.Y,
									bottomRight.X,
									bottomRight.Y));

								_RulerTextStartPoint = new PointF((bottomRight.X + topLeft.X) * 0.5f,
									(bottomRight.Y + topLeft.Y) * 0.5f);
								_RulerTextEndPoint = new PointF(bottomRight.X,
									(bottomRight.Y + topLeft.Y) * 0.5f);
								_RulerTextVerticalEndPoint = new PointF((bottomRight.X + topLeft.X) * 0.5f, bottomRight.Y);
								break;
							case SelectionOrigin.Center:
								// A Center square has a side twice the larger of |dx| and |dy| and
								// is centred on the anchor. For example, anchor (10,10) and cursor
								// (13,8) give a half side of 3, so the bounds are 7..13 on both
								// axes.
								deltaX = Math.Abs(projectedCoordinate.X - _CurrentSelectionStartPoint.X);
								deltaY = Math.Abs(projectedCoordinate.Y - _CurrentSelectionStartPoint.Y);
								squareSize = Math.Max(deltaX, deltaY);

								// Calculate the left and right bounds.
								topLeft = new PointF(_CurrentSelectionStartPoint.X - squareSize,
									_CurrentSelectionStartPoint.Y - squareSize);
								bottomRight = new PointF(_CurrentSelectionStartPoint.X + squareSize,
									_CurrentSelectionStartPoint.Y + squareSize);
								_EditingSelectionPath.AddRectangle(RectangleF.FromLTRB(Math.Min(topLeft.X, bottomRight.X),
									Math.Min(topLeft.Y, bottomRight.Y),
									Math.Max(topLeft.X, bottomRight.X),
									Math.Max(topLeft.Y, bottomRight.Y)));

								_RulerTextEndPoint = new PointF(bottomRight.X, (bottomRight.Y + topLeft.Y) * 0.5f);
								_RulerTextVerticalEndPoint = new PointF((bottomRight.X + topLeft.X) * 0.5f, bottomRight.Y);

								break;
						}
						break;
					case SelectionShape.Rectangle:
						switch (_Origin)
						{
							case SelectionOrigin.UpperLeft:
								// The box spanned by anchor and cursor is normalised with Min and
								// Max, so dragging in any direction gives a positive size.
								_EditingSelectionPath.AddRectangle(RectangleF.FromLTRB(
									Math.Min(_CurrentSelectionStartPoint.X, projectedCoordinate.X),
									Math.Min(_CurrentSelectionStartPoint.Y, projectedCoordinate.Y),
									Math.Max(projectedCoordinate.X, _CurrentSelectionStartPoint.X),
									Math.Max(projectedCoordinate.Y, _CurrentSelectionStartPoint.Y)));
								// The horizontal ruler runs from the box centre to the cursor's x,
								// and the vertical ruler from the centre to the cursor's y.
								_RulerTextStartPoint = new PointF((_CurrentSelectionStartPoint.X + projectedCoordinate.X) * 0.5f,
									(_CurrentSelectionStartPoint.Y + projectedCoordinate.Y) * 0.5f);
								_RulerTextEndPoint = new PointF(projectedCoordinate.X, _RulerTextStartPoint.Y);
								_RulerTextVerticalEndPoint = new PointF(_RulerTextStartPoint.X, projectedCoordinate.Y);
								break;
							case SelectionOrigin.Center:
								// Center origin mirrors the cursor about the anchor, and Min and
								// Max normalise the corners. For example, anchor (10,10) and
								// cursor (14,7) give dx 4 and dy -3, corners (6,13) and (14,7),
								// and a rectangle of 6..14 by 7..13.
								float deltaX = projectedCoordinate.X - _CurrentSelectionStartPoint.X;
								float deltaY = projectedCoordinate.Y - _CurrentSelectionStartPoint.Y;

								// Calculate the left and right bounds.
								PointF topLeft = new PointF(_CurrentSelectionStartPoint.X - deltaX, _CurrentSelectionStartPoint.Y - deltaY);
								PointF bottomRight = new PointF(_CurrentSelectionStartPoint.X + deltaX, _CurrentSelectionStartPoint.Y + deltaY);
								_EditingSelectionPath.AddRectangle(RectangleF.FromLTRB(Math.Min(topLeft.X, bottomRight.X),
									Math.Min(topLeft.Y, bottomRight.Y),
									Math.Max(topLeft.X, bottomRight.X),
									Math.Max(topLeft.Y, bottomRight.Y)));

								_RulerTextEndPoint = new PointF(bottomRight.X, (bottomRight.Y + topLeft.Y) * 0.5f);
								_RulerTextVerticalEndPoint = new PointF((bottomRight.X + topLeft.X) * 0.5f, bottomRight.Y);

								break;
						}
						break;
					case SelectionShape.Polygon:
						// Takes the committed vertices plus the cursor as a trailing vertex; the
						// copy leaves _PolygonPoints unchanged. Fewer than three points draw an
						// open line, and three or more draw a closed polygon, which
						// CommitSelection will keep.
						List<PointF> points = new List<PointF>(_PolygonPoints);
						points.Add(projectedCoordinate);
						if (points.Count < 3)
							_EditingSelectionPath.AddLines(points.ToArray());
						else
							_EditingSelectionPath.AddPolygon(points.ToArray());
						_RulerTextEndPoint = projectedCoordinate;
						break;
				}
			}
			Refresh();
		}
		public void CommitPoint(PointF projectedCoordinate)
		{
			// A vertex equal to one already in the list is ignored, so clicking the same point
			// again adds nothing. Vertices are recorded for every shape, but only a polygon moves
			// the ruler start to the new vertex.
			if(!_PolygonPoints.Contains(projectedCoordinate))
				_PolygonPoints.Add(projectedCoordinate);
			if (_SelectionShape == SelectionShape.Polygon)
				_RulerTextStartPoint = projectedCoordinate;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Controls how geographic objects interact with selection shapes during a search.
		/// </summary>
		[DefaultValue(typeof(SearchMode), "IsCompletelyContained")]
		[Category("Search")]
		[Description("Controls how geographic objects interact with selection shapes during a search.")]
		[Browsable(true)]
		[Localizable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SearchMode SearchMode
		{
			// Only stored here; no method in this class reads it.
			get { return _SearchMode; }
			set{ _SearchMode = value; }
		}
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public List<Polygon> SelectionShapes
		{
			get
			{
				List<Polygon> shapes;
				// Returns the live list, which OnSelectionAdded clears and refills on every add.
				lock (SyncRoot)
					shapes = _SelectionShapes;
				return shapes;
			}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Draws the selection ruler to the specified context and between to specified points.
		/// </summary>
		private void DrawRuler(GraphicsContext context, PointF startPoint, PointF endPoint)
		{
			// Measures the distance between the geographic positions of the two projected points,
			// then converts it to the local unit or to DistanceUnit.
			Distance distance = _Projection.ToPosition(startPoint).DistanceTo(_Projection.ToPosition(endPoint));

			if (_IsDistanceUnitAutomatic)
				distance = distance.ToLocalUnitType();
			else
				distance = distance.ToUnitType(_LabelDistanceUnit);

			PointF pixelStartPoint = context.ToPixel(startPoint);
			PointF pixelEndPoint = context.ToPixel(endPoint);

			_RulerText.Reset();
			// The label is built at the origin, moved so that its top-left bound sits at (0,0),
			// centred horizontally, and shifted 4 pixels below the line before it is rotated with
			// the line.
			_RulerText.AddString(distance.ToString(@"v.v uuu"), _RulerTextStyle.Font.FontFamily, (Int32)_RulerTextStyle.Font.Style, _RulerTextStyle.Font.Size, PointF.Empty, GeographicObject.DefaultStringFormat);

			Matrix matrix = new Matrix();

			RectangleF rulerBounds = _RulerText.GetBounds();
			matrix.Translate(-rulerBounds.Left, -rulerBounds.Top, MatrixOrder.Append);

			matrix.Translate(-rulerBounds.Width * 0.5f, 4, MatrixOrder.Append);

			// The angle is LineAngle plus 90 plus the map rotation, and any result from 90 to 270
			// gets another 180 so the label never reads upside down. A left-to-right horizontal
			// line gives 90 + 90 = 180, which is in that range and becomes 360. A right-to-left
			// line gives 270 + 90 = 360, which stays as it is.
			float angle = Convert.ToSingle(LineAngle(startPoint, endPoint) + 90 + context.Rotation.DecimalDegrees);

			// Rotate,translate,scale,rotate
			if (angle >= 90 && angle <= 270) // Don't let text flip around.
				angle += 180;

			matrix.Rotate(angle, MatrixOrder.Append);

			_RulerText.Transform(matrix);
			matrix.Reset();
			rulerBounds = _RulerText.GetBounds();

			// Fit the ruler text into the editing bounds. This will be apparent when the users draws very small selections.
			if (_SelectionShape != SelectionShape.Polygon)
			{
				// For shapes other than polygons, the label is shrunk uniformly to at most half
				// the editing shape's pixel size. For example, with editing bounds of 60 by 40 and
				// a label of 50 by 16, the width 50 exceeds 30, the fit factors are 0.6 and 1.25,
				// and the smaller one, 0.6, is used.
				SizeF editingBounds = context.ToPixelSize(_EditingSelectionPath.GetBounds());
				if (rulerBounds.Width > (editingBounds.Width * 0.5f) || rulerBounds.Height > (editingBounds.Height * 0.5f))
				{
					float fitWidth = (editingBounds.Width * 0.5f) / rulerBounds.Width;
					float fitHeight = (editingBounds.Height * 0.5f) / rulerBounds.Height;

					if (fitWidth < fitHeight)
						matrix.Scale(fitWidth, fitWidth, MatrixOrder.Append);
					else
						matrix.Scale(fitHeight, fitHeight, MatrixOrder.Append);
					_RulerText.Transform(matrix);
					matrix.Reset();
					rulerBounds = _RulerText.GetBounds();
				}
			}

			// Finally the label moves to the pixel midpoint of the ruler line.
			matrix.Translate((pixelEndPoint.X + pixelStartPoint.X) * 0.5f, (pixelEndPoint.Y + pixelStartPoint.Y) * 0.5f, MatrixOrder.Append);
			_RulerText.Transform(matrix);
			matrix.Dispose();

			// Reset the transforms in the graphics object.
			context.Graphics.ResetTransform();

			// The line and the label are in pixel coordinates, so the projected transform set in
			// OnPaint is cleared first. The line is drawn before the label so that the text sits
			// on top.
			context.Graphics.DrawLine(_RulerPen, pixelStartPoint, pixelEndPoint);
			context.Graphics.FillPath(_RulerTextBrush, _RulerText);
		}
		#endregion
	}
}
