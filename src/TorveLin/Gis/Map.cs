/*
 * A Windows Forms control that draws geographic objects in three stacked layers: permanent items,
 * movable items, and decorations together with the selection. Each layer is painted into its own
 * GraphicsContext by a background thread that waits on a ManualResetEvent. CombineBitmaps stacks
 * the three images into an off-screen bitmap on the UI thread, and OnPaint copies that bitmap to
 * the screen. Every pan, zoom, scale change or resize builds a projected rectangle and sends it
 * through Transpose and ProposeNewExtent. ReTransformContexts and CopyWorldTransforms then update
 * the contexts and the pixel-projected matrices used by hit tests and drags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TorveLin;
using TorveLin.Drawing;
using TorveLin.Projections;
using TorveLin.Shapes;
using TorveLin.Shapes.IO;
using TorveLin.Shapes.Decorations;

namespace TorveLin.Gis
{
    [ToolboxBitmap(typeof(Map), "Map.png")]
    public sealed class Map : Control, IList<GeographicObject>
    {
        #region Fields
        /// <summary>
        /// ARGB value 0, which is fully transparent. The movable and decoration layers, and the
        /// permanent layer in DrawDirect, are cleared to it, so lower layers show through when
        /// CombineBitmaps draws them one over another.
        /// </summary>
        readonly Color _ClearColor = Color.FromArgb(0);
        /// <summary>
        /// The client area in pixels, copied from ClientRectangle in OnHandleCreated and OnResize.
        /// While it is empty, ProposeNewExtent stores proposals unchanged, DrawDirect paints
        /// nothing, and the add, remove, invalidation and busy paths do not wake any painting
        /// thread.
        /// </summary>
        Rectangle _PixelExtent;

        /// <summary>
        /// A copy of the background colour kept beside base.BackColor, so the painting threads can
        /// read it without touching the control from another thread. The BackColor setter updates
        /// it before anything else.
        /// </summary>
        Color _BackColor;
        /// <summary>
        /// The extent last accepted by ProposeNewExtent. ProposeNewExtent compares each new result
        /// with it to decide whether the view changed, and Transpose reads it first so
        /// CurrentProjectedExtentChanged can report the old view.
        /// </summary>
        RectangleF _PreviousProjectedExtent;
        /// <summary>
        /// The projected rectangle the map currently shows. It starts as the default projection's
        /// maximum projected extent and is replaced only inside ProposeNewExtent.
        /// </summary>
        RectangleF _CurrentProjectedExtent = TorveLin.Projections.Projection.Default.MaximumProjectedExtent;
        PointF[] _CurrentProjectedCorners = RectangleFHelper.Corners(TorveLin.Projections.Projection.Default.MaximumProjectedExtent);
        /// <summary>
        /// Result of the last ProposeNewExtent call; only its ProjectedExtent is read.
        /// </summary>
        UserAction _UserAction;

        /// <summary>
        /// Items whose IsMovable is false. The Projection property reads and writes this layer's
        /// projection, and ProposeNewExtent fits the view against this layer's contents.
        /// </summary>
        Layer _PermanentItems = new Layer();
        /// <summary>
        /// Items whose IsMovable is true. Add, Insert and Remove send each object to one of the two
        /// layers by that flag.
        /// </summary>
        Layer _MovableItems = new Layer();
        List<Decoration> _Decorations = new List<Decoration>();

        /// <summary>
        /// The composed frame. CreateContexts replaces it only when the pixel size changes.
        /// CombineBitmaps draws into it through _OffScreenGraphics, and OnPaint and ToBitmap read
        /// it, all under BufferSwitchingSyncRoot; OnPaint reads it only when it gets that lock
        /// without waiting.
        /// </summary>
        Bitmap _OffScreenBitmap;
        Graphics _OffScreenGraphics;
        /// <summary>
        /// Set by BusySignalTimer_Tick once a permanent-layer paint has run longer than
        /// HourglassTime, and cleared by OnPaintCompleted. While it is set, the decoration thread
        /// draws the hourglass, the cursor is forced to the wait cursor, and mouse presses are
        /// ignored.
        /// </summary>
        bool _IsBusy;
        System.Threading.Timer _BusySignalTimer;
        /// <summary>
        /// While true, Repaint returns at once and each painting thread discards its wake-ups, so
        /// requests made meanwhile are lost. ResumePaint clears the flag and repaints.
        /// </summary>
        bool _IsPaintingSuspended;

        /// <summary>
        /// Set at the very start of Dispose. The painting-thread loops test it through IsDisposed
        /// and stop after their current pass.
        /// </summary>
        bool _IsDisposed;
        /// <summary>
        /// Copied from DesignMode in OnHandleCreated. When it is true, each painting thread returns
        /// as soon as it starts, and OnPaint draws only the globe image.
        /// </summary>
        bool _IsDesignMode;

        /// <summary>
        /// One thread per layer, started in OnHandleCreated as background threads, so they do not
        /// keep the process alive. Dispose joins each thread for 100 ms and aborts it if it is
        /// still running.
        /// </summary>
        Thread _PermanentItemsThread;
        Thread _MovableItemsThread;
        Thread _DecorationsThread;

        /// <summary>
        /// The three contexts share projection, extent, pixel size and rotation. CreateContexts
        /// builds the permanent context and clones it for the other two, and Rotation and
        /// ReTransformContexts update all three together.
        /// </summary>
        GraphicsContext _PermanentItemGraphicsContext;
        GraphicsContext _MovableItemGraphicsContext;
        GraphicsContext _DecorationGraphicsContext;

        /// <summary>
        /// Passed to Projector.CalculateUserBounds as the allowance for the view to extend past the
        /// content of the permanent items. It starts as Distance.Empty.
        /// </summary>
        Distance _GeographicMargin = Distance.Empty;
        
        /// <summary>
        /// The projected-to-pixel matrix and its inverse, cloned from the permanent context by
        /// CopyWorldTransforms. They are disposed and replaced under MatrixSwitchingSyncRoot, so
        /// readers such as ProjectedAt, PixelAt and PositionAt take that lock.
        /// </summary>
        Matrix _WorldTransform = new Matrix();
        Matrix _WorldReverseTransform = new Matrix();
        /// <summary>
        /// The map rotation, stored normalised by the Rotation setter and given to each context.
        /// Pan subtracts it from the requested direction.
        /// </summary>
        Angle _Rotation = Angle.Empty;

        /// <summary>
        /// Built once in the static constructor from the Magnify resource. It is shown while the
        /// mouse is over a selection that AllowZoom lets the user zoom into.
        /// </summary>
        static Cursor _ZoomCursor;
        Cursor _PreviousCursor = Cursors.Cross;
        /// <summary>
        /// The cursor last chosen while the map was not busy. After each pass, the decoration
        /// thread restores it when the control has focus.
        /// </summary>
        Cursor _CurrentCursor = Cursors.Cross;
        
        /// <summary>
        /// One manual-reset event per painting thread. Set asks for a repaint, and the thread calls
        /// Reset right after waking, so several Set calls made before that point collapse into a
        /// single paint pass.
        /// </summary>
        ManualResetEvent _PermanentItemsPaintingWaitHandle = new ManualResetEvent(false);
        ManualResetEvent _MovableItemsPaintingWaitHandle = new ManualResetEvent(false);
        ManualResetEvent _DecorationsPaintingWaitHandle = new ManualResetEvent(false);
        
        /// <summary>
        /// Each layer lock is held while that layer paints, is searched, or has its context
        /// replaced or transformed. The painting threads take BufferSwitchingSyncRoot first and the
        /// layer lock inside it.
        /// </summary>
        readonly object PermanentItemsPaintingSyncRoot = new object();
        readonly object MovableItemsPaintingSyncRoot = new object();
        readonly object DecorationsPaintingSyncRoot = new object();
        /// <summary>
        /// Guards the off-screen bitmap and its Graphics. Each painting thread holds it around its
        /// layer paint, so CombineBitmaps never composes a half-painted layer image.
        /// </summary>
        readonly object BufferSwitchingSyncRoot = new object();
        /// <summary>
        /// Guards _WorldTransform, _WorldReverseTransform and _MouseReverseTransform, which are
        /// disposed and replaced while other threads convert points.
        /// </summary>
        readonly object MatrixSwitchingSyncRoot = new object();

        /// <summary>
        /// The delay between the start of a permanent-layer paint and the appearance of the
        /// hourglass. It is set through HourglassTime, which rejects zero or less.
        /// </summary>
        TimeSpan _HourglassTime = TimeSpan.FromMilliseconds(700);
        /// <summary>
        /// _WaitImage is the hourglass drawn centred over the decorations while the map is busy.
        /// _GlobeImage is the only thing OnPaint draws in design mode.
        /// </summary>
        static readonly Bitmap _WaitImage;
        static readonly Bitmap _GlobeImage;
        /// <summary>
        /// Backs the Cursor property; the constructor seeds it from base.Cursor.
        /// </summary>
        Cursor _Cursor;
        Size _MinimumSize;

        /// <summary>
        /// The Quality setter changes _Quality and _GraphicsSettings together. _GraphicsSettings
        /// reaches a GraphicsContext only when CreateContexts builds the permanent context.
        /// </summary>
        MapQuality _Quality = MapQuality.HighQuality;
        GraphicsSettings _GraphicsSettings = GraphicsSettings.HighQuality;
        /// <summary>
        /// The coverage ratio that Tileset.SnapProjectedExtent uses in FixedZoomLevel mode. It
        /// starts from the Tileset defaults and is recomputed from a tileset's TileSize and
        /// TargetResolution when that tileset switches the map to fixed zoom levels.
        /// </summary>
        float _ZoomLevelCoverageRatio = Tileset.CalculateCoverageRatio(
            (int)Tileset.DefaultTileSize, (int)Tileset.DefaultTargetResolution);
        /// <summary>
        /// The number of zoom levels allowed in FixedZoomLevel mode. Together with
        /// _MinimumZoomLevel it gives MaximumZoomLevel.
        /// </summary>
        int _ZoomLevelDepth = Tileset.DefaultMaximumZoomDepth;
        
        /// <summary>
        /// Starts at default(ZoomModes). Adding a Tileset while the mode is Automatic switches it
        /// to FixedZoomLevel, and removing a Tileset in FixedZoomLevel sets it back through the
        /// ZoomMode setter.
        /// </summary>
        ZoomModes _ZoomMode;
        int _MinimumZoomLevel = 0;
        
        /// <summary>
        /// The marker being followed, or null. While it is set, mouse drags do not pan. A
        /// movable-layer invalidation pans the map to the marker whenever its location differs from
        /// _FocusedItemLastPosition, the location recorded by Follow.
        /// </summary>
        Marker _FocusedItem;
        bool _IsFocusedItemBearingUp;
        Position _FocusedItemLastPosition;

        /// <summary>
        /// The default pan step and zoom step, 15% and 10%. Both setters accept only values from 0
        /// to 1 inclusive.
        /// </summary>
        Percent _PanPercent = new Percent(0.15f);
        Percent _ZoomPercent = new Percent(0.1f);

        bool _AllowObjectMouseEvents = true;

        /// <summary>
        /// A snapshot of _WorldReverseTransform taken at each mouse press. Drag and click
        /// conversions go through it, so the press point and later mouse points use the same frame
        /// while panning keeps replacing the live matrix.
        /// </summary>
        Matrix _MouseReverseTransform;
        /// <summary>
        /// _MouseDownProjected is the projected point under the press, and
        /// _MouseDownProjectedExtent is the view at that moment. OnMouseMovePan offsets that view
        /// by how far the mouse has moved from the press point.
        /// </summary>
        PointF _MouseDownProjected;
        RectangleF _MouseDownProjectedExtent;
        /// <summary>
        /// A one-shot timer re-armed on every mouse move. If no move arrives within MouseHoverTime,
        /// it raises MouseHover.
        /// </summary>
        System.Threading.Timer _MouseHoverTimer;
        /// <summary>
        /// The objects currently under the mouse, kept so ItemMouseEnter fires once on entry and
        /// ItemMouseLeave once on exit. Hover searches change it on thread-pool threads under
        /// MouseSearchingSyncRoot, and it is cleared when AllowObjectMouseEvents turns false.
        /// </summary>
        List<GeographicObject> _MouseFocusedItems = new List<GeographicObject>();
        readonly object MouseSearchingSyncRoot = new object();
        
        TimeSpan _MouseHoverTime = TimeSpan.FromMilliseconds(750);
        
        /// <summary>
        /// Per-button actions. Each click setter resets the same button's double-click action to
        /// None, and each double-click setter does the reverse. These initialisers bypass the
        /// setters, so by default the left button both adds selection points on a click and zooms
        /// in on a double-click.
        /// </summary>
        MouseClickAction _LeftMouseClickAction = MouseClickAction.AddSelectionPoint;
        MouseClickAction _MiddleMouseClickAction = MouseClickAction.None;
        MouseClickAction _RightMouseClickAction = MouseClickAction.None;
        
        MouseDragAction _LeftMouseDragAction = MouseDragAction.Pan;
        /// <summary>
        /// Has no initialiser, so the middle button drags with default(MouseDragAction).
        /// </summary>
        MouseDragAction _MiddleMouseDragAction;
        MouseDragAction _RightMouseDragAction = MouseDragAction.Select;

        MouseDoubleClickAction _LeftMouseDoubleClickAction = MouseDoubleClickAction.ZoomIn;
        MouseDoubleClickAction _MiddleMouseDoubleClickAction = MouseDoubleClickAction.Recenter;
        MouseDoubleClickAction _RightMouseDoubleClickAction = MouseDoubleClickAction.ZoomOut;

        MouseWheelAction _MouseWheelAction = MouseWheelAction.Zoom;

        /// <summary>
        /// The selection drawn with the mouse. It paints into the decoration context after all
        /// decorations, so it always lies on top of them.
        /// </summary>
        Selection _Selection = new Selection();

        #endregion
        
        #region Events

        /// <summary>
        /// Raised on the UI thread through BeginInvoke after the hover timer fires. Its coordinates
        /// come from Control.MousePosition, which is in screen coordinates.
        /// </summary>
        public event MouseEventHandler MouseHover;

        /// <summary>
        /// ItemClicked, ItemMouseMove, ItemMouseEnter and ItemMouseLeave are raised from
        /// thread-pool threads rather than the UI thread, because the hit tests behind them are
        /// queued with ThreadPool.QueueUserWorkItem.
        /// </summary>
        public event EventHandler<GeographicObjectEventArgs> ItemClicked;

        public event EventHandler<GeographicObjectEventArgs> ItemMouseMove;

        public event EventHandler<GeographicObjectEventArgs> ItemMouseEnter;

        public event EventHandler<GeographicObjectEventArgs> ItemMouseLeave;

        /// <summary>
        /// Raised on mouse-up after a selection is drawn. A handler that sets IsHandled stops the
        /// map from searching and selecting objects itself.
        /// </summary>
        public event EventHandler<SelectionEventArgs> SelectComplete;

        /// <summary>
        /// Raised with a null sender by the Projection setter, before the view is fitted to the new
        /// projection.
        /// </summary>
        public event EventHandler<ProjectionEventArgs> ProjectionChanged;

        /// <summary>
        /// Raised by Transpose only when ProposeNewExtent reports a real change, with both the new
        /// extent and the previous one.
        /// </summary>
        public event EventHandler<CurrentProjectedExtentChangedEventArgs> CurrentProjectedExtentChanged;

        /// <summary>
        /// Receives exceptions caught on the painting threads and those reported by the layers'
        /// exception events. Nothing is reported when no handler is attached.
        /// </summary>
        public event EventHandler<ExceptionEventArgs> ExceptionOccurred;
        
        #endregion

        #region Constructor(s)
        
        /// <summary>
        /// Loads the shared hourglass and globe images and validates the licence through
        /// LicenseRoot.Activate before building the zoom cursor. A failed validation throws from
        /// this static constructor, and the Map type then cannot be used for the rest of the
        /// process.
        /// </summary>
        static Map()
        {
            _WaitImage = Properties.Resources.HourGlass;
            _GlobeImage = Properties.Resources.Globe;
            LicenseRoot.Activate();
            _ZoomCursor = new Cursor(Properties.Resources.Magnify.GetHicon());
        }
        
        /// <summary>
        /// The string passed to the base constructor becomes the control's initial Text. The Opaque
        /// style stops Windows Forms from erasing the background; OnPaint covers the client area
        /// with the off-screen bitmap instead.
        /// </summary>
        public Map()
            :
            base("GIS.NET Mapping Control (http://www.mapping.example")
        {
            SetStyle(ControlStyles.Opaque, true);
            UpdateStyles();

            AccessibleDescription = "A map";
            AccessibleName = "A map";
            AccessibleRole = AccessibleRole.Window;

            base.MinimumSize = new Size(1, 1);
            _PrintDocument = new PrintDocument();
            _PrintDocument.PrintPage += PrintDocument_PrintPage;

            // pick a high-res printer setting if one is available (none when no printer is installed)
            try
            {
            // The first resolution whose Kind is High is taken, and the loop stops there. When
            // none is High, the default page resolution stays.
            PrinterSettings.PrinterResolutionCollection printerResolutions = _PrintDocument.PrinterSettings.PrinterResolutions;
            for (int i = 0; i < printerResolutions.Count; i++)
            {
                PrinterResolution res = printerResolutions[i];
                if(res.Kind == PrinterResolutionKind.High)
                {
                    _PrintDocument.DefaultPageSettings.PrinterResolution = res;
                    break;
                }
            }
            }
            catch (InvalidPrinterException) { }
            
            _Cursor = base.Cursor;
            
            // A cached delegate for CombineBitmaps, so the painting threads can hand it to Invoke
            // without creating a new delegate on each pass.
            _CombineBitmapsMethod = CombineBitmaps;

            // Goes through the BackColor setter, so _BackColor, which the painting threads read,
            // is set as well as base.BackColor.
            BackColor = Color.White;
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Adds items one at a time through Add, so each item re-sorts its layer and, for a
        /// permanent item, re-fits the current view. A null element throws ArgumentNullException
        /// partway through, and the items before it stay added.
        /// </summary>
        public void AddRange(IList<GeographicObject> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                Add(list[i]);
            }
        }

        public void AddRange(IEnumerable<GeographicObject> collection)
        {
            foreach (GeographicObject item in collection)
            {
                Add(item);
            }
        }

        #endregion

        #region Public Properties

        [Browsable(true)]
        [Category("Geography")]
        [Description("Returns the total number of vertices being managed by the map.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Localizable(false)]
        public int PointCount
        {
            get
            {
                // Sums the vertex counts that the two layers report.
                return _PermanentItems.PointCount + _MovableItems.PointCount;
            }
        }

        public PointF ProjectedAt(Point point)
        {
            return ProjectedAt(point.X, point.Y);
        }

        /// <summary>
        /// Converts a client pixel to projected coordinates with the inverse world matrix. The lock
        /// is needed because CopyWorldTransforms disposes and replaces that matrix from other
        /// threads.
        /// </summary>
        public PointF ProjectedAt(int x, int y)
        {
            PointF[] points = new PointF[] { new PointF(x, y) };

            lock (MatrixSwitchingSyncRoot)
            {
                _WorldReverseTransform.TransformPoints(points);
            }
            
            return points[0];
        }

        public Point PixelAt(Position location)
        {
            return PixelAt(Projection.ToPointF(location));
        }

        /// <summary>
        /// Applies the forward world matrix and rounds each coordinate with Math.Round's default
        /// round-half-to-even rule, so 10.5 becomes 10 and 11.5 becomes 12.
        /// </summary>
        public Point PixelAt(PointF projectedLocation)
        {
            PointF[] points = new PointF[] { projectedLocation };

            lock (MatrixSwitchingSyncRoot)
            {
                _WorldTransform.TransformPoints(points);
            }

            return new Point(
                (int)Math.Round(points[0].X),
                (int)Math.Round(points[0].Y));
        }

        #endregion

        #region Panning
        
        public void Pan(Angle direction)
        {
            Pan(direction.DecimalDegrees, _PanPercent);
        }

        public void Pan(Angle direction, Distance distance)
        {
            Pan(direction.DecimalDegrees, distance);
        }

        public void Pan(Angle direction, Percent percent)
        {
            Pan(direction.DecimalDegrees, percent);
        }

        public void Pan(Azimuth direction)
        {
            Pan(direction.DecimalDegrees, _PanPercent);
        }

        public void Pan(Azimuth direction, Distance distance)
        {
            Pan(direction.DecimalDegrees, distance);
        }

        public void Pan(Azimuth direction, Percent percent)
        {
            Pan(direction.DecimalDegrees, percent);
        }

        public void Pan(double direction)
        {
            Pan(direction, _PanPercent);
        }

        /// <summary>
        /// Turns a ground distance into a fraction of the view. The view centre is converted to a
        /// Position, moved by distance along direction, and projected back. The Hypotenuse of the
        /// rectangle between the old and new centre is then divided by the Hypotenuse of the
        /// current extent. For example, 50 against 500 gives 0.1, which the Percent overload then
        /// applies.
        /// </summary>
        public void Pan(double direction, Distance distance)
        {
            Position centerPos = Projection.ToPosition(RectangleFHelper.Center(_CurrentProjectedExtent));
            PointF actual = RectangleFHelper.Center(_CurrentProjectedExtent);
            PointF goal = Projection.ToPointF(centerPos.TranslateTo(direction, distance));
            RectangleF hypotenuse = new RectangleF(actual.X, actual.Y, goal.X - actual.X, goal.Y - actual.Y);
            Percent percent = new Percent((float)(RectangleFHelper.Hypotenuse(hypotenuse) / RectangleFHelper.Hypotenuse(_CurrentProjectedExtent)));
            Pan(direction, percent);
        }

        public void Pan(double direction, Percent percent)
        {
            // Only the magnitude of the percentage is kept; direction alone decides which way the
            // view moves.
            double d = Math.Abs(percent.Value);
            int exponent;
            // Values above 1 are divided by the next power of ten above them. For 15, log10 gives
            // 1.18, which truncates to 1, so the exponent is 2 and d becomes 0.15. For 100 the
            // exponent is 3 and d becomes 0.1. Exactly 1 is left unchanged.
            if (d > 1)
            {
                exponent = (int)Math.Log10(d) + 1;
                d = d / Math.Pow(10, exponent);
            }

            // The move length is that fraction of the current extent's Hypotenuse.
            double hypotenuse = RectangleFHelper.Hypotenuse(_CurrentProjectedExtent) * d;

            // The map rotation is taken off the requested direction before it becomes x and y;
            // with a 30° rotation, a request for 90° is converted as 60°.
            direction -= _Rotation.DecimalDegrees;

            double x;
            double y;
            RectangleF transposition;

            //  Using -90 rotates the azimuths/bearings 90 degrees counter clockwise, so North is a heading of 0.

            Radian radians = Radian.FromDegrees(direction - 90);

            // After the −90° shift, a direction of 90 gives x equal to the hypotenuse and y = 0,
            // while 0 gives x = 0 and y equal to minus the hypotenuse. A northward request
            // therefore moves the extent towards negative y.
            x = Math.Cos(radians.Value) * hypotenuse;
            y = Math.Sin(Radian.FromDegrees(direction - 90).Value) * hypotenuse;

            transposition = _CurrentProjectedExtent;
            transposition.Offset((float)x, (float)y);

            // Transpose may clamp or snap the shifted rectangle, so the actual move can differ
            // from the computed offset.
            Transpose(transposition);
        }
        
        public void Pan(Position location)
        {
            // Keeps the size of the current extent and moves only its centre onto the projected
            // location.
            PointF projected = _PermanentItems.Projection.ToPointF(location);
            Transpose(RectangleFHelper.CenterOn(_CurrentProjectedExtent, projected));
        }

        public void Pan(Point delta)
        {
            PointF[] transposeDelta = new PointF[] { new PointF(delta.X, delta.Y) };
            // TransformVectors ignores the translation part of the matrix, so the pixel offset
            // becomes a projected offset with the same scale and rotation.
            _WorldReverseTransform.TransformVectors(transposeDelta);
            Pan(transposeDelta[0]);
        }

        public void Pan(PointF delta)
        {
            RectangleF projectedArea = _CurrentProjectedExtent;
            projectedArea.Offset(delta);
            Transpose(projectedArea);
        }

        public void PanDown()
        {
            PanDown(_PanPercent);
        }

        public void PanDown(Percent percent)
        {
            // Each fixed-direction pan passes the azimuth's decimal degrees to the double
            // overload, which applies the rotation shift and the −90° heading conversion.
            Azimuth direction = Azimuth.South;
            Pan(direction.DecimalDegrees, percent);
        }

        public void PanDown(Distance distance)
        {
            Azimuth direction = Azimuth.South;
            Pan(direction.DecimalDegrees, distance);
        }

        public void PanLeft()
        {
            PanLeft(_PanPercent);
        }

        public void PanLeft(Percent percent)
        {
            Azimuth direction = Azimuth.West;
            Pan(direction.DecimalDegrees, percent);
        }

        public void PanLeft(Distance distance)
        {
            Azimuth direction = Azimuth.West;
            Pan(direction.DecimalDegrees, distance);
        }

        public void PanRight()
        {
            PanRight(_PanPercent);
        }

        public void PanRight(Percent percent)
        {
            Azimuth direction = Azimuth.East;
            Pan(direction.DecimalDegrees, percent);
        }

        public void PanRight(Distance distance)
        {
            Azimuth direction = Azimuth.East;
            Pan(direction.DecimalDegrees, distance);
        }

        public void PanTo(GeographicRectangle rectangle)
        {
            // Transpose(GeographicRectangle) projects the rectangle and adjusts it with
            // Projection.ProjectedArea for the control size before proposing it.
            Transpose(rectangle);
        }

        public void PanTo(Position position)
        {
            Pan(position);
        }

        public void PanUp()
        {
            PanUp(_PanPercent);
        }

        public void PanUp(Percent percent)
        {
            Azimuth direction = Azimuth.North;
            Pan(direction.DecimalDegrees, percent);
        }

        public void PanUp(Distance distance)
        {
            Azimuth direction = Azimuth.North;
            Pan(direction.DecimalDegrees, distance);
        }

        public Position PositionAt(PointF point)
        {
            PointF[] points = new PointF[] { point };

            // The same pixel-to-projected step as ProjectedAt, followed by the projection's
            // inverse, which gives latitude and longitude.
            lock (MatrixSwitchingSyncRoot)
            {
                _WorldReverseTransform.TransformPoints(points);
            }

            return Projection.ToPosition(points[0]);
        }

        public Position PositionAt(Point point)
        {
            return PositionAt(point.X, point.Y);
        }

        public Position PositionAt(int x, int y)
        {
            return PositionAt(new PointF(x, y));
        }

        public void Follow(Marker marker)
        {
            // Null is allowed and means stop following. Only a non-null marker must be movable,
            // and its current location is recorded so that later movement can be detected.
            if (marker != null)
            {
                if (!marker.IsMovable) throw new InvalidOperationException("The Follow() method of a Map control can "+
                                                                           "only be performed on geographic objects "+
                                                                           "whose IsMovable property returns True.");
                _FocusedItemLastPosition = marker.Location;
            }
            
            _FocusedItem = marker;
            // Follow always clears the bearing-up flag; FollowBearingUp sets it again after
            // calling Follow.
            _IsFocusedItemBearingUp = false;
        }

        private void FollowBearingUp(Marker marker)
        {
            Follow(marker);
            _IsFocusedItemBearingUp = true;
        }

        public void StopFollowing()
        {
            Follow(null);
        }

        #endregion

        #region The Projection Property And Its Effect On Other Properties

        [Browsable(true)]
        [Category("Geography")]
        [Description("Controls the map projection technique applied to all geographic objects.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        public Projection Projection
        {
            get
            {
                return _PermanentItems.Projection;
            }
            // All three projection holders change together. The contexts are rebuilt only if the
            // handle has already created them, and a repaint follows.
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("Projection", "A map's projection cannot be null.  " +
                        "Use a value of Projection.Default instead of a null value.");
                }

                // This must run before the layers change projection, because VisibleExtent
                // converts the corners through the current Projection, which is the permanent
                // layer's.
                Position[] positions = VisibleExtent.ToArray();
                _PermanentItems.Projection = value;
                _MovableItems.Projection = value;
                _Selection.Projection = value;

                if (ProjectionChanged != null)
                {
                    ProjectionChanged(null, new ProjectionEventArgs(Projection));
                }

                // The captured Positions are projected with the new projection and proposed as the
                // view. The return value is ignored; CreateContexts and Repaint below run either
                // way.
                ProposeNewExtent(value.ToRectangleF(positions));

                // The contexts are null until OnHandleCreated has run; in that case they are
                // created later with the new projection.
                if (_PermanentItemGraphicsContext != null)
                    CreateContexts();

                Repaint();
            }
        }

        #endregion

        #region Pan And Zoom

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [Category("Behavior")]
        [Description("Controls the distance the map is shifted when a Pan method is called.")]
        [DefaultValue(typeof(Percent), "15%")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true)]
        public Percent PanPercent
        {
            get
            {
                return _PanPercent;
            }
            set
            {
                // Accepts 0 through 1 inclusive. A value of 1 pans by the full Hypotenuse of the
                // extent.
                if (value.Value > 1f || value.Value < 0f)
                {
                    throw new ArgumentOutOfRangeException("PanPercent", "The PanPercent percentage value " +
                        "must be between zero and one.");
                }

                _PanPercent = value;
            }
        }
                                                                      
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Category("Behavior")]
        [Description("Controls the amount of change in altitude when the map is zoomed in or out.")]
        [DefaultValue(typeof(Percent), "10%")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Percent ZoomPercent
        {
            get
            {
                return _ZoomPercent;
            }
            set
            {
                if (value.Value > 1 || value.Value < 0)
                {
                    throw new ArgumentOutOfRangeException();
                }

                _ZoomPercent = value;
            }
        }
        #endregion

        #region Lining Items Up And Down

        [Browsable(true)]
        [Category("Data")]
        [Description("Returns unmovable objects within the map.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Localizable(false)]
        [ParenthesizePropertyName(true)]
        public Layer PermanentItems
        {
            get
            {
                return _PermanentItems;
            }
        }
        
        [Browsable(true)]
        [Category("Data")]
        [Description("Returns movable objects within the map.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Localizable(false)]
        [ParenthesizePropertyName(true)]
        public Layer MovableItems
        {
            get
            {
                return _MovableItems;
            }
        }
        
        #endregion
        #region Appearance Properties (BackColor, Cursor, MinimumSize, AccessibleRole)

        [Browsable(true)]
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "White")]
        [Description("Controls the color of areas not covered by map data.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new Color BackColor
        {
            get
            {
                return _BackColor;
            }
            set
            {
                _BackColor = value;

                // _BackColor is updated before any marshalling, so the painting threads see the
                // new colour at once. base.BackColor is then set on the UI thread, through Invoke
                // when the caller is on another thread.
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)delegate()
                                              {
                                                  SetBackgroundColor(value);
                                              });
                    return;
                }

                base.BackColor = value;
            }
        }

        void SetBackgroundColor(Color value)
        {
            base.BackColor = value;
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DefaultValue(typeof(Cursor), "Cross")]
        [Description("Controls the current cursor for the map.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new Cursor Cursor
        {
            get
            {
                return _Cursor;
            }
            set
            {
                _Cursor = value;

                // As with BackColor, the backing field changes at once and base.Cursor is set on
                // the UI thread. OnMouseMoveNone reaches this setter from thread-pool threads
                // through SetCursorOrWaitCursor.
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)delegate()
                                              {
                                                  SetCursor(value);
                                              });
                    return;
                }

                base.Cursor = value;
            }
        }

        void SetCursor(Cursor value)
        {
            base.Cursor = value;
        }

        [Browsable(true)]
        [Category("Layout")]
        [DefaultValue(typeof(Size), "1,1")]
        [Description("Controls the minimum size of the Map control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new Size MinimumSize
        {
            get
            {
                return _MinimumSize;
            }
            set
            {
                _MinimumSize = value;
                
                // The same pattern as BackColor and Cursor: the field first, then base.MinimumSize
                // on the UI thread.
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)delegate()
                                              {
                                                  SetMinimumSize(value);
                                              });
                    return;
                }

                base.MinimumSize = value;
            }
        }

        void SetMinimumSize(Size value)
        {
            base.MinimumSize = value;
        }

        [Browsable(true)]
        [Category("Geography")]
        [DefaultValue(typeof(Distance), "0")]
        [Description("Controls how far a map can be panned beyond actual content.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public Distance GeographicMargin
        {
            get
            {
                return _GeographicMargin;
            }
            set
            {
                // Equal values do nothing. A smaller margin is stored first, and then the current
                // view is re-proposed and repainted under it. A larger margin is only stored and
                // takes effect at the next proposed extent.
                if(!value.Equals(_GeographicMargin))
                {
                    if(value < _GeographicMargin)
                    {
                        _GeographicMargin = value;
                        ProposeNewExtent(_CurrentProjectedExtent);
                        Repaint();
                    }
                    
                    _GeographicMargin = value;
                }
            }
        }

        [Browsable(true)]
        [Category("Accessibility")]
        [DefaultValue(typeof(AccessibleRole), "Window")]
        [Description("Returns the accessibility role of the map.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new AccessibleRole AccessibleRole
        {
            get
            {
                return base.AccessibleRole;
            }
            set
            {
                base.AccessibleRole = value;
            }
        }

        [Browsable(true)]
        [Description("Controls whether the map will raise events for " +
            "geographic objects underneath the mouse.")]
        [Category("Mouse")]
        [DefaultValue(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public bool AllowObjectMouseEvents
        {
            get
            {
                return _AllowObjectMouseEvents;
            }
            set
            {
                // Turning object events off forgets the objects under the mouse without raising
                // ItemMouseLeave for them.
                if (_AllowObjectMouseEvents.Equals(value)) return;

                _AllowObjectMouseEvents = value;

                if(_AllowObjectMouseEvents == false)
                {
                    _MouseFocusedItems.Clear();
                }
            }
        }
        
        [Browsable(true)]
        [Category("Accessibility")]
        [DefaultValue(typeof(string), "A map")]
        [Description("Returns a description of the map's contents.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new string AccessibleDescription
        {
            get
            {
                return base.AccessibleDescription;
            }
            set
            {
                base.AccessibleDescription = value;
            }
        }
        
        [Browsable(true)]
        [Category("Accessibility")]
        [DefaultValue(typeof(string), "A map")]
        [Description("Returns a descriptive name for the map.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new string AccessibleName
        {
            get
            {
                return base.AccessibleName;
            }
            set
            {
                base.AccessibleName = value;
            }
        }

        [Browsable(true)]
        [Category("Geography")]
        [Description("Returns the corner points of the visable area of the map in geographic coordinates.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Localizable(false)]
        public GeographicExtent VisibleExtent
        {
            get
            {
                // Uses the permanent context's unrotated extent once contexts exist, and the
                // stored current extent before that. With a rotation, the four corners are turned
                // by the negative angle about the centre of the current extent, so the result can
                // be a tilted quadrilateral rather than an axis-aligned box.
                PointF[] corners = RectangleFHelper.Corners(_PermanentItemGraphicsContext != null
                                                  ? _PermanentItemGraphicsContext.UnrotatedProjectedExtent
                                                  : _CurrentProjectedExtent);
                if (!_Rotation.IsEmpty)
                {
                    Matrix matrix = new Matrix();
                    matrix.RotateAt((float)-_Rotation.DecimalDegrees, RectangleFHelper.Center(_CurrentProjectedExtent));
                    matrix.TransformPoints(corners);
                    matrix.Dispose();
                }

                return new GeographicExtent(Projection, corners);
            }
        }

        [Browsable(true)]
        [Category("Geography")]
        [Description("Returns the corner points of the visable area of the map in geographic coordinates.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Localizable(false)]
        public TorveLin.Drawing.GeographicExtent Extent
        {
            get
            {
                RectangleF projectedArea;

                // Empty layers are left out because RectangleF.Union takes the outer edges of both
                // rectangles, so an empty rectangle's position would still stretch the union. When
                // both layers are empty, the movable layer's empty extent is returned.
                if (!_PermanentItems.ProjectedExtent.IsEmpty)
                {
                    if (!_MovableItems.ProjectedExtent.IsEmpty)
                    {
                        projectedArea = RectangleF.Union(_PermanentItems.ProjectedExtent,
                                                         _MovableItems.ProjectedExtent);
                    }
                    else
                    {
                        projectedArea = _PermanentItems.ProjectedExtent;
                    }
                }
                else
                {
                    projectedArea = _MovableItems.ProjectedExtent;
                }

                return new TorveLin.Drawing.GeographicExtent(Projection, projectedArea);
            }
        }
        #endregion

        #region Zooming

        void Transpose(GeographicRectangle geographicRectangle)
        {
            // Converts the latitude and longitude box to projected coordinates and lets
            // Projection.ProjectedArea adjust it for the control's Size before the usual
            // Transpose.
            RectangleF projectedRectangle = Projection.ProjectedArea(Projection.ToRectangleF(geographicRectangle), Size);
            Transpose(projectedRectangle);
        }

        void Transpose(Rectangle pixelRectangle)
        {
            // Needs the permanent context, which exists only after OnHandleCreated; before that,
            // this call throws NullReferenceException.
            RectangleF projectedRectangle = _PermanentItemGraphicsContext.ToProjected(pixelRectangle);
            Transpose(projectedRectangle);
        }

        void Transpose(RectangleF projectedRectangle)
        {
            // The previous extent must be read before ProposeNewExtent overwrites it, so the event
            // can report both views.
            RectangleF previousExtent = _PreviousProjectedExtent;

            // When the proposal ends up equal to the previous extent, nothing is retransformed,
            // repainted or raised.
            if (ProposeNewExtent(projectedRectangle))
            {
                ReTransformContexts();
                Repaint();

                if (CurrentProjectedExtentChanged != null)
                {
                    CurrentProjectedExtentChanged(this, new CurrentProjectedExtentChangedEventArgs(_CurrentProjectedExtent, previousExtent));
                }
            }
        }

        bool ProposeNewExtent(RectangleF proposedProjectedExtent)
        {
            // Before the control has a size there is nothing to fit against. The proposal is
            // stored unchanged as both the current and the previous extent and reported as no
            // change. OnHandleCreated and OnResize propose again once the size is known.
            if (Size.IsEmpty || _PixelExtent.IsEmpty)
            {
                _CurrentProjectedExtent = proposedProjectedExtent;
                _PreviousProjectedExtent = _CurrentProjectedExtent;
                return false;
            }

            // Adjusts the proposal for the control size with Projection.ProjectedArea.
            proposedProjectedExtent = Projection.ProjectedArea(proposedProjectedExtent, Size);

            // With no items there is no content to bound the view, and an empty proposal keeps the
            // current extent.
            if (_PermanentItems.Count == 0 && _MovableItems.Count == 0)
            {
                if (proposedProjectedExtent.IsEmpty)
                {
                    proposedProjectedExtent = _CurrentProjectedExtent;
                }

                _UserAction = new UserAction(proposedProjectedExtent, PaintReason.None);
            }
            else
            {
                // Otherwise Projector.CalculateUserBounds fits the proposal against the permanent
                // items, the pixel size, the previous extent and the geographic margin. Movable
                // items play no part in this.
                _UserAction = Projector.CalculateUserBounds(_PermanentItems, _PixelExtent.Size,
                    proposedProjectedExtent, _PreviousProjectedExtent, _GeographicMargin);
            }

            _CurrentProjectedExtent = _UserAction.ProjectedExtent;

            // In FixedZoomLevel mode, the zoom level implied by the extent is clamped to the range
            // MinimumZoomLevel to MaximumZoomLevel, and the extent is snapped to that level. With
            // a minimum of 2 and a depth of 5 the maximum is 6, so a computed level of 9 becomes 6
            // and a level of 1 becomes 2.
            if (_ZoomMode == ZoomModes.FixedZoomLevel)
            {
                int zoomLevel = Tileset.GetZoomLevel(Projection, _CurrentProjectedExtent);

                if (zoomLevel > MaximumZoomLevel)
                {
                    zoomLevel = MaximumZoomLevel;
                }
                else if (zoomLevel < _MinimumZoomLevel)
                {
                    zoomLevel = _MinimumZoomLevel;
                }

                _CurrentProjectedExtent = Tileset.SnapProjectedExtent(Projection, zoomLevel, _CurrentProjectedExtent, _ZoomLevelCoverageRatio);
            }

            // Returns true only for a real change, and records the new extent as previous so the
            // next call compares against it.
            if (_PreviousProjectedExtent.Equals(_CurrentProjectedExtent))
            {
                return false;
            }

            _PreviousProjectedExtent = _CurrentProjectedExtent;
            return true;
        }

        public void ZoomIn()
        {
            // FixedZoomLevel zooms in by −25% on each side, which halves the extent: a width of
            // 1000 becomes 1000 + 2 × (−250) = 500, and the level snap then aligns it. Other modes
            // use the negated ZoomPercent, so 10% turns 1000 into 800.
            switch(_ZoomMode)
            {
                case ZoomModes.FixedZoomLevel:
                    Zoom(new Percent(-0.25f));
                    break;
                default:
                    Zoom(_ZoomPercent.Multiply(-1));
                    break;
            }
        }

        public void ZoomOut()
        {
            switch (_ZoomMode)
            {
                case ZoomModes.PercentZoomLevel:
                    // This ratio undoes a ZoomIn exactly. With p = 0.1 it gives 0.1 / 0.8 = 0.125,
                    // so a width of 800 grows by 2 × 100 back to 1000.
                    Zoom(new Percent(_ZoomPercent.Value / (1 - (_ZoomPercent.Value * 2))));
                    break;

                case ZoomModes.FixedZoomLevel:
                    // Adding 50% on each side doubles the extent, which reverses the
                    // FixedZoomLevel ZoomIn.
                    Zoom(new Percent(0.5f));
                    break;

                default:
                    // Other modes grow by ZoomPercent as given, so 10% turns 1000 into 1200, and a
                    // following ZoomIn gives 960, not 1000.
                    Zoom(_ZoomPercent);
                    break;
            }
        }

        public void ZoomToFit()
        {
            // Proposes a rectangle running from short.MinValue to short.MaxValue on both axes. The
            // resulting view is whatever ProposeNewExtent makes of that against the content.
            Transpose(RectangleF.FromLTRB(short.MinValue, short.MinValue, short.MaxValue, short.MaxValue));
        }
        
        public void ZoomTo(GeographicRectangle rectangle)
        {
            Transpose(rectangle);
        }

        public void ZoomTo(GeographicObject item)
        {
            Transpose(item.ProjectedExtent);
        }

        public void ZoomTo(List<GeographicObject> items)
        {
            // Unions the projected extents of all the items. The list must hold at least one item,
            // because items[0] is read first.
            RectangleF projectedRec = items[0].ProjectedExtent;
            int objectCount = items.Count;

            for (int i = 1; i < objectCount; i++)
            {
                projectedRec = RectangleF.Union(projectedRec, items[i].ProjectedExtent);
            }

            Transpose(projectedRec);
        }

        public void ZoomTo(RectangleF projectedExtent)
        {
            Transpose(projectedExtent);
        }

        public void Load(string filePath)
        {
            // Adds the opened data source to the map through Add as a single object, then paints
            // at once.
            Add(GeographicDataSource.Open(filePath));
            Repaint();
        }

        public void Save(string fileName)
        {
            // Creates or overwrites the file and hands the stream to the stream overload.
            Save(new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None, 65535));
        }

        public void Save(System.IO.Stream stream)
        {
            // Only permanent items are written, so movable items are not part of the saved GML.
            // BeginSave is called after all items have been added to the writer.
            GmlWriter writer = new GmlWriter(stream);
            for(int i = 0; i < _PermanentItems.Count; i++)
            {
                writer.Add(_PermanentItems[i]);
            }

            writer.BeginSave();
        }
        #endregion

        #region Rotation And Sizing

        public void Zoom(Percent percent)
        {
            // Uses the same power-of-ten scaling as Pan for values above 1 but keeps the sign, so
            // −15 becomes −0.15. Inflate adds x to both the left and the right side, so the width
            // changes by twice that amount: 0.1 turns 1000 into 1200 and −0.1 turns it into 800.
            double d = percent.Value;
            double dAbs = Math.Abs(d);
            int exponent;

            if (dAbs > 1)
            {
                exponent = (int)Math.Log10(dAbs) + 1;
                d = d / Math.Pow(10, exponent);
            }

            double x = _CurrentProjectedExtent.Width * d;
            double y = _CurrentProjectedExtent.Height * d;
            RectangleF area = _CurrentProjectedExtent;
            area.Inflate((float)x, (float)y);
            Transpose(area);
        }
        
        [Browsable(true)]
        [Category("Geography")]
        [Description("Controls the amount of rotation applied to the entire map.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(typeof(Angle), "0")]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        public Angle Rotation
        {
            get
            {
                return _Rotation;
            }
            set
            {
                // Equal values do nothing. Before the handle has created the contexts, the
                // normalised angle is only stored, and CreateContexts applies it later.
                if(_Rotation.Equals(value)) return;
                
                _Rotation = value.Normalize();

                if (_PermanentItemGraphicsContext != null)
                {
                    // Each context is rotated under its own painting lock. The world matrices are
                    // copied while the permanent lock is still held, because they come from the
                    // permanent context.
                    lock (DecorationsPaintingSyncRoot)
                    {
                        _DecorationGraphicsContext.Rotate(_Rotation);
                    }
                    lock (MovableItemsPaintingSyncRoot)
                    {
                        _MovableItemGraphicsContext.Rotate(_Rotation);
                    }
                    lock (PermanentItemsPaintingSyncRoot)
                    {
                        _PermanentItemGraphicsContext.Rotate(_Rotation);
                        CopyWorldTransforms();
                    }
                    Repaint();
                }
            }
        }
        #endregion

        #region Scale And Scale Related Methods

        [Browsable(true)]
        [Category("Geography")]
        [Description("Returns the geographic distance which " +
            "corresponds to a single pixel on the map.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        public Distance ScalePerPixel
        {
            get
            {
                // ScaleFromDots measures along the horizontal centre line, so the Scale getters
                // describe the view at the middle of the control.
                return ScaleFromDots(1);
            }
        }

        public void SetScalePerPixel(Distance scalePerPixel, Position center)
        {
            Transpose(ScaleToDots(1, scalePerPixel, center));
        }
        
        [Browsable(true)]
        [Category("Geography")]
        [Description("Returns the geographic distance which " +
            "corresponds to a single centimeter on the map.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        public Distance ScalePerCentimeter
        {
            get
            {
                // Converts screen dots per inch to dots per centimetre; 96 dpi gives about 37.8
                // dots.
                return ScaleFromDots(CurrentPixelsPerInch / (float)2.54);
            }
        }

        public void SetScalePerCentimeter(Distance scalePerCentimeter, Position center)
        {
            Transpose(ScaleToDots(CurrentPixelsPerInch / (float)2.54, scalePerCentimeter, center));
        }

        
        [Browsable(true)]
        [Category("Geography")]
        [Description("Returns the geographic distance which " +
            "corresponds to a single inch on the map.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        public Distance ScalePerInch
        {
            get
            {
                return ScaleFromDots(CurrentPixelsPerInch);
            }
        }

        public void SetScalePerInch(Distance scale, Position center)
        {
            // Only this setter converts the distance with ToInches before building the rectangle;
            // the per-pixel and per-centimetre setters pass theirs unchanged.
            Transpose(ScaleToDots(CurrentPixelsPerInch, scale.ToInches(), center));
        }

        Distance ScaleFromDots(float dots)
        {
            // Takes two pixels that are dots apart on the horizontal centre line and reads the
            // absolute difference of their projected X values as kilometres. For a map 500 pixels
            // wide and dots = 1, the points are x = 249 and x = 250, after truncating 249.5 and
            // 250.5.
            float delta = dots * 0.5F;
            float centerX = Width * 0.5F;
            float centerY = Height * 0.5F;
            PointF leftPoint = ProjectedAt((int)(centerX - delta), (int)centerY);
            PointF rightPoint = ProjectedAt((int)(centerX + delta), (int)centerY);
            return Distance.FromKilometers(
                Math.Abs(leftPoint.X - rightPoint.X)).ToLocalUnitType();
        }
        
        RectangleF ScaleToDots(
            float dots, Distance scale, Position center)
        {
            // Builds a square of side scale around the projection centre in projected coordinates,
            // converts it to positions and back to a RectangleF, and then multiplies its width by
            // Width / dots and its height by Height / dots, so that dots pixels span scale. With
            // dots = 1 and a width of 500 pixels, the rectangle's width grows 500-fold. The result
            // is centred on center.
            Distance halfScale = scale.Divide(2);
            ProjectedCoordinate origin = Projection.ToProjectedCoordinate(Projection.ProjectionCenter);
            ProjectedCoordinate[] corners = new ProjectedCoordinate[2]
                                                {new ProjectedCoordinate(origin.Easting - halfScale, origin.Northing + halfScale),
                                                 new ProjectedCoordinate(origin.Easting + halfScale, origin.Northing - halfScale)};

            Position[] positions = Projection.ToPosition(corners);
            RectangleF recToZoomTo = Projection.ToRectangleF(positions);
            PointF pCenter = Projection.ToPointF(center);
            recToZoomTo.Width *= Width / dots;
            recToZoomTo.Height *= Height / dots;
            return RectangleFHelper.CenterOn(recToZoomTo, pCenter);
        }

        #endregion

        #region Sorting And Searching

        public void Sort()
        {
            // Orders both layers by GeographicObject.ZOrderComparison, the same order that each
            // add or remove restores.
            Sort(GeographicObject.ZOrderComparison);
        }

        public void Sort(Comparison<GeographicObject> comparison)
        {
            _PermanentItems.Sort(comparison);
            _MovableItems.Sort(comparison);
        }

        #endregion

        #region Rendering Control

        public void SuspendPaint()
        {
            // While suspended, Repaint returns at once and the painting threads drop their
            // wake-ups. ResumePaint then paints directly without waiting for the threads.
            _IsPaintingSuspended = true;
        }

        public void ResumePaint()
        {
            _IsPaintingSuspended = false;
            Repaint();
        }

        [Browsable(true)]
        [Category("Behavior")]
        [Description("Returns whether painting has been temporarily paused.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Localizable(false)]
        public bool IsPaintingSuspended
        {
            get
            {
                return _IsPaintingSuspended;
            }
        }

        #endregion

        #region Thread Procs

        float CurrentPixelsPerInch
        {
            // Reads the screen resolution from a Graphics for the desktop window, handle zero, and
            // averages the two axes; 96 and 96 give 96.
            get
            {
                float dpi;
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    g.PageUnit = GraphicsUnit.Pixel;
                    dpi = (g.DpiX + g.DpiY) * 0.5F;
                }

                return dpi;
            }
        }
        
        /// <summary>
        /// Loops until the control is disposed, painting the permanent layer each time its event is
        /// set. This is the only thread that arms and disarms the hourglass timer, so the busy
        /// indicator follows this layer alone.
        /// </summary>
        void PermanentItemsThreadProc()
        {
            if(_IsDesignMode) return;

            bool isPaintUnderway = false;

            while(!IsDisposed)
            {
                try
                {
                    _PermanentItemsPaintingWaitHandle.WaitOne(); // wait for a Set() call requesting a repaint
                    // Reset runs right after waking, so a request that arrives during the paint
                    // sets the event again and causes one more pass.
                    _PermanentItemsPaintingWaitHandle.Reset();

                    if(_IsPaintingSuspended)
                    {
                        continue;
                    }

                    // isPaintUnderway keeps OnPaintStarted from re-arming the hourglass timer when
                    // a Speed-bias pass is cancelled and restarted. It is cleared only after a
                    // pass completes.
                    if(isPaintUnderway == false)
                    {
                        isPaintUnderway = true;
                        OnPaintStarted();
                    }

                    // Contexts are created here if a request arrives before OnHandleCreated has
                    // built them.
                    if (_PermanentItemGraphicsContext == null)
                    {
                        CreateContexts();
                    }

                    // BufferSwitchingSyncRoot is taken before the layer lock, as in the other
                    // painting threads, so CombineBitmaps cannot compose while any layer is in the
                    // middle of painting.
                    lock (BufferSwitchingSyncRoot)
                    {
                        lock (PermanentItemsPaintingSyncRoot)
                        {
                            // The permanent layer is the bottom of the stack, so it is filled with
                            // the background colour rather than the transparent clear colour.
                            _PermanentItemGraphicsContext.Graphics.Clear(_BackColor);
                            _PermanentItemGraphicsContext.UnCancel();
                            GraphicsContext.InvokePaintStarted(_PermanentItemGraphicsContext);

                            _PermanentItems.InvokePaint(_PermanentItemGraphicsContext);

                            // Under Speed bias, a cancelled pass sets its own event and loops
                            // straight back to paint again, without composing.
                            if (PerformanceBias == PerformanceBias.Speed && _PermanentItemGraphicsContext.IsCanceled)
                            {
                                _PermanentItemsPaintingWaitHandle.Set();
                                continue;
                            }
                        }
                    }

                    isPaintUnderway = false;
                    // Invoke runs CombineBitmaps on the UI thread and blocks until it finishes;
                    // OnPaintCompleted then disarms the hourglass timer.
                    Invoke(_CombineBitmapsMethod);
                    OnPaintCompleted();
                   
                }
                catch(ThreadAbortException)
                {
                    // A ThreadAbortException, raised when Dispose aborts the thread, ends the
                    // loop.
                    return;
                }
                catch (InvalidOperationException)
                {
                 
                    // Ignore any exceptions 
                }
                catch (NullReferenceException)
                {
                    // Dispose sets the wait handles and contexts to null, so a
                    // NullReferenceException is treated as shutdown.
                    return;
                }
                catch (Exception e)
                {
                    // Any other exception is passed to ExceptionOccurred, and the loop waits for
                    // the next request.
                    OnExceptionOccurred(this, e);
                }
            }
        }

        /// <summary>
        /// The same loop for the movable layer, without the hourglass timer. Here an
        /// InvalidOperationException is reported through ExceptionOccurred instead of being
        /// ignored.
        /// </summary>
        void MovableItemsThreadProc()
        {
            if(_IsDesignMode) return;

            while(!IsDisposed)
            {
                try
                {
                    _MovableItemsPaintingWaitHandle.WaitOne(); // wait for a Set() call requesting a repaint
                    _MovableItemsPaintingWaitHandle.Reset();

                    if (_IsPaintingSuspended)
                    {
                        continue;
                    }

                    if (_MovableItemGraphicsContext == null)
                    {
                        CreateContexts();
                    }

                    lock(BufferSwitchingSyncRoot)
                    {
                        lock (MovableItemsPaintingSyncRoot)
                        {
                            // Cleared to transparent, so the permanent image shows through
                            // wherever no movable item is drawn.
                            _MovableItemGraphicsContext.Graphics.Clear(_ClearColor);
                            _MovableItemGraphicsContext.UnCancel();
                            GraphicsContext.InvokePaintStarted(_MovableItemGraphicsContext);

                            _MovableItems.InvokePaint(_MovableItemGraphicsContext);

                            if (PerformanceBias == PerformanceBias.Speed && _MovableItemGraphicsContext.IsCanceled)
                            {
                                _MovableItemsPaintingWaitHandle.Set();
                                continue;
                            }
                        }
                    }
                    Invoke(_CombineBitmapsMethod);
                   
                }
                catch (ThreadAbortException)
                {
                    return;
                }
                catch (NullReferenceException)
                {
                    return;
                }
                catch (Exception e)
                {
                    OnExceptionOccurred(this, e);
                }
            }
        }

        /// <summary>
        /// Paints the decorations and then the selection, restores the cursor, and draws the
        /// hourglass on top while busy. Unlike the other two threads, this one ends on an
        /// InvalidOperationException.
        /// </summary>
        void DecorationsThreadProc()
        {
            if(_IsDesignMode) return;
            
            while(!IsDisposed)
            {
                try
                {
                    _DecorationsPaintingWaitHandle.WaitOne(); // wait for a Set() call requesting a repaint
                    _DecorationsPaintingWaitHandle.Reset();

                    if (_IsPaintingSuspended)
                    {
                        continue;
                    }

                    if (_DecorationGraphicsContext == null)
                    {
                        CreateContexts();
                    }

                    lock(BufferSwitchingSyncRoot)
                    {
                        lock(DecorationsPaintingSyncRoot)
                        {
                            _DecorationGraphicsContext.Graphics.Clear(_ClearColor);
                            _DecorationGraphicsContext.UnCancel();
                            int count = _Decorations.Count;

                            for (int i = 0; i < count; i++)
                            {
                                _Decorations[i].InvokePaint(_DecorationGraphicsContext);
                            }

                            _Selection.InvokePaint(_DecorationGraphicsContext);
                        
                        }
                    }

                    // Focused must be read on the UI thread, so the read goes through Invoke. The
                    // cursor is then reset there to _CurrentCursor, or to the wait cursor while
                    // busy.
                    if((bool)Invoke(new FocusedDelegate(delegate { return Focused; })))
                    {
                        Invoke((MethodInvoker) delegate { SetCursorOrWaitCursor(_CurrentCursor); });
                    }
                    
                    if(_IsBusy)
                    {
                        // ResetTransform drops the world matrix, so the hourglass is placed in
                        // pixels and centred: in a map 500 pixels wide, a 32-pixel image lands at
                        // x = 234.
                        _DecorationGraphicsContext.Graphics.ResetTransform();
                        _DecorationGraphicsContext.Graphics.DrawImage(_WaitImage, new Point(
                            Convert.ToInt32((Width * 0.5) - (_WaitImage.Width * 0.5)),
                            Convert.ToInt32((Height * 0.5) - (_WaitImage.Height * 0.5))));
                    }

                    // The cancellation test comes after the hourglass is drawn, so a cancelled
                    // pass repeats before anything is composed.
                    if(PerformanceBias == PerformanceBias.Speed && _DecorationGraphicsContext.IsCanceled)
                    {
                        _DecorationsPaintingWaitHandle.Set();
                        continue;
                    }
                    
                    Invoke(_CombineBitmapsMethod);   
                }
                catch (InvalidOperationException)
                {
                    return;
                }
                catch (ThreadAbortException)
                {
                    return;
                }
                catch (NullReferenceException)
                {
                    return;
                }
                catch (Exception e)
                {
                    OnExceptionOccurred(this, e);
                }
            }
        }

        MethodInvoker _CombineBitmapsMethod;
        
        /// <summary>
        /// Runs on the UI thread, through Invoke from the painting threads or directly from
        /// DrawDirect. It needs a handle, because Refresh paints the control synchronously and
        /// OnPaint then copies the bitmap to the screen.
        /// </summary>
        void CombineBitmaps()
        {
            if (IsHandleCreated == false) return;

            lock (BufferSwitchingSyncRoot)
            {
                // Layers are stacked from bottom to top: background, permanent, movable, then
                // decorations. A layer with no items is skipped, so an image left over from before
                // it was emptied is not shown. The decoration image is always drawn, because the
                // selection and the hourglass are painted into it.
                _OffScreenGraphics.Clear(_BackColor);

                if (_PermanentItems.Count != 0)
                {
                    _OffScreenGraphics.DrawImage(
                        _PermanentItemGraphicsContext.ProjectedImage, Point.Empty);
                }

                if (_MovableItems.Count != 0)
                {
                    _OffScreenGraphics.DrawImage(
                        _MovableItemGraphicsContext.ProjectedImage, Point.Empty);
                }

                _OffScreenGraphics.DrawImage(
                    _DecorationGraphicsContext.ProjectedImage, Point.Empty);
            }

            Refresh();
        }
        
        #endregion

        #region Searching

        public List<GeographicObject> Search(Position location)
        {
            return Search(Projection.ToPointF(location));
        }

        public List<GeographicObject> Search(Type type)
        {
            // Each layer is searched under its painting lock, so a search never runs while that
            // layer paints or has its context changed. Results are sorted by
            // ZOrderReverseComparison. This overload and the point and extent overloads return
            // null, not an empty list, when nothing matches.
            List<GeographicObject> results = new List<GeographicObject>(10);

            lock (PermanentItemsPaintingSyncRoot)
            {
                _PermanentItems.Search(type, results);
            }

            lock (MovableItemsPaintingSyncRoot)
            {
                _MovableItems.Search(type, results);
            }

            if (results.Count != 0)
            {
                results.Sort(GeographicObject.ZOrderReverseComparison);
                return results;
            }

            return null;
        }

        public List<GeographicObject> Search(PointF projectedLocation)
        {
            List<GeographicObject> results = new List<GeographicObject>(10);

            lock (PermanentItemsPaintingSyncRoot)
            {
                _PermanentItems.Search(projectedLocation, results);
            }

            lock (MovableItemsPaintingSyncRoot)
            {
                _MovableItems.Search(projectedLocation, results);
            }

            if (results.Count != 0)
            {
                results.Sort(GeographicObject.ZOrderReverseComparison);
                return results;
            }

            return null;
        }

        public List<GeographicObject> Search(RectangleF projectedExtent)
        {
            List<GeographicObject> results = new List<GeographicObject>(10);

            lock (PermanentItemsPaintingSyncRoot)
            {
                _PermanentItems.Search(projectedExtent, results);
            }

            lock (MovableItemsPaintingSyncRoot)
            {
                _MovableItems.Search(projectedExtent, results);
            }

            if (results.Count != 0)
            {
                results.Sort(GeographicObject.ZOrderReverseComparison);
                return results;
            }

            return null;
        }

        public List<GeographicObject> Search(int x, int y)
        {
            // Pixel coordinates go through ProjectedAt first, so they are client coordinates in
            // the current view.
            return Search(ProjectedAt(new Point(x, y)));
        }

        public List<GeographicObject> Search(Point pixelLocation)
        {
            return Search(ProjectedAt(pixelLocation));
        }

        public List<GeographicObject> Search(string keyword)
        {
            return Search(keyword, false);
        }

        public List<GeographicObject> Search(string keyword, bool exactMatch)
        {
            List<GeographicObject> results = new List<GeographicObject>(10);

            lock (PermanentItemsPaintingSyncRoot)
            {
                _PermanentItems.Search(keyword, exactMatch, results);
            }

            lock (MovableItemsPaintingSyncRoot)
            {
                _MovableItems.Search(keyword, exactMatch, results);
            }

            // Unlike the Type, point and extent overloads, this one returns an empty list when
            // nothing matches.
            results.Sort(GeographicObject.ZOrderReverseComparison);
            return results;
        }

        public List<GeographicObject> Search(Polygon polygon)
        {
            return Search(polygon, SearchMode.IsCompletelyContained);
        }

        public List<GeographicObject> Search(Polygon polygon, SearchMode mode)
        {
            List<GeographicObject> results = new List<GeographicObject>(32);

            lock (PermanentItemsPaintingSyncRoot)
            {
                _PermanentItems.Search(polygon, mode, results);
            }

            lock (MovableItemsPaintingSyncRoot)
            {
                _MovableItems.Search(polygon, mode, results);
            }

            // This also returns an empty list rather than null when nothing matches.
            results.Sort(GeographicObject.ZOrderReverseComparison);
            return results;
        }

        public List<GeographicObject> Search(IList<Polygon> polygons)
        {
            return Search(polygons, SearchMode.IsCompletelyContained);
        }

        public List<GeographicObject> Search(IEnumerable<Polygon> polygons)
        {
            return Search(polygons, SearchMode.IsCompletelyContained);
        }

        public List<GeographicObject> Search(IList<Polygon> polygons, SearchMode mode)
        {
            List<GeographicObject> results = new List<GeographicObject>(128);

            // Locks the polygon collection object itself while iterating. Each polygon's results
            // are appended in turn, so an object matched by two polygons appears twice, and the
            // combined list is not sorted again.
            lock (polygons)
            {
                for (int i = 0; i < polygons.Count; i++)
                {
                    results.AddRange(Search(polygons[i], mode));
                }
            }

            return results;
        }

        public List<GeographicObject> Search(IEnumerable<Polygon> polygons, SearchMode mode)
        {
            List<GeographicObject> results = new List<GeographicObject>(128);

            lock (polygons)
            {
                foreach(Polygon polygon in polygons)
                {
                    results.AddRange(Search(polygon, mode));
                }
            }

            return results;
        }
        #endregion
        #region Painting

        public void Repaint()
        {
            // Under Speed bias, any pass the threads are running is cancelled first. DrawDirect
            // then paints the layers synchronously on the caller's thread instead of waking the
            // threads.
            if (_IsPaintingSuspended) return;

            if (PerformanceBias == PerformanceBias.Speed)
            {
                if (_PermanentItemGraphicsContext != null)
                    _PermanentItemGraphicsContext.Cancel();
                if (_MovableItemGraphicsContext != null)
                    _MovableItemGraphicsContext.Cancel();
                if (_DecorationGraphicsContext != null)
                    _DecorationGraphicsContext.Cancel();
            }

            DrawDirect();
        }

        void DrawDirect()
        {
            // Needs a size and a handle, so it does nothing before OnHandleCreated. Each layer is
            // painted under its own lock only when it has something to draw, and CombineBitmaps
            // then composes and refreshes.
            if (!_PixelExtent.IsEmpty && IsHandleCreated)
            {
                if (_PermanentItems.Count != 0)
                {
                    lock (PermanentItemsPaintingSyncRoot)
                    {
                        GraphicsContext.InvokePaintStarted(_PermanentItemGraphicsContext);
                        _PermanentItemGraphicsContext.Graphics.Clear(_ClearColor);
                        _PermanentItemGraphicsContext.UnCancel();
                        _PermanentItems.InvokePaint(_PermanentItemGraphicsContext);
                    }
                }

                if (_MovableItems.Count != 0)
                {
                    lock (MovableItemsPaintingSyncRoot)
                    {
                        _MovableItemGraphicsContext.Graphics.Clear(_ClearColor);
                        _MovableItemGraphicsContext.UnCancel();
                        _MovableItems.InvokePaint(_MovableItemGraphicsContext);
                    }
                }

                // The decoration context is cleared and repainted only when there are decorations
                // or the map is busy. This path never draws the hourglass; only the decoration
                // thread does that.
                if (_Decorations.Count > 0 || _IsBusy)
                {
                    lock (DecorationsPaintingSyncRoot)
                    {
                        _DecorationGraphicsContext.Graphics.Clear(_ClearColor);
                        _DecorationGraphicsContext.UnCancel();
                        int count = _Decorations.Count;

                        for (int i = 0; i < count; i++)
                        {
                            _Decorations[i].InvokePaint(_DecorationGraphicsContext);
                        }

                        _Selection.InvokePaint(_DecorationGraphicsContext);
                    }
                }

                CombineBitmaps();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            // A positive Delta, from turning the wheel forward, zooms in, pans up or pans right,
            // depending on the wheel action; a zero Delta does nothing.
            switch (_MouseWheelAction)
            {
                case MouseWheelAction.Zoom:
                    if (e.Delta > 0)
                    {
                        ZoomIn();
                    }
                    else if (e.Delta < 0)
                    {
                        ZoomOut();
                    }
                    break;

                case MouseWheelAction.PanNorthSouth:
                    if (e.Delta > 0)
                    {
                        PanUp();
                    }
                    else if (e.Delta < 0)
                    {
                        PanDown();
                    }
                    break;

                case MouseWheelAction.PanEastWest:
                    if (e.Delta > 0)
                    {
                        PanRight();
                    }
                    else if (e.Delta < 0)
                    {
                        PanLeft();
                    }
                    break;
            }
        }


     
        #endregion

        #region Events & Thread Handling

        /// <summary>
        /// Hooks the layer and selection events, creates both timers disabled (Timeout.Infinite as
        /// due time and period), and starts the three painting threads at different priorities. On
        /// the first handle, the pixel extent is taken from ClientRectangle, the contexts are built
        /// and the stored extent is proposed; this is where a view set before the handle existed is
        /// first fitted.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            _PermanentItems.Invalidated += PermanentItems_Invalidated;
            _PermanentItems.Selected += GeographicObject_Selected;
            _MovableItems.Invalidated += MovableItems_Invalidated;
            _MovableItems.Selected += GeographicObject_Selected;
            
            _PermanentItems.ExceptionOccurred += Items_ThreadExceptionOccurred;
            _MovableItems.ExceptionOccurred += Items_ThreadExceptionOccurred;

            _Selection.Invalidated += Decoration_Invalidated;
            _MouseHoverTimer = new System.Threading.Timer(MouseHoverTimer_Tick, null, Timeout.Infinite, Timeout.Infinite);
            _BusySignalTimer = new System.Threading.Timer(BusySignalTimer_Tick, null, Timeout.Infinite, Timeout.Infinite);

            _PermanentItemsThread = new Thread(PermanentItemsThreadProc);
            _PermanentItemsThread.IsBackground = true;
            _PermanentItemsThread.Priority = ThreadPriority.Highest;
            _PermanentItemsThread.Start();

            _MovableItemsThread = new Thread(MovableItemsThreadProc);
            _MovableItemsThread.IsBackground = true;
            _MovableItemsThread.Priority = ThreadPriority.Normal;
            _MovableItemsThread.Start();

            _DecorationsThread = new Thread(DecorationsThreadProc);
            _DecorationsThread.IsBackground = true;
            _DecorationsThread.Priority = ThreadPriority.AboveNormal;
            _DecorationsThread.Start();
            
            _IsDesignMode = DesignMode;
            
            if(_PermanentItemGraphicsContext == null)
            {
                _PixelExtent = ClientRectangle;
                CreateContexts();
                Transpose(_CurrentProjectedExtent);
            }
            else
                Repaint();
        }


        /// <summary>
        /// Rebuilds the off-screen buffer when its size no longer matches the pixel extent, then
        /// replaces all three contexts. The movable and decoration contexts are clones of the new
        /// permanent context, taken while the permanent lock is held, so all three start with the
        /// same projection, extent, rotation and size. The world matrices are copied last.
        /// </summary>
        void CreateContexts()
        {
            lock (BufferSwitchingSyncRoot)
            {
                if(_OffScreenBitmap == null || ((_OffScreenBitmap != null) && _PixelExtent.Size != _OffScreenBitmap.Size))
                {
                    if (_OffScreenBitmap != null)
                    {
                        _OffScreenBitmap.Dispose();
                        _OffScreenGraphics.Dispose();
                    }

                    _OffScreenBitmap = new Bitmap(_PixelExtent.Width, _PixelExtent.Height, GraphicsContext.DefaultPixelFormat);
                    _OffScreenGraphics = Graphics.FromImage(_OffScreenBitmap);
                    GraphicsSettings.HighPerformance.Apply(_OffScreenGraphics);
                    _OffScreenGraphics.Clear(BackColor);
                }
            }

            lock (PermanentItemsPaintingSyncRoot)
            {
                if (_PermanentItemGraphicsContext != null) 
                    _PermanentItemGraphicsContext.Dispose();

                // _GraphicsSettings and the Speed flag reach the contexts only here, so a change
                // to Quality or PerformanceBias reaches the contexts at the next CreateContexts
                // call.
                _PermanentItemGraphicsContext = new GraphicsContext(
                    _PermanentItems.Projection,
                    _GraphicsSettings,
                    _CurrentProjectedExtent,
                    _PixelExtent, _BackColor,
                    _Rotation, PaintReason.None,
                    PerformanceBias == PerformanceBias.Speed);
                
                lock (MovableItemsPaintingSyncRoot)
                {
                    if (_MovableItemGraphicsContext != null)
                        _MovableItemGraphicsContext.Dispose();
                    
                    _MovableItemGraphicsContext = _PermanentItemGraphicsContext.Clone();
                }

                lock (DecorationsPaintingSyncRoot)
                {
                    if (_DecorationGraphicsContext != null)
                        _DecorationGraphicsContext.Dispose();
                    
                    _DecorationGraphicsContext = _PermanentItemGraphicsContext.Clone();
                }

                CopyWorldTransforms();
            }
        }
        
        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }
        
        void Items_ThreadExceptionOccurred(object sender, ExceptionEventArgs e)
        {
            OnExceptionOccurred(sender, e.Exception);
        }

        void GeographicObject_Selected(object sender, GeographicObjectEventArgs e)
        {
            // When a layer reports that an object was selected, the object is added to the map's
            // selection.
            _Selection.Select(e.GeographicObject);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            // The arrow keys pan by PanPercent; Add or Zoom zooms in; Back, Subtract or F17 zooms
            // out; Return or Home runs ZoomToFit. The map acts on the key first and then passes it
            // to the base handler.
            Keys keyCode = e.KeyCode;
            switch (keyCode)
            {
                case Keys.Up:
                    PanUp();
                    break;

                case Keys.Down:
                    PanDown();
                    break;

                case Keys.Left:
                    PanLeft();
                    break;

                case Keys.Right:
                    PanRight();
                    break;

                case Keys.Add:
                case Keys.Zoom:
                    ZoomIn();
                    break;

                case Keys.Back:
                case Keys.Subtract:
                case Keys.F17:
                    ZoomOut();
                    break;

                case Keys.Return:
                case Keys.Home:
                    ZoomToFit();
                    break;
            }

            base.OnPreviewKeyDown(e);
        }


        protected override Cursor DefaultCursor
        {
            get
            {
                return Cursors.Cross;
            }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Invalidate schedules OnPaint, which redraws from the off-screen bitmap. The bitmap
            // is recomposed with the new colour at the next CombineBitmaps.
            Invalidate();
        }

        void OnMouseClickSelect(MouseEventArgs e)
        {
            // Single clicks add points only to a polygon selection that is being drawn. Other
            // selection shapes are driven by press, drag and release.
            if (_Selection.IsDrawingNewSelection)
            {
                switch (_Selection.SelectionShape)
                {
                    case SelectionShape.Polygon:
                        _Selection.CommitPoint(ProjectedAt(e.X, e.Y));
                        break;
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The button's click action runs first. The object hit test is then queued to the
            // thread pool when object mouse events are on.
            base.OnMouseClick(e);
            switch (e.Button)
            {
                case MouseButtons.Left:
                    switch (_LeftMouseClickAction)
                    {
                        case MouseClickAction.Recenter:
                            OnRecenterViewport(e);
                            break;

                        case MouseClickAction.AddSelectionPoint:
                            OnMouseClickSelect(e);
                            break;

                        default:
                            break;
                    }
                    break;

                case MouseButtons.Middle:
                    switch (_MiddleMouseClickAction)
                    {
                        case MouseClickAction.Recenter:
                            OnRecenterViewport(e);
                            break;

                        case MouseClickAction.AddSelectionPoint:
                            OnMouseClickSelect(e);
                            break;

                        default:
                            break;
                    }
                    break;

                case MouseButtons.Right:
                    switch (_RightMouseClickAction)
                    {
                        case MouseClickAction.Recenter:
                            OnRecenterViewport(e);
                            break;

                        case MouseClickAction.AddSelectionPoint:
                            OnMouseClickSelect(e);
                            break;

                        default:
                            break;
                    }
                    break;
            }
            if (_AllowObjectMouseEvents)
            {
                ThreadPool.QueueUserWorkItem(OnMouseClickSearch, e);
            }
        }

        void OnMouseClickSearch(object state)
        {
            // Runs on a thread-pool thread, so Click and ItemClicked handlers run there as well.
            // The point is converted with the matrix captured at mouse-down, which matches the
            // view the user clicked on. Only the left button raises item clicks: each found item
            // gets InvokeClick and then ItemClicked.
            MouseEventArgs e = (MouseEventArgs)state;
            PointF projected = MouseProjectedAt(new Point(e.X, e.Y));

            switch (e.Button)
            {
                case MouseButtons.Left:
                    List<GeographicObject> foundItems = Search(projected);

                    if (foundItems == null) return;

                    if (ItemClicked != null)
                    {
                        int numberFound = foundItems.Count;
                        for (int i = 0; i < numberFound; i++)
                        {
                            GeographicObject searchResult = foundItems[i];
                            searchResult.InvokeClick(EventArgs.Empty);
                            ItemClicked(this, new GeographicObjectEventArgs(searchResult));
                        }
                    }
                    else
                    {
                        int resultsCount = foundItems.Count;
                        for (int i = 0; i < resultsCount; i++)
                        {
                            foundItems[i].InvokeClick(EventArgs.Empty);
                        }
                    }
                    break;
            }
        }

        bool OnSelectComplete(List<Polygon> selectedShape)
        {
            // Returns the handlers' IsHandled. With no handler attached it returns false, and the
            // map selects the found objects itself.
            if (SelectComplete != null)
            {
                SelectionEventArgs args = new SelectionEventArgs(selectedShape);
                SelectComplete(this, args);
                return args.IsHandled;
            }

            return false;
        }

        void OnRecenterViewport(MouseEventArgs e)
        {
            // Moves the view so that the clicked point becomes its centre.
            PanTo(PositionAt(e.X, e.Y));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // Runs the configured action for each button. The click-action and double-click-action
            // setters each reset the other for the same button, so a button configured through
            // them does only one of the two.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    switch (_LeftMouseDoubleClickAction)
                    {
                 
                        case MouseDoubleClickAction.Recenter:
                            OnRecenterViewport(e);
                            break;

                        case MouseDoubleClickAction.ZoomIn:
                            ZoomIn();
                            break;

                        case MouseDoubleClickAction.ZoomOut:
                            ZoomOut();
                            break;

                        default:
                            break;
                    }
                    break;

                case MouseButtons.Middle:
                    switch (_MiddleMouseDoubleClickAction)
                    {

                        case MouseDoubleClickAction.Recenter:
                            OnRecenterViewport(e);
                            break;

                        case MouseDoubleClickAction.ZoomIn:
                            ZoomIn();
                            break;

                        case MouseDoubleClickAction.ZoomOut:
                            ZoomOut();
                            break;

                        default:
                            break;
                    }
                    break;

                case MouseButtons.Right:
                    switch (_RightMouseDoubleClickAction)
                    {

                        case MouseDoubleClickAction.Recenter:
                            OnRecenterViewport(e);
                            break;

                        case MouseDoubleClickAction.ZoomIn:
                            ZoomIn();
                            break;

                        case MouseDoubleClickAction.ZoomOut:
                            ZoomOut();
                            break;

                        default:
                            break;
                    }
                    break;
            }

            base.OnMouseDoubleClick(e);
        }

        void OnMouseDownSelect(MouseEventArgs e)
        {
            // If zooming into the selection is allowed and the press lands inside it, the map
            // zooms to the selection and clears it instead of starting a new one.
            if(_Selection.AllowZoom)
            {
                if(_Selection.IsVisible(ProjectedAt(e.X, e.Y)))
                {
                    ZoomTo(_Selection.ProjectedExtent);
                    _Selection.Clear();
                    return;
                }
            }
            
            
            // Without Ctrl, the old selection is cleared; holding Ctrl keeps it, so new picks add
            // to it.
            if(((ModifierKeys & Keys.Control) == Keys.Control) == false)
            {
                _Selection.Clear();
            }

            switch(_Selection.SelectionShape)
            {
                // Object mode selects only the first hit, the top result of the z-order sort.
                // Other shapes begin a drawn selection at the press point.
                case SelectionShape.Object:
                    List<GeographicObject> foundItems = Search(ProjectedAt(e.X, e.Y));
                
                    if(foundItems != null && foundItems.Count != 0)
                    {
                        _Selection.Add(foundItems[0]);
                        foundItems[0].Select();
                    }
                    break;
                
                default:
                    _Selection.StartSelection(ProjectedAt(e.X, e.Y));
                    break;
            }
        }
        
        void OnMouseMoveSelect(MouseEventArgs e)
        {
            // An object-mode selection ignores mouse moves.
            if(_Selection.SelectionShape == SelectionShape.Object) return;
            _Selection.ContinueSelection(ProjectedAt(e.X, e.Y));
        }

        void OnMouseUpSelect(MouseEventArgs e)
        {   
            // Finishes the drawn shape. An empty selection ends here. Otherwise SelectComplete is
            // offered the shapes, and only when no handler sets IsHandled does the map search them
            // with the selection's SearchMode and select the results.
            _Selection.CommitSelection();

            if (_Selection.IsEmpty)
                return;
            
            List<Polygon> selection = _Selection.SelectionShapes;

            if (selection.Count != 0)
            {
                if (OnSelectComplete(selection) == false)
                {
                    List<GeographicObject> foundItems = Search(selection, _Selection.SearchMode);
                    _Selection.Select(foundItems);
                }
            }

        }

        void OnMouseUpPan(MouseEventArgs e)
        {
            // OnMouseMovePan hid the movable layer during the drag; it is shown again on release.
            _MovableItems.Visible = true;

            SetCursorOrWaitCursor(Cursors.Cross);
        }

        void SetCursorOrWaitCursor(Cursor intendedCursor)
        {
            // While busy, the wait cursor is shown and the requested cursor is not recorded in
            // _CurrentCursor. Otherwise both the cursor and _CurrentCursor change. An
            // InvalidOperationException from setting the cursor is swallowed.
            if (_IsDisposed) { return; }
            try
            {
                if(_IsBusy)
                {
                    if (Cursor.Equals(Cursors.WaitCursor) == false)
                    {
                        
                        Cursor = Cursors.WaitCursor;
                    }
                }
                else
                {
                    Cursor = intendedCursor;
                    _CurrentCursor = intendedCursor;
                }
            }
            catch (System.InvalidOperationException) { }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // The same button-to-action mapping as at mouse-down decides whether the release ends
            // a pan or a selection.
            MouseDragAction action = GetCurrentMouseDragAction(e);

            switch (action)
            {
                case MouseDragAction.Pan:
                    OnMouseUpPan(e);
                    break;
                
                case MouseDragAction.Select:
                    OnMouseUpSelect(e);
                    break;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            
            // Presses are ignored entirely while busy, so no pan or selection starts.
            if(_IsBusy) return;
           
            // Stops the hover timer, so a press never leads to MouseHover.
            _MouseHoverTimer.Change(Timeout.Infinite, Timeout.Infinite);

            // The inverse matrix is frozen here for the whole drag. Panning replaces
            // _WorldReverseTransform as the view moves, so measuring the drag with the live matrix
            // would shift the reference frame under the mouse on every move.
            lock (MatrixSwitchingSyncRoot)
            {
                if (_MouseReverseTransform != null)
                    _MouseReverseTransform.Dispose();
                _MouseReverseTransform = _WorldReverseTransform.Clone();
            }

            // The view at the moment of the press is the base from which each drag move is
            // measured.
            _MouseDownProjectedExtent = _CurrentProjectedExtent;
            MouseDragAction action = GetCurrentMouseDragAction(e);

            switch (action)
            {
                case MouseDragAction.Pan:
                    OnMouseDownPan(e);
                    break;

                case MouseDragAction.Select:
                    OnMouseDownSelect(e);
                    break;
            }
        }

        MouseDragAction GetCurrentMouseDragAction(MouseEventArgs e)
        {
            // Maps one button to its drag action. With no button pressed, as during plain mouse
            // moves, or with several pressed at once, e.Button matches no case and None is
            // returned.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    return _LeftMouseDragAction;

                case MouseButtons.Middle:
                    return _MiddleMouseDragAction;

                case MouseButtons.Right:
                    return _RightMouseDragAction;

                default:
                    return MouseDragAction.None;
            }
        }

        [Browsable(true)]
        [Description("Controls the amount of time to wait before raising the MouseHover event.")]
        [DefaultValue(typeof(TimeSpan), "00:00:00.7500000")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("Behavior")]
        public TimeSpan MouseHoverTime
        {
            get
            {
                return _MouseHoverTime;
            }
            set
            {
                // The value must be positive; it is converted to whole milliseconds for the timer.
                if (value.TotalMilliseconds <= 0)
                {
                    throw new ArgumentOutOfRangeException("MouseHoverTime", "The delay before the OnMouseHover " +
                        "method is called cannot be zero or less.");
                }

                _MouseHoverTime = value;
            }
        }

        [Browsable(true)]
        [Description("Controls the amount of time to wait for painting before an hourglass is displayed.")]
        [DefaultValue(typeof(TimeSpan), "00:00:00.7000000")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("Performance")]
        public TimeSpan HourglassTime
        {
            get
            {
                return _HourglassTime;
            }
            set
            {
                // The value must be positive; it becomes the timer's due time in whole
                // milliseconds.
                if (value.TotalMilliseconds <= 0)
                {
                    throw new ArgumentOutOfRangeException("HourglassTime", 
                        "The delay before the OnMouseHover " +
                        "method is called must be greater than zero.");
                }

                _HourglassTime = value;
            }
        }

        void MouseHoverTimer_Tick(object state)
        {
            // Runs on a timer thread, so the event is marshalled to the UI thread with
            // BeginInvoke. On a disposed control this throws ObjectDisposedException, which simply
            // ends the tick.
            if (MouseHover != null)
            {
                try
                {
                    BeginInvoke((MethodInvoker)InvokeMouseHover);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }
        
        void InvokeMouseHover()
        {
            // Control.MousePosition is in screen coordinates, so handlers get screen positions,
            // not client positions.
            MouseHover(this, new MouseEventArgs(MouseButtons.None, 0, MousePosition.X, MousePosition.Y, 0));
        }

        void OnMouseMoveNone(object state)
        {
            // Runs on a thread-pool thread for each plain mouse move. Over a selection that can be
            // zoomed into, it only sets the zoom cursor and returns, raising no object events.
            MouseEventArgs e = (MouseEventArgs) state;
            PointF projected = ProjectedAt(e.X, e.Y);
            
            if(_Selection.AllowZoom)
            {
                if(_Selection.IsVisible(projected))
                {
                    SetCursorOrWaitCursor(_ZoomCursor);
                    return;
                }
                else if(Cursor.Equals(_ZoomCursor))
                {
                    SetCursorOrWaitCursor(Cursors.Cross);
                }
            }
            
            if (_AllowObjectMouseEvents == false) 
                return;

            // TryEnter drops this move while another hover search is still running, so only one
            // search at a time changes _MouseFocusedItems.
            if(Monitor.TryEnter(MouseSearchingSyncRoot) == false)
                return; // Because mouse search is lower priority than mouse UI responsiveness

            try
            {
                try
                {
                    PositionEventArgs posEventArgs = new PositionEventArgs(Projection.ToPosition(projected));

                    List<GeographicObject> foundItems = Search(projected);
                    int count;

                    // Each found object that is not yet tracked gets InvokeMouseEnter and
                    // ItemMouseEnter and is added to the list. Every found object then gets
                    // InvokeMouseMove and ItemMouseMove.
                    if (foundItems != null)
                    {
                        count = foundItems.Count;
                        for (int i = 0; i < count; i ++)
                        {
                            GeographicObject item = foundItems[i];

                            if (_MouseFocusedItems.Contains(item) == false)
                            {
                                item.InvokeMouseEnter(posEventArgs);

                                if (ItemMouseEnter != null)
                                    ItemMouseEnter(this, new GeographicObjectEventArgs(item));
                                _MouseFocusedItems.Add(item);
                            }

                            item.InvokeMouseMove(posEventArgs);

                            if (ItemMouseMove != null)
                                ItemMouseMove(this, new GeographicObjectEventArgs(item));
                        }
                    }

                    // Tracked objects that were not found this time get InvokeMouseLeave and
                    // ItemMouseLeave and are removed. i and count step back so the element shifted
                    // into slot i is not skipped. For tracked [A, B, C] and found [B], A and C are
                    // removed and B stays.
                    count = _MouseFocusedItems.Count;
                    for (int i = 0; i < count; i++)
                    {
                        GeographicObject item = _MouseFocusedItems[i];

                        if (foundItems == null || ((foundItems != null) && !foundItems.Contains(item)))
                        {
                            item.InvokeMouseLeave(posEventArgs);

                            if (ItemMouseLeave != null)
                                ItemMouseLeave(this, new GeographicObjectEventArgs(item));

                            _MouseFocusedItems.RemoveAt(i);
                            count -= 1;
                            i -= 1;
                        }
                    }
                }
                catch
                {
                    // Ignore any exceptions caused by collection modification in other threads.
                    if (IsDisposed) return;
                    else throw;
                }
            }
            finally
            {
                // Released in finally, so an exception thrown from a handler does not lock later
                // hover searches out.
                Monitor.Exit(MouseSearchingSyncRoot);
            }
        }


        protected override void OnMouseEnter(EventArgs e)
        {
            // Makes the map its container's active control when the mouse enters, so it receives
            // the arrow and zoom keys.
            GetContainerControl().ActiveControl = this;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Moving the mouse too quickly with the stylus will cause artifacts. These artifacts can
            // be prevented by detecting a change in cursor position instead. Also, ignore PenMove events.
            if (e.X == MousePosition.X && e.Y == MousePosition.Y) return;

            // Every move re-arms the one-shot hover timer, so MouseHover fires only after the
            // pointer has rested for MouseHoverTime.
            _MouseHoverTimer.Change((int)_MouseHoverTime.TotalMilliseconds, Timeout.Infinite);

            MouseDragAction action = GetCurrentMouseDragAction(e);

            switch (action)
            {
                case MouseDragAction.None:
                    // With no drag action, the hit test is queued to the thread pool so that
                    // object events do not slow down mouse handling.
                    ThreadPool.QueueUserWorkItem(OnMouseMoveNone, e);
                    break;

                case MouseDragAction.Pan:
                    OnMouseMovePan(e);
                    break;

                case MouseDragAction.Select:
                    OnMouseMoveSelect(e);
                    break;
            }
        }
     

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Keeps the scale by growing or shrinking the extent by the same factor as the pixel
            // size. A width of 1000 shown on 500 pixels and resized to 600 pixels becomes 1000 ×
            // 600 / 500 = 1200, inflated by 100 on each side around the same centre. When there is
            // no previous pixel extent, the extent is kept as it is.
            if (!Size.IsEmpty)
            {
                RectangleF viewToMaintain = _CurrentProjectedExtent;

                if (!_PixelExtent.IsEmpty)
                {
                    viewToMaintain.Inflate(
                        ((viewToMaintain.Width * Size.Width / _PixelExtent.Width) - viewToMaintain.Width) * 0.5f,
                        ((viewToMaintain.Height * Size.Height / _PixelExtent.Height) - viewToMaintain.Height) * 0.5f);
                }

                // The new pixel extent must be set before CreateContexts, which sizes the buffer
                // and the contexts from it.
                _PixelExtent = ClientRectangle;
                CreateContexts();
                Transpose(viewToMaintain);
            }
        }
        
        private void BusySignalTimer_Tick(object state)
        {
            // Runs on a timer thread once a permanent-layer paint has lasted HourglassTime. The
            // selection is hidden, and the decoration thread is woken to draw the hourglass.
            _IsBusy = true;
            _Selection.Visible = false;

            if (!_PixelExtent.IsEmpty)
                _DecorationsPaintingWaitHandle.Set();
        }

        private void OnPaintStarted()
        {
            // One-shot: the due time is HourglassTime and the period is Infinite.
            _BusySignalTimer.Change((int)_HourglassTime.TotalMilliseconds, Timeout.Infinite);
        }

        private void OnPaintCompleted()
        {
            // Disarms the timer. If the hourglass was shown, the flag is cleared, the selection is
            // shown again, and the decoration layer is repainted without the hourglass.
            _BusySignalTimer.Change(Timeout.Infinite, Timeout.Infinite);

            if (_IsBusy)
            {
                _IsBusy = false;
                _Selection.Visible = true;

                if (!_PixelExtent.IsEmpty)
                    _DecorationsPaintingWaitHandle.Set();
            }
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            // Performance bias may make designtime performance lag, no need to compensate
            GraphicsSettings.HighPerformance.Apply(e.Graphics);

            // In design mode, only the globe image is drawn, centred, and the buffers are not
            // used.
            if (_IsDesignMode)
            {
                Rectangle dest = new Rectangle(
                    Convert.ToInt32((Width * 0.5) - (_GlobeImage.Width * 0.5)),
                    Convert.ToInt32((Height * 0.5) - (_GlobeImage.Height * 0.5)),
                    _GlobeImage.Width * 2, _GlobeImage.Height * 2);

                e.Graphics.Clear(BackColor);
                e.Graphics.DrawImage(_GlobeImage, dest.X, dest.Y);

                return;
            }
           
            // TryEnter does not wait. If a painting thread or CombineBitmaps holds the buffer
            // lock, this paint is skipped, and because of the Opaque style the screen keeps what
            // it showed. CombineBitmaps calls Refresh after releasing the lock, so the new frame
            // is drawn then.
            if (Monitor.TryEnter(BufferSwitchingSyncRoot))
            {
                e.Graphics.DrawImage(_OffScreenBitmap, 0, 0);
                Monitor.Exit(BufferSwitchingSyncRoot);
            }
            
            base.OnPaint(e);
        }

        private void OnExceptionOccurred(object sender, Exception e)
        {
            // Exceptions are dropped silently when nothing handles ExceptionOccurred.
            if (ExceptionOccurred != null)
            {
                ExceptionOccurred(sender, new ExceptionEventArgs(e));
            }
        }

        #endregion

        #region Force Recalculation

        public void ForceRecalculation()
        {
            // Asks both layers to recalculate; it does not repaint.
            _PermanentItems.ForceRecalculation();
            _MovableItems.ForceRecalculation();
        }

        #endregion

        #region Quality and Performance

        [Description("Controls whether smoothing effects are used when painting the map.")]
        [Browsable(true)]
        [DefaultValue(typeof(MapQuality), "HighQuality")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Performance")]
        [Localizable(false)]
        public MapQuality Quality
        {
            get
            {
                return _Quality;
            }
            set
            {
                // Equal values do nothing; otherwise the matching settings are chosen and a
                // repaint is requested. The settings reach the contexts only when CreateContexts
                // next builds them.
                if (_Quality.Equals(value)) return;
                _Quality = value;

                switch (_Quality)
                {
                    case MapQuality.Balanced:
                        _GraphicsSettings = GraphicsSettings.Balanced;
                        break;

                    case MapQuality.HighPerformance:
                        _GraphicsSettings = GraphicsSettings.HighPerformance; 
                        break;

                    case MapQuality.HighQuality:
                        _GraphicsSettings = GraphicsSettings.HighQuality;
                        break;
                }

                Repaint();
            }
        }

        [Browsable(true)]
        [Description("Controls whether the map is optimized for speed or responsiveness.")]
        [DefaultValue(typeof(PerformanceBias), "Responsiveness")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Performance")]
        [Localizable(false)]
        public PerformanceBias PerformanceBias
        {
            get
            {
                // PerformanceBias is static on GeographicObject, so setting it on one map changes
                // it for every map and object in the process.
                return GeographicObject.PerformanceBias;
            }
            set
            {
                GeographicObject.PerformanceBias = value;
            }
        }

        #endregion

        protected override System.Drawing.Size DefaultSize
        {
            get
            {
                // A new map is 500 by 500 pixels unless it is sized otherwise.
                return new Size(500, 500);
            }
        }


        #region Printing

        PrintDocument _PrintDocument;
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrintDocument PrintDocument
        {
            get
            {
                return _PrintDocument;
            }
        }

        void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The view is fitted to the page's aspect ratio; a page of 850 × 1100 gives about
            // 0.77. Both layers are then painted, under the permanent lock, into a fresh white
            // high-quality context the size of the page, so decorations and the selection are not
            // printed. The context's Graphics and image are disposed once they have been drawn.
            float aspectRatio = Convert.ToSingle(e.PageBounds.Width) / Convert.ToSingle(e.PageBounds.Height);
            GraphicsContext mapGraphics = null;

            lock (PermanentItemsPaintingSyncRoot)
            {
                RectangleF printedExtent = _CurrentProjectedExtent;
                printedExtent = RectangleFHelper.ToAspectRatio(printedExtent, aspectRatio);
                mapGraphics = new GraphicsContext(_PermanentItems.Projection, GraphicsSettings.HighQuality, printedExtent, e.PageBounds, Color.White, _Rotation, PaintReason.Print, false);
                _PermanentItems.InvokePaint(mapGraphics);
                _MovableItems.InvokePaint(mapGraphics);
            }

            e.Graphics.DrawImage(mapGraphics.ProjectedImage, Point.Empty);
            mapGraphics.Graphics.Dispose();
            mapGraphics.ProjectedImage.Dispose();
        }

        #endregion

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new Padding Padding
        {
            get
            {
                return Padding.Empty;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new Padding Margin
        {
            get
            {
                return Padding.Empty;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Font Font
        {
            get
            {
                return null;
            }
        }

        public Bitmap ToBitmap()
        {
            return ToBitmap(true);
        }

        public Bitmap ToBitmap(bool waitForLoadingObjects)
        {
            // When asked, calls Wait on each GeographicDataSource in the permanent layer before
            // painting.
            if (waitForLoadingObjects)
            {
                for (int i = 0; i < _PermanentItems.Count; i++)
                {
                    GeographicObject item = _PermanentItems[i];
                    GeographicDataSource streamedItem = item as GeographicDataSource;
                    if (streamedItem != null) streamedItem.Wait();
                }
            }

            // DrawDirect paints synchronously, and a copy of the composed buffer is returned under
            // the buffer lock. The result is null while no buffer exists, which is the case before
            // the handle is created.
            DrawDirect();

            lock (BufferSwitchingSyncRoot)
            {
                return _OffScreenBitmap == null ? null : _OffScreenBitmap.Clone() as Bitmap;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Color ForeColor
        {
            get
            {
                return Color.Transparent;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage
        {
            get
            {
                return null;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImageLayout
        {
            get
            {
                return null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new ControlBindingsCollection DataBindings
        {
            get
            {
                return null;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool CausesValidation
        {
            get
            {
                return false;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool IsDisposed
        {
            // Hides Control.IsDisposed behind this map's own flag, which Dispose sets before
            // anything else, so the painting loops see it at once.
            get
            {
                return _IsDisposed;
            }
        }

        /// <summary>
        /// Each painting thread is stopped in turn: its layer lock is tried for up to 100 ms, the
        /// thread is joined for up to 100 ms and aborted if it is still running, its context and
        /// wait handle are disposed and set to null, and, when disposing, its layer is cleared.
        /// Each cleanup step is wrapped so a failure does not stop the rest, and a lock is released
        /// only if it was taken. Timers, the selection, the matrices and the off-screen buffer
        /// follow, then base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // A second call returns at once.
            if (_IsDisposed == true) { return; }
            _IsDisposed = true;

            bool lockTaken = Monitor.TryEnter(PermanentItemsPaintingSyncRoot, 100);
            try
            {
                try
                {
                    if (_PermanentItemsThread != null)
                        if (_PermanentItemsThread.Join(100) == false)
                            _PermanentItemsThread.Abort();
                }
                catch { }
            }
            finally { _PermanentItemsThread = null; }

            if (_PermanentItemGraphicsContext != null)
            {
                try
                {
                    try { _PermanentItemGraphicsContext.Dispose(); }
                    catch { }
                }
                finally
                {
                    _PermanentItemGraphicsContext = null;
                }
            }

            if (_PermanentItemsPaintingWaitHandle != null)
            {
                try
                {
                    try { _PermanentItemsPaintingWaitHandle.Close(); }
                    catch { }
                }
                finally
                {
                    _PermanentItemsPaintingWaitHandle = null;
                }
            }

            if (disposing && (_PermanentItems != null))
            {
                _PermanentItems.Clear();
                _PermanentItems = null;
            }

            if (lockTaken)
            {
                Monitor.Exit(PermanentItemsPaintingSyncRoot);
            }

            lockTaken = Monitor.TryEnter(MovableItemsPaintingSyncRoot, 100);

            try
            {
                try
                {
                    if (_MovableItemsThread != null)
                        if (_MovableItemsThread.Join(100) == false)
                            _MovableItemsThread.Abort();
                }
                catch { }
            }
            finally { _MovableItemsThread = null; }

            if (_MovableItemGraphicsContext != null)
            {
                try
                {
                    try { _MovableItemGraphicsContext.Dispose(); }
                    catch { }
                }
                finally
                {
                    _MovableItemGraphicsContext = null;
                }
            }

            if (_MovableItemsPaintingWaitHandle != null)
            {
                try
                {
                    try { _MovableItemsPaintingWaitHandle.Close(); }
                    catch { }
                }
                finally
                {
                    _MovableItemsPaintingWaitHandle = null;
                }
            }
            
            if (disposing && (_MovableItems != null))
            {
                _MovableItems.Clear();
                _MovableItems = null;
            }

            if (lockTaken)
            {
                Monitor.Exit(MovableItemsPaintingSyncRoot);
            }

            try
            {
                try
                {
                    if (_DecorationsThread != null)
                        if (_DecorationsThread.Join(100) == false)
                            _DecorationsThread.Abort();

                }
                catch { }
            }
            finally { _DecorationsThread = null; }
            

            if (_DecorationsPaintingWaitHandle != null)
            {
                try
                {
                    try { _DecorationsPaintingWaitHandle.Close(); }
                    catch { }
                }
                finally { _DecorationsPaintingWaitHandle = null; }
            }

            if (_DecorationGraphicsContext != null)
            {
                try
                {
                    try { _DecorationGraphicsContext.Dispose(); }
                    catch { }
                }
                finally { _DecorationGraphicsContext = null; }
            }

            if (disposing && (_Decorations != null))
            {
                _Decorations.Clear();
                _Decorations = null;
            }

            if (_MouseHoverTimer != null)
            {
                try
                {
                    try { _MouseHoverTimer.Dispose(); }
                    catch { }
                    
                }
                finally { _MouseHoverTimer = null; }
            }

            if (_MouseFocusedItems != null)
            {
                try
                {
                    try { _MouseFocusedItems.Clear(); }
                    catch { }
                }
                finally { _MouseFocusedItems = null; }
            }

            if (_Selection != null)
            {
                try
                {
                    try { _Selection.Dispose(); }
                    catch { }
                }
                finally { _Selection = null; }
            }

            if (_BusySignalTimer != null)
            {
                try
                {
                    try { _BusySignalTimer.Dispose(); }
                    catch { }
                }
                finally { _BusySignalTimer = null; }
            }

            if (_WorldTransform != null)
            {
                try
                {
                    try { _WorldTransform.Dispose(); }
                    catch { }
                }
                finally
                {
                    _WorldTransform = null;
                }
            }

            if (_WorldReverseTransform != null)
            {
                try
                {
                    try { _WorldReverseTransform.Dispose(); }
                    catch { }
                }
                finally
                {
                    _WorldReverseTransform = null;
                }
            }

            if (_OffScreenGraphics != null)
            {
                try
                {
                    try { _OffScreenGraphics.Dispose(); }
                    catch { }
                }
                finally
                {
                    _OffScreenGraphics = null;
                }
            }

            if (_OffScreenBitmap != null)
            {
                try
                {
                    try { _OffScreenBitmap.Dispose(); }
                    catch { }
                }
                finally
                {
                    _OffScreenBitmap = null;
                }
            }

            base.Dispose(disposing);
        }
        #region IList<GeographicObject> Members

        public int IndexOf(GeographicObject item)
        {
            // Returns the index within whichever layer holds the item, trying the permanent layer
            // first, so a permanent item and a movable item can both report 0. −1 means neither
            // layer holds the item.
            int index = _PermanentItems.IndexOf(item);

            if (index == -1)
            {
                return _MovableItems.IndexOf(item);
            }

            return index;
        }

        public void Insert(int index, TorveLin.Shapes.GeographicObject item)
        {
            // The index applies to the layer chosen by IsMovable. OnAfterAddItem then sorts that
            // layer by z-order, so the item need not stay at that index.
            OnBeforeAddItem(item);

            if (item.IsMovable)
            {
                _MovableItems.Insert(index, item);
            }
            else
            {
                _PermanentItems.Insert(index, item);
            }

            OnAfterAddItem(item);
        }

        public void RemoveAt(int index)
        {
            throw new NotImplementedException("Items cannot be removed from the Map control by index.");
        }

        public GeographicObject this[int index]
        {
            get
            {
                throw new NotImplementedException("Items cannot be accessed in the the Map control by index.");
            }
            set
            {
                throw new NotImplementedException("Items cannot be accessed in the the Map control by index.");
            }
        }

        #endregion

        #region ICollection<GeographicObject> Members

        public void Add(GeographicObject item)
        {
            // A null item is rejected before anything changes; otherwise the item goes to one
            // layer by IsMovable.
            OnBeforeAddItem(item);
            
            if(item.IsMovable)
            {
                _MovableItems.Add(item);
            }
            else
            {
                _PermanentItems.Add(item);
            }

            OnAfterAddItem(item);
        }

        void OnBeforeAddItem(GeographicObject item)
        {
            if(item == null)
            {
                throw new ArgumentNullException("item", "A map cannot contain a null geographic object.");
            }
        }

        void OnAfterAddItem(GeographicObject item)
        {
            // A movable addition only re-sorts the layer and wakes the movable thread. A permanent
            // addition can change the view: the first Tileset added while ZoomMode is Automatic
            // switches the map to fixed zoom levels with that tileset's coverage ratio, minimum
            // level and depth. The current extent is then re-proposed and applied before the layer
            // is re-sorted and its thread woken.
            if (item.IsMovable)
            {
                _MovableItems.Sort(GeographicObject.ZOrderComparison);

                if (!_PixelExtent.IsEmpty && (_MovableItems.Count > 0))
                {
                    _MovableItemsPaintingWaitHandle.Set();
                }
            }
            else
            {
                if (item is Tileset)
                {
                    Tileset tiles = item as Tileset;

                    if (_ZoomMode == ZoomModes.Automatic)
                    {
                        _ZoomLevelCoverageRatio = Tileset.CalculateCoverageRatio(
                            (int)tiles.TileSize, (int)tiles.TargetResolution);
                        _ZoomMode = ZoomModes.FixedZoomLevel;

                        _MinimumZoomLevel = tiles.MinimumZoomLevel;
                        _ZoomLevelDepth = tiles.ZoomLevelDepth;
                    }
                }
            
                // The result is not turned into an event; CurrentProjectedExtentChanged is raised
                // only through Transpose.
                ProposeNewExtent(_CurrentProjectedExtent);
                ReTransformContexts();

                _PermanentItems.Sort(GeographicObject.ZOrderComparison);

                if (!_PixelExtent.IsEmpty && (_PermanentItems.Count > 0))
                {
                    _PermanentItemsPaintingWaitHandle.Set();
                }
            }
        }


        public void Add(Decoration decoration)
        {
            // The decoration's Invalidated event is hooked so that later changes wake the
            // decoration thread.
            if(decoration == null)
            {
                throw new ArgumentNullException("item", "A map cannot contain a null decoration.");
            }

            decoration.Invalidated += Decoration_Invalidated;
            _Decorations.Add(decoration);
            
            if(!_PixelExtent.IsEmpty)
            {
                _DecorationsPaintingWaitHandle.Set();
            }
        }

        void PermanentItems_Invalidated(object sender, GeographicObjectEventArgs e)
        {
            // Re-applies the current extent to the permanent context under its lock before waking
            // the thread. An ObjectDisposedException means the context was already disposed, and
            // the request is dropped.
            try
            {
                lock (PermanentItemsPaintingSyncRoot)
                {
                    _PermanentItemGraphicsContext.TransformExtent(_CurrentProjectedExtent);
                }
            }
            catch (ObjectDisposedException) { return; }

            if (!_PixelExtent.IsEmpty && _PermanentItems.Count != 0)
                _PermanentItemsPaintingWaitHandle.Set();
        }

        void MovableItems_Invalidated(object sender, GeographicObjectEventArgs e)
        {
            // Acts only while StreamMonitor.Current.Count is zero and the control has both a size
            // and a handle. Without a followed marker it wakes the movable thread. With one whose
            // location differs from the location Follow recorded, it pans to the marker on the UI
            // thread through Invoke instead.
            if (StreamMonitor.Current.Count == 0 && !_PixelExtent.IsEmpty && IsHandleCreated)
            {
                if (_FocusedItem == null)
                {
                    if (_MovableItems.Count != 0)
                    {
                        _MovableItemsPaintingWaitHandle.Set();
                    }
                }
                else if (_FocusedItemLastPosition != _FocusedItem.Location)
                {

                    Invoke(new PanToDelegate(PanTo), _FocusedItem.Location);
                }
            }
        }

        void Decoration_Invalidated(object sender, EventArgs e)
        {
            if (!_PixelExtent.IsEmpty && IsHandleCreated)
                _DecorationsPaintingWaitHandle.Set();
        }

        public void Clear()
        {
            Clear(false);
        }

        public void Clear(bool disposeContents)
        {
            // Each layer is cleared under its painting lock. With disposeContents, a forced
            // blocking collection of every generation follows, and then a repaint.
            lock (PermanentItemsPaintingSyncRoot)
            {
                _PermanentItems.Clear(disposeContents);
            }

            lock (MovableItemsPaintingSyncRoot)
            {
                _MovableItems.Clear(disposeContents);
            }

            _Selection.Clear();

            if (disposeContents)
            {
                GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
            }

            Repaint();
        }

        public bool Contains(GeographicObject item)
        {
            // True when either layer holds the item.
            return _PermanentItems.Contains(item) || _MovableItems.Contains(item);
        }

        public void CopyTo(GeographicObject[] array, int arrayIndex)
        {
            throw new NotImplementedException("Items cannot copied from the Map control directly. Use the individual collection properties to access collection methods.");
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Description("Returns the total number of items in the map.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Behavior")]
        public int Count
        {
            get
            {
                return _PermanentItems.Count + _MovableItems.Count;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Description("Returns whether the map is read-only.  Always false.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Behavior")]
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public bool Remove(GeographicObject item)
        {
            // Returns false only for null; any other item reports true, whether or not a layer
            // held it.
            if(item != null)
            {
                if(item.IsMovable == false)
                {
                    _PermanentItems.Remove(item);

                    // The layer is changed before ZoomMode is set back to Automatic, so the
                    // setter's Tileset search no longer finds the removed tileset. If another
                    // Tileset remains, the setter switches to FixedZoomLevel again with that
                    // tileset's settings.
                    if(item is Tileset)
                    {
                        if(_ZoomMode == ZoomModes.FixedZoomLevel)
                        {
                            ZoomMode = ZoomModes.Automatic;
                        }
                    }
                    
                    // As when adding, the current view is re-proposed against what remains and
                    // applied to the contexts.
                    ProposeNewExtent(_CurrentProjectedExtent);
                    ReTransformContexts();

                    _PermanentItems.Sort(GeographicObject.ZOrderComparison);
                    
                    if(!_PixelExtent.IsEmpty)
                    {
                        _PermanentItemsPaintingWaitHandle.Set();
                    }
                    
                    return true;
                }
            
                _MovableItems.Remove(item);
                _MovableItems.Sort(GeographicObject.ZOrderComparison);
                
                if(!_PixelExtent.IsEmpty)
                {
                    _MovableItemsPaintingWaitHandle.Set();
                }
                
                return true;
            }

            return false;
        }

        /// <summary>Copies the permanent items' context transforms, which PixelAt, ProjectedAt and the mouse use.</summary>
        void CopyWorldTransforms()
        {
            lock (MatrixSwitchingSyncRoot)
            {
                // The old matrices are disposed and fresh clones taken under the matrix lock, so
                // no converter that takes the lock can use a disposed matrix in the middle of a
                // call.
                if (_WorldReverseTransform != null)
                    _WorldReverseTransform.Dispose();
                if (_WorldTransform != null)
                    _WorldTransform.Dispose();
                _WorldTransform = _PermanentItemGraphicsContext.Transform.Clone();
                _WorldReverseTransform = _PermanentItemGraphicsContext.ReverseTransform.Clone();
            }
        }

        void ReTransformContexts()
        {
            // Skipped before the contexts exist, or when the permanent context already shows the
            // current extent. That one context stands for all three, since CreateContexts and this
            // method keep them in step.
            if (_PermanentItemGraphicsContext != null && !_CurrentProjectedExtent.Equals(_PermanentItemGraphicsContext.ProjectedExtent))
            {
                lock (PermanentItemsPaintingSyncRoot)
                {
                    _PermanentItemGraphicsContext.TransformExtent(_CurrentProjectedExtent);
                    CopyWorldTransforms();
                }
                lock (MovableItemsPaintingSyncRoot)
                {
                    _MovableItemGraphicsContext.TransformExtent(_CurrentProjectedExtent);
                }
                lock (DecorationsPaintingSyncRoot)
                {
                    _DecorationGraphicsContext.TransformExtent(_CurrentProjectedExtent);
                }
            }
        }

        public IEnumerator<GeographicObject> GetEnumerator()
        {
            throw new NotImplementedException("Items cannot enumerated from the Map control directly. Use the individual collection properties to access collection methods.");
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            throw new NotImplementedException("Items cannot enumerated from the Map control directly. Use the individual collection properties to access collection methods.");
        }

        #endregion

        #region Properties


        void OnMouseDownPan(MouseEventArgs e)
        {
            // Records the projected press point with the matrix frozen at mouse-down. A followed
            // marker gets the No cursor, because OnMouseMovePan does not pan while following.
            _MouseDownProjected = MouseProjectedAt(new Point(e.X, e.Y));
            if(_FocusedItem != null) {SetCursorOrWaitCursor(Cursors.No);}
            else { SetCursorOrWaitCursor(Cursors.NoMove2D);}
        }

        PointF MouseProjectedAt(Point location)
        {
            PointF[] result;

            lock (MatrixSwitchingSyncRoot)
            {
                // Clones the live matrix when no mouse-down has frozen one yet.
                if (_MouseReverseTransform == null)
                {
                    _MouseReverseTransform = _WorldReverseTransform.Clone();
                }

                result = new PointF[] { new PointF(location.X, location.Y) };
                _MouseReverseTransform.TransformPoints(result);
            }

            return result[0];
        }

        void OnMouseMovePan(MouseEventArgs e)
        {
            // The movable layer stays hidden for the whole drag and is shown again by
            // OnMouseUpPan.
            _MovableItems.Visible = false;

            if (_FocusedItem != null)
                return;

            PointF newProjectedLocation = MouseProjectedAt(new Point(e.X, e.Y));
            // The offset is the press point minus the current point, both in the frozen frame,
            // added to the extent at the press, so the ground under the press point follows the
            // mouse. A press at projected (100, 50) dragged to (130, 50) gives (−30, 0) and moves
            // the extent's X 30 units lower.
            PointF selectedProjectedDistance = new PointF(
                _MouseDownProjected.X - newProjectedLocation.X,
                _MouseDownProjected.Y - newProjectedLocation.Y);

            if (!selectedProjectedDistance.IsEmpty)
            {
                RectangleF projectedExtent = _CurrentProjectedExtent;
                projectedExtent.X = _MouseDownProjectedExtent.X + selectedProjectedDistance.X;
                projectedExtent.Y = _MouseDownProjectedExtent.Y + selectedProjectedDistance.Y;
                Transpose(projectedExtent);
            }
        }

        #region Zoom Level Controls

        [Description("The minimum zoom level that the map will cover when " +
            "ZoomMode is set to FixedZoomLevel.")]
        [Browsable(true)]
        [DefaultValue(0)]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Behavior")]
        [Localizable(false)]
        public int MinimumZoomLevel
        {
            get
            {
                return _MinimumZoomLevel;
            }
            set
            {
                // Negative levels are rejected. The setter only repaints, so the new minimum takes
                // effect at the next ProposeNewExtent call.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("The MinimumZoomLevel cannot be less than zero");
                }

                if (_MinimumZoomLevel == value) return;
                
                _MinimumZoomLevel = value;
                Repaint();
            }
        }

        [Description("The maximum zoom level that the map will cover when " +
            "ZoomMode is set to FixedZoomLevel.")]
        [Browsable(true)]
        [DefaultValue(17)]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Behavior")]
        [Localizable(false)]
        public int MaximumZoomLevel
        {
            get
            {
                // Computed from the minimum and the depth: a minimum of 2 with a depth of 5 allows
                // levels 2 to 6.
                return MinimumZoomLevel + ZoomLevelDepth - 1;
            }
        }

        [Description("The number of zoom levels that the map will cover when " +
            "ZoomMode is set to FixedZoomLevel.")]
        [Browsable(true)]
        [DefaultValue(0)]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Behavior")]
        [Localizable(false)]
        public int ZoomLevelDepth
        {
            get
            {
                return _ZoomLevelDepth;
            }
            set
            {
                // At least one level is required. As with MinimumZoomLevel, the change takes
                // effect from the next proposed extent.
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException("The ZoomLevelDepth cannot be less than 1");
                }

                if (_ZoomLevelDepth == value) return;
                
                _ZoomLevelDepth = value;
                Repaint();
            }
        }

        [Browsable(true)]
        [Description("Controls the the way in which the map is zoomed in or out on mouse wheel or mouse click actions.")]
        [DefaultValue(typeof(ZoomModes), "Automatic")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Behavior")]
        [Localizable(false)]
        public ZoomModes ZoomMode
        {
            get
            {
                return _ZoomMode;
            }
            set
            {
                // Automatic resets the limits to their defaults and then looks for a Tileset. If
                // one is found, the first result of the z-order-sorted search supplies the
                // coverage ratio and limits, and the mode becomes FixedZoomLevel at once; it is
                // written to the field, so the setter does not run again.
                if(_ZoomMode.Equals(value)) return;
                
                _ZoomMode = value;

                if(value == ZoomModes.Automatic)
                {
                    _MinimumZoomLevel = 0;
                    _ZoomLevelDepth = Tileset.DefaultMaximumZoomDepth;

                    IList<GeographicObject> results = Search(typeof(Tileset));

                    if (results != null)
                    {
                        if (results.Count > 0)
                        {
                            Tileset tiles = results[0] as Tileset;
                            _ZoomLevelCoverageRatio = Tileset.CalculateCoverageRatio(
                                (int)tiles.TileSize, (int)tiles.TargetResolution);
                            _ZoomMode = ZoomModes.FixedZoomLevel;

                            _MinimumZoomLevel = tiles.MinimumZoomLevel;
                            _ZoomLevelDepth = tiles.ZoomLevelDepth;
                        }
                    }
                }

                Repaint();
            }
        }
        #endregion

        [Browsable(true)]
        [Category("Mouse")]
        [Description("Controls the action which occurs when the left mouse " +
            "button is clicked.")]
        [DefaultValue(typeof(MouseClickAction), "AddSelectionPoint")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(false)]
        public MouseClickAction LeftMouseClickAction
        {
            get
            {
                return _LeftMouseClickAction;
            }
            set
            {
                if (_LeftMouseClickAction.Equals(value)) return;
                _LeftMouseClickAction = value;

                // Choosing any click action clears the same button's double-click action, so the
                // two do not both fire.
                if (value != MouseClickAction.None)
                {
                    _LeftMouseDoubleClickAction = MouseDoubleClickAction.None;
                }
            }
        }
        
        [Description("Controls the action which occurs when the middle mouse " +
            "button (or mouse wheel) is clicked.")]
        [Browsable(true)]
        [DefaultValue(typeof(MouseClickAction), "None")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Mouse")]
        [Localizable(false)]
        public MouseClickAction MiddleMouseClickAction
        {
            get
            {
                return _MiddleMouseClickAction;
            }
            set
            {
                if (_MiddleMouseClickAction.Equals(value)) return;
                _MiddleMouseClickAction = value;

                if (value != MouseClickAction.None)
                {
                    _MiddleMouseDoubleClickAction = MouseDoubleClickAction.None;
                }
            }
        }

        [Description("Controls the action which occurs when the right mouse " +
            "button is clicked.")]
        [Browsable(true)]
        [DefaultValue(typeof(MouseClickAction), "None")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Mouse")]
        [Localizable(false)]
        public MouseClickAction RightMouseClickAction
        {
            get
            {
                return _RightMouseClickAction;
            }
            set
            {
                if (_RightMouseClickAction.Equals(value)) return;
                _RightMouseClickAction = value;

                if (value != MouseClickAction.None)
                {
                    _RightMouseDoubleClickAction = MouseDoubleClickAction.None;
                }
            }
        }

        [Browsable(true)]
        [Category("Mouse")]
        [Description("Controls the action which occurs when the mouse is moved while the left mouse button is pressed.")]
        [DefaultValue(typeof(MouseDragAction), "Pan")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public MouseDragAction LeftMouseDragAction
        {
            get
            {
                return _LeftMouseDragAction;
            }
            set
            {
                // Drag actions do not interact with the click settings and are stored as given.
                _LeftMouseDragAction = value;
            }
        }

        [Description("Controls the action which occurs when the middle mouse " +
            "button (or mouse wheel) is pressed while the mouse is moved.")]
        [Browsable(true)]
        [DefaultValue(typeof(MouseDragAction), "None")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Mouse")]
        [Localizable(false)]
        public MouseDragAction MiddleMouseDragAction
        {
            get
            {
                return _MiddleMouseDragAction;
            }
            set
            {   
                _MiddleMouseDragAction = value;
            }                
        }

        [Description("Controls the action which occurs when the right mouse " +
            "button is pressed wihle the mouse is moved.")]
        [Browsable(true)]
        [DefaultValue(typeof(MouseDragAction), "Select")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Mouse")]
        [Localizable(true)]
        public MouseDragAction RightMouseDragAction
        {
            get
            {
                return _RightMouseDragAction;
            }
            set
            {
                _RightMouseDragAction = value;
            }
        }
        
        [Browsable(true)]
        [Category("Mouse")]
        [Description("Controls the action which occurs when the left mouse button is double-clicked.")]
        [DefaultValue(typeof(MouseDoubleClickAction), "ZoomIn")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(true)]
        public MouseDoubleClickAction LeftMouseDoubleClickAction
        {
            get
            {
                return _LeftMouseDoubleClickAction;
            }
            set
            {
                if (_LeftMouseDoubleClickAction.Equals(value)) return;
                _LeftMouseDoubleClickAction = value;

                if(value != MouseDoubleClickAction.None)
                {
                    _LeftMouseClickAction = MouseClickAction.None;
                }
            }
        }
        
        [Description("Controls the action which occurs when the middle mouse " +
            "button (or mouse wheel) is double-clicked.")]
        [Browsable(true)]
        [DefaultValue(typeof(MouseDoubleClickAction), "Recenter")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Mouse")]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(true)]
        public MouseDoubleClickAction MiddleMouseDoubleClickAction
        {
            get
            {
                return _MiddleMouseDoubleClickAction;
            }
            set
            {
                if (_MiddleMouseDoubleClickAction.Equals(value)) return;
                _MiddleMouseDoubleClickAction = value;

                if (value != MouseDoubleClickAction.None)
                {
                    _MiddleMouseClickAction = MouseClickAction.None;
                }
            }
        }

        [Description("Controls the action which occurs when the right mouse " +
            "button is double-clicked.")]
        [Browsable(true)]
        [DefaultValue(typeof(MouseDoubleClickAction), "ZoomOut")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Mouse")]
        [Localizable(true)]
        public MouseDoubleClickAction RightMouseDoubleClickAction
        {
            get
            {
                return _RightMouseDoubleClickAction;
            }
            set
            {
                if (_RightMouseDoubleClickAction.Equals(value)) return;
                _RightMouseDoubleClickAction = value;

                if (value != MouseDoubleClickAction.None)
                {
                    _RightMouseClickAction = MouseClickAction.None;
                }
            }
        }

        [Browsable(true)]
        [Category("Mouse")]
        [Description("Controls the action which occurs when the mouse wheel is rolled.")]
        [DefaultValue(typeof(MouseWheelAction), "Zoom")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true)]
        public MouseWheelAction MouseWheelAction
        {
            get
            {
                return _MouseWheelAction;
            }
            set
            {
                _MouseWheelAction = value;
            }
        }
        
        [Description("Controls the selected items in the map.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Category("Data")]
        [Localizable(false)]
        public Selection Selection
        {
            get
            {
                return _Selection;
            }
        }
        #endregion

        private delegate object GetDelegate();

        private delegate bool ProposeNewExtentDelegate(RectangleF newExtent);

        /// <summary>
        /// PanToDelegate lets MovableItems_Invalidated marshal PanTo(Position) through Invoke, and
        /// FocusedDelegate lets the decoration thread read Focused on the UI thread.
        /// </summary>
        private delegate void PanToDelegate(Position pos);

        private delegate bool FocusedDelegate();
    }
    
}
