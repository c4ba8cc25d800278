using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using TorveLin;
using TorveLin.Drawing;
using TorveLin.Projections;
using TorveLin.Shapes;
using TorveLin.Shapes.Decorations;
using TorveLin.Shapes.IO;

namespace TorveLin.Gis {
    /// Represents a geographic map window.
    public sealed class Map : Control, IList<GeographicObject> {
        #region Constructors
        static Map() {
            LicenseRoot.Activate();
        }

        public Map() {
            _Cursor = Cursor.Current;
            _CombineBitmapsMethod = new MethodInvoker(CombineBitmaps);
            this.BackColor = Color.White;
        }
        #endregion

        #region Enumerations
        private delegate bool ProposeNewExtentDelegate(RectangleF newExtent);

        #endregion

        #region Events
        #region ItemClicked
        public event EventHandler<GeographicObjectEventArgs>
            ItemClicked;
        #endregion

        #region SelectComplete
        public event EventHandler<SelectionEventArgs>
            SelectComplete;
        #endregion

        #region ProjectionChanged
        public event EventHandler<ProjectionEventArgs>
            ProjectionChanged;
        #endregion

        #region CurrentProjectedExtentChanged
        public event EventHandler<CurrentProjectedExtentChangedEventArgs>
            CurrentProjectedExtentChanged;
        #endregion

        #region ExceptionOccurred
        public event EventHandler<ExceptionEventArgs> ExceptionOccurred;
        #endregion
        #endregion

        #region Add
        /// <summary>
        /// Inserts a graphic object into the collection at the specific index.
        /// </summary>
        /// <param name="index">The zero-based index where the object is
        /// inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, GeographicObject item) {
            OnBeforeAddItem(item);

            if (item.IsMovable) {
                _MovableItems.Insert(index, item);
            }
            else {
                _PermanentItems.Insert(index, item);
            }

            OnAfterAddItem(item);
        }

        public void Add(GeographicObject item) {
            OnBeforeAddItem(item);

            if (item.IsMovable) {
                _MovableItems.Add(item);
            }
            else {
                _PermanentItems.Add(item);
            }

            OnAfterAddItem(item);
        }

        /// <summary>
        /// Adds each geographic object of the list to the map.
        /// </summary>
        /// <param name="list">The geographic objects to add.</param>
        public void AddRange(IList<GeographicObject> list) {
            for (int i = 0; i < list.Count; i++) {
                Add(list[i]);
            }
        }

        /// <summary>
        /// Adds each geographic object of the collection to the map.
        /// </summary>
        /// <param name="collection">The geographic objects to add.</param>
        public void AddRange(IEnumerable<GeographicObject> collection) {
            foreach (GeographicObject item in collection) {
                Add(item);
            }
        }

        private void OnBeforeAddItem(GeographicObject item) {
            if (item == null) {
                throw new ArgumentNullException("item",
                    "A map cannot contain a null geographic object.");
            }

            if (_Rotation.IsEmpty == false && _AllowRotation == false) {
                bool pictureIsPresent = false;

                Picture picture = item as Picture;
                if (picture == null) {
                    Layer layer = item as Layer;
                    if (layer != null) {
                        List<GeographicObject> pictures =
                            new List<GeographicObject>();
                        layer.Search(typeof(Picture), pictures);

                        if (pictures.Count > 0) {
                            pictureIsPresent = true;
                        }
                    }
                }
                else {
                    pictureIsPresent = true;
                }

                if (pictureIsPresent) {
                    throw new ArgumentOutOfRangeException("Rotation",
                        "Due to resource limitations currently affecting the " +
                        "majority of compact devices, the rotation of " +
                        "imagery is not supported."
                    );
                }
            }
        }

        private void OnAfterAddItem(GeographicObject item) {
            if (item.IsMovable) {
                _MovableItems.Sort();
                    // Smaller items are stored on top of larger items

                if (!_PixelExtent.IsEmpty && _MovableItems.Count > 0) {
                    _MovableItemsPaintingWaitHandle.Set();
                }
            }
            else {
                Tileset tileset = item as Tileset;
                if (tileset != null) {
                    Tileset t = tileset as Tileset;
                    if (_ZoomMode == ZoomModes.Automatic) {
                        _ZoomLevelCoverageRatio =
                            Tileset.CalculateCoverageRatio(
                                (int)t.TileSize, (int)t.TargetResolution);
                        _ZoomMode = ZoomModes.FixedZoomLevel;
                        _MinimumZoomLevel = t.MinimumZoomLevel;
                        _ZoomLevelDepth = t.ZoomLevelDepth;
                    }
                }

                if (ProposeNewExtent(_CurrentProjectedExtent)) {
                    ReTransformContexts();
                }

                _PermanentItems.Sort();
                if (_PermanentItems.Count > 0) {
                    _PermanentItemsPaintingWaitHandle.Set();
                }
            }
        }

        /// <summary>
        /// Adds a new decoration to the map.
        /// </summary>
        /// <param name="decoration">The decoration to add to the map.</param>
        public void Add(Decoration decoration) {
            if (decoration == null) {
                throw new ArgumentNullException("item",
                    "A map cannot contain a null decoration.");
            }

            decoration.Invalidated += Decoration_Invalidated;

            _Decorations.Add(decoration);

            if (!_PixelExtent.IsEmpty) {
                _DecorationsPaintingWaitHandle.Set();
            }
        }
        #endregion

        #region Clear
        /// <summary>
        /// Clears the view.
        /// </summary>
        public void Clear() {
            Clear(false);
        }

        /// <summary>
        /// Clears the view.
        /// </summary>
        /// <param name="disposeContents">The members of layer will be disposed
        /// if this value is true.</param>
        public void Clear(bool disposeContents) {
            lock (PermanentItemsPaintingSyncRoot) {
                _PermanentItems.Clear(disposeContents);
            }

            lock (MovableItemsPaintingSyncRoot) {
                _MovableItems.Clear(disposeContents);
            }

            lock (DecorationsPaintingSyncRoot) {
                _Decorations.Clear();
            }

            _Selection.Clear();
            this.Repaint();
        }
        #endregion

        #region Contains
        /// <summary>
        /// Determines whether the specified geographic object is located in
        /// the collection.
        /// </summary>
        /// <param name="item">The object to search for.</param>
        /// <returns>True if the object was found; otherwise False.</returns>
        public bool Contains(Decoration item) {
            return _Decorations.Contains(item);
        }

        /// <summary>
        /// Determines whether the specified geographic object is located in
        /// the collection.
        /// </summary>
        /// <param name="item">The object to search for.</param>
        /// <returns>True if the object was found; otherwise False.</returns>
        public bool Contains(GeographicObject item) {
            return _PermanentItems.Contains(item) || _MovableItems.Contains(item);
        }
        #endregion

        #region CopyTo
        public void CopyTo(GeographicObject[] array, int arrayIndex) {
            throw new NotImplementedException("Items cannot copied from " +
                "the Map control directly. Use the individual collection " +
                "properties to access collection methods.");
        }
        #endregion

        #region Count
        /// <summary>
        /// Gets the number of items contained in the layer.
        /// </summary>
        public int Count {
            get {
                return _PermanentItems.Count + _MovableItems.Count;
            }
        }
        #endregion

        #region PointCount
        /// <summary>
        /// Gets the number of points of the permanent and movable items.
        /// </summary>
        public int PointCount {
            get {
                return _PermanentItems.PointCount + _MovableItems.PointCount;
            }
        }
        #endregion

        #region CurrentProjectedCorners
        /// <summary>
        /// Gets the four corners of the current projected extent.
        /// </summary>
        /// <seealso cref="VisibleExtent" />
        /// <preliminary />
        public GeographicExtent Extent {
            get {
                RectangleF ext;

                RectangleF perm = _PermanentItems.ProjectedExtent;
                if (!perm.IsEmpty) {
                    RectangleF mov = _MovableItems.ProjectedExtent;
                    if (!mov.IsEmpty) {
                        ext = RectangleFHelper.Union(
                            _PermanentItems.ProjectedExtent,
                            _MovableItems.ProjectedExtent);
                    }
                    else {
                        ext = perm;
                    }
                }
                else if (!_PermanentItems.ProjectedExtent.IsEmpty) {
                    ext = _PermanentItems.ProjectedExtent;
                }
                else {
                    ext = _MovableItems.ProjectedExtent;
                }

                return new GeographicExtent(Projection, ext);
            }
        }
        #endregion

        #region VisibleExtent
        /// <summary>
        /// Gets the four corners of the projected extent that is currently
        /// being drawn to the screen.
        /// </summary>
        /// <seealso cref="Extent" />
        public GeographicExtent VisibleExtent {
            get {
                PointF[] corners = RectangleFHelper.Corners(
                    _PermanentItemGraphicsContext != null
                        ? _PermanentItemGraphicsContext.UnrotatedProjectedExtent
                        : _CurrentProjectedExtent);

                if (!_Rotation.IsEmpty) {
                    Matrix matrix = new Matrix();

                    matrix.RotateAt(-(float)_Rotation.DecimalDegrees,
                        RectangleFHelper.Center(_CurrentProjectedExtent));

                    matrix.TransformPoints(corners);
                    matrix.Dispose();
                }

                return new GeographicExtent(Projection, corners);
            }
        }
        #endregion

        #region GeographicMargin

        private Distance _GeographicMargin = Distance.Empty;

        /// <summary>
        /// Gets or sets a percentage of the size of the visible extent to use
        /// in addition to the size of the extent itself.  This value is used
        /// when calculating automatic zoom values.
        /// </summary>
        [DefaultValue("0m")]
        public Distance GeographicMargin {
            get {
                return _GeographicMargin;
            }
            set {
                if (value.Equals(_GeographicMargin) == false) {
                    if (value < _GeographicMargin) {
                        _GeographicMargin = value;
                            // So the extent doesn't get auto-shrunk.
                        ProposeNewExtent(_CurrentProjectedExtent);
                        this.Repaint();
                    }

                    _GeographicMargin = value;
                }
            }
        }
        #endregion

        #region GetEnumerator
        /// <summary>
        /// Implements the strongly typed GetEnumerator method required by
        /// the IEnumerable interface.  This method is not valid when used
        /// on the Map control, it must be used on the individual collection
        /// properties.
        /// </summary>
        /// <exception cref="NotImplementedException">Thrown when call is made
        /// to the Map control directly.  This method is intended to be
        /// called on on the collection properties directly.</exception>
        public IEnumerator<GeographicObject> GetEnumerator() {
            throw new NotImplementedException("Items cannot enumerated from "
                + "the Map control directly. Use the individual collection "
                + "properties to access collection methods.");
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            throw new NotImplementedException("Items cannot enumerated from "
                + "the Map control directly. Use the individual collection "
                + "properties to access collection methods.");
        }
        #endregion

        #region ProjectedAt
        public PointF ProjectedAt(Point point) {
            return ProjectedAt(point.X, point.Y);
        }

        /// <summary>
        /// Converts a point in the pixel coordinate space to a
        /// coordinate in the projected coordinate space.
        /// </summary>
        /// <param name="x">The X-axis pixel side coordinate.</param>
        /// <param name="y">The Y-axis pixel side coordinate.</param>
        /// <returns>The converted coordinate.</returns>
        public PointF ProjectedAt(int x, int y) {
            PointF[] corners = { new PointF(x, y) };
            lock (MatrixSwitchingSyncRoot) {
                _WorldReverseTransform.TransformPoints(corners);
            }

            return corners[0];
        }
        #endregion

        #region PixelAt
        public Point PixelAt(Position location) {
            return PixelAt(Projection.ToPointF(location));
        }

        /// <summary>
        /// Converts a point in the projected coordinate space to a
        /// coordinate in the pixel coordinate space.
        /// </summary>
        /// <param name="projectedLocation">The projected coordinate.</param>
        /// <returns>The converted coordinate.</returns>
        public Point PixelAt(PointF projectedLocation) {
            PointF[] corners = { projectedLocation };
            lock (MatrixSwitchingSyncRoot) {
                _WorldTransform.TransformPoints(corners);
            }

            return new Point(
                (int)Math.Round(corners[0].X),
                (int)Math.Round(corners[0].Y));
        }
        #endregion

        #region Pan
        /// <summary>
        /// Pans the map to the current location by the amount
        /// specified in the PanPercent property.
        /// </summary>
        /// <param name="direction">The direction to zoom relative
        /// to north.</param>
        public void Pan(Angle direction) {
            Pan(direction.DecimalDegrees, _PanPercent);
        }

        /// <summary>
        /// Pans desired distance from the current location.
        /// </summary>
        /// <param name="direction">The direction to zoom relative
        /// to north.</param>
        /// <param name="distance">The distance to enlarge or shrink
        /// the viewport.</param>
        public void Pan(Angle direction, Distance distance) {
            Pan(direction.DecimalDegrees, distance);
        }

        /// <summary>
        /// Pans the map from the current location by the specified amount.
        /// </summary>
        /// <param name="direction">The direction to zoom relative
        /// to north.</param>
        /// <param name="percent">The percentage to enlarge or shrink
        /// the viewport.</param>
        public void Pan(Angle direction, Percent percent) {
            Pan(direction.DecimalDegrees, percent);
        }

        /// <summary>
        /// Pans the map to the current location by the amount
        /// specified in the PanPercent property.
        /// </summary>
        /// <param name="direction">The direction to zoom relative
        /// to north.</param>
        public void Pan(Azimuth direction) {
            Pan(direction.DecimalDegrees, _PanPercent);
        }

        /// <summary>
        /// Pans desired distance from the current location.
        /// </summary>
        /// <param name="direction">The direction to zoom relative
        /// to north.</param>
        /// <param name="distance">The distance to enlarge or shrink
        /// the viewport.</param>
        public void Pan(Azimuth direction, Distance distance) {
            Pan(direction.DecimalDegrees, distance);
        }

        /// <summary>
        /// Pans the map from the current location by the specified amount.
        /// </summary>
        /// <param name="direction">The direction to zoom relative
        /// to north.</param>
        /// <param name="percent">The percentage to enlarge or shrink
        /// the viewport.</param>
        public void Pan(Azimuth direction, Percent percent) {
            Pan(direction.DecimalDegrees, percent);
        }

        /// <summary>
        /// Pans the map to the current location by the amount
        /// specified in the PanPercent property.
        /// </summary>
        /// <param name="direction">The direction to zoom relative
        /// to north.</param>
        public void Pan(double direction) {
            Pan(direction, _PanPercent);
        }

        /// <summary>
        /// Pans desired distance from the current location.
        /// </summary>
        /// <param name="direction">The direction to zoom relative
        /// to north.</param>
        /// <param name="distance">The distance to enlarge or shrink
        /// the viewport.</param>
        public void Pan(double direction, Distance distance) {
            Position startPosition =
                Projection.ToPosition(
                    RectangleFHelper.Center(_CurrentProjectedExtent));

            // Move the extent to the target location
            PointF startPoint =
                RectangleFHelper.Center(_CurrentProjectedExtent);

            PointF endPoint =
                Projection.ToPointF(
                    startPosition.TranslateTo(direction, distance));

            RectangleF movement =
                new RectangleF(
                    startPoint.X, startPoint.Y,
                    Math.Abs(endPoint.X - startPoint.X),
                    Math.Abs(endPoint.Y - startPoint.Y));

            Percent percent = new Percent(
                    RectangleFHelper.Hypotenuse(movement) /
                    RectangleFHelper.Hypotenuse(_CurrentProjectedExtent));

            Pan(direction, percent);
        }

        /// <summary>
        /// Pans the map from the current location by the specified amount.
        /// </summary>
        /// <param name="direction">The direction to zoom relative
        /// to north.</param>
        /// <param name="percent">The percentage to enlarge or shrink
        /// the viewport.</param>
        public void Pan(double direction, Percent percent) {
            double absolutePercent = Math.Abs(percent.Value);

            int modifier;
            if (absolutePercent > 1) {
                modifier = (int)Math.Log10(absolutePercent) + 1;
                absolutePercent /= Math.Pow(10, modifier);
            }

            double hypotenuse =
                RectangleFHelper.Hypotenuse(_CurrentProjectedExtent) *
                    absolutePercent;
            direction -= _Rotation.DecimalDegrees;

            double width, height;
            RectangleF extent;

            Radian angle = Radian.FromDegrees(direction - 90);
            width = Math.Cos(angle.Value) * hypotenuse;
            height = Math.Sin(Radian.FromDegrees(direction - 90).Value)
                * hypotenuse;

            extent = _CurrentProjectedExtent;
            extent = RectangleFHelper.Offset(extent, (float)width, (float)height);

            Transpose(extent);
        }

        /// <summary>
        /// Pans to the position.
        /// </summary>
        /// <param name="location">The new position to pan.</param>
        public void Pan(Position location) {
            PointF projectedLocation =
                PermanentItems.Projection.ToPointF(location);
            Transpose(
                RectangleFHelper.CenterOn(
                    _CurrentProjectedExtent,
                    projectedLocation));
        }

        /// <summary>
        /// Pans map by the specified displacement.
        /// </summary>
        /// <param name="delta">Physical unit pixel amount to pan the view port.
        /// </param>
        public void Pan(Point delta) {
            PointF[] d = new PointF[2] {
                new PointF(0, 0), new PointF(delta.X, delta.Y) };
            _WorldReverseTransform.TransformPoints(d);
            this.Pan(new PointF(d[1].X - d[0].X, d[1].Y - d[0].Y));
        }

        /// <summary>
        /// Pans map by the specified displacement.
        /// </summary>
        /// <param name="delta">Geographic unit amount to pan the view port.
        /// </param>
        public void Pan(PointF delta) {
            RectangleF zoom = _CurrentProjectedExtent;
            zoom = RectangleFHelper.Offset(zoom, delta.X, delta.Y);
            Transpose(zoom);
        }
        #endregion

        #region PanDown
        /// <summary>
        /// Pans the specified percent to the south from the current position.
        /// </summary>
        public void PanDown() {
            PanDown(_PanPercent);
        }

        /// <summary>
        /// Pans the specified percent to the south from the current position.
        /// </summary>
        public void PanDown(Percent percent) {
            Azimuth direction = Azimuth.South;
            Pan(direction.DecimalDegrees, percent);
        }

        /// <summary>
        /// Pans the specified distance to the south from the current position.
        /// </summary>
        public void PanDown(Distance distance) {
            Azimuth direction = Azimuth.South;
            Pan(direction.DecimalDegrees, distance);
        }
        #endregion

        #region PanLeft
        /// <summary>
        /// Pans the specified percent to the west from the current position.
        /// </summary>
        public void PanLeft() {
            PanLeft(_PanPercent);
        }

        /// <summary>
        /// Pans the specified percent to the west from the current position.
        /// </summary>
        public void PanLeft(Percent percent) {
            Azimuth direction = Azimuth.West;
            Pan(direction.DecimalDegrees, percent);
        }

        /// <summary>
        /// Pans the specified distance to the west from the current position.
        /// </summary>
        public void PanLeft(Distance distance) {
            Azimuth direction = Azimuth.West;
            Pan(direction.DecimalDegrees, distance);
        }
        #endregion

        #region PanRight
        /// <summary>
        /// Pans the specified percent to the east from the current position.
        /// </summary>
        public void PanRight() {
            PanRight(_PanPercent);
        }

        /// <summary>
        /// Pans the specified percent to the east from the current position.
        /// </summary>
        public void PanRight(Percent percent) {
            Azimuth direction = Azimuth.East;
            Pan(direction.DecimalDegrees, percent);
        }

        /// <summary>
        /// Pans the specified distance to the east from the current position.
        /// </summary>
        public void PanRight(Distance distance) {
            Azimuth direction = Azimuth.East;
            Pan(direction.DecimalDegrees, distance);
        }
        #endregion

        #region PanTo
        public void PanTo(GeographicRectangle rectangle) {
            this.Transpose(rectangle);
        }

        public void PanTo(Position position) {
            this.Pan(position);
        }
        #endregion

        #region PanUp
        /// <summary>
        /// Pans the specified percent to the north from the current position.
        /// </summary>
        public void PanUp() {
            PanUp(_PanPercent);
        }

        /// <summary>
        /// Pans the specified percent to the north from the current position.
        /// </summary>
        public void PanUp(Percent percent) {
            Azimuth direction = Azimuth.North;
            Pan(direction.DecimalDegrees, percent);
        }

        /// <summary>
        /// Pans the specified distance to the north from the current position.
        /// </summary>
        public void PanUp(Distance distance) {
            Azimuth direction = Azimuth.North;
            Pan(direction.DecimalDegrees, distance);
        }
        #endregion

        #region PositionAt
        public Position PositionAt(PointF point) {
            PointF[] transformed = { point };
            lock (MatrixSwitchingSyncRoot) {
                _WorldReverseTransform.TransformPoints(transformed);
            }

            return Projection.ToPosition(transformed[0]);
        }

        public Position PositionAt(Point point) {
            return PositionAt(point.X, point.Y);
        }

        public Position PositionAt(int x, int y) {
            return PositionAt(new PointF(x, y));
        }
        #endregion

        #region RemoveAt
        public void RemoveAt(int index) {
            throw new InvalidOperationException("Items cannot be removed "
                + "from the Map control by index.");
        }
        #endregion

        #region Resize
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);

            RectangleF current;

            Size size = this.Size;
            if (!size.IsEmpty) {
                current = _CurrentProjectedExtent;
                if (!this._PixelExtent.IsEmpty) {
                    current =
                        RectangleFHelper.Inflate(
                            current,
                            (current.Width * Size.Width /
                                this._PixelExtent.Width - current.Width) *
                                0.5f,
                            (current.Height * Size.Height /
                                this._PixelExtent.Height - current.Height) *
                                0.5f);
                }

                this._PixelExtent = this.ClientRectangle;
                this.CreateContexts();

                Transpose(current);
            }
        }
        #endregion

        #region Search
        /// <summary>
        /// Gets the collection of all the graphic objects in the collection.
        /// </summary>
        /// <param name="location">The location of the objects to retrieve.
        /// </param>
        /// <returns>A System.Collection.ArrayList containing all the
        /// graphic objects in the collection.</returns>
        public List<GeographicObject> Search(Position location) {
            return Search(Projection.ToPointF(location));
        }

        /// <summary>
        /// Gets the collection containing the specified graphic objects in
        /// the collection.
        /// </summary>
        /// <param name="type">The type of the objects to retrieve.</param>
        /// <returns>A List of type T containing the specified graphic objects
        /// found.</returns>
        public List<GeographicObject> Search(Type type) {
            List<GeographicObject> list =
                new List<GeographicObject>(10);

            lock (PermanentItemsPaintingSyncRoot) {
                _PermanentItems.Search(type, list);
            }

            lock (MovableItemsPaintingSyncRoot) {
                _MovableItems.Search(type, list);
            }

            if (list.Count > 0) {
                list.Sort(
                    new Comparison<GeographicObject>(
                        GeographicObject.ZOrderReverseComparison)
                    );
                return list;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Gets the collection of graphic objects at the specified location
        /// in the collection.
        /// </summary>
        /// <param name="projectedLocation">The location of the objects to
        /// retrieve.</param>
        /// <returns>A list containing the graphic objects at the specified
        /// location.  If no graphic objects are found, null is
        /// returned.</returns>
        public List<GeographicObject> Search(PointF projectedLocation) {
            List<GeographicObject> list = new List<GeographicObject>(10);
            lock (PermanentItemsPaintingSyncRoot) {
                _PermanentItems.Search(projectedLocation, list);
            }

            lock (MovableItemsPaintingSyncRoot) {
                _MovableItems.Search(projectedLocation, list);
            }

            if (list.Count > 0) {
                list.Sort(
                    new Comparison<GeographicObject>(
                        GeographicObject.ZOrderReverseComparison)
                    );
                return list;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Gets the collection of graphic objects in the collection located
        /// inside the specified extent.
        /// </summary>
        /// <param name="projectedExtent">The extent which encompasses the objects
        /// to retrieve, specified in projected coordinates.</param>
        /// <returns>A System.Collection.ArrayList containing the graphic
        /// objects located inside the specified extent.</returns>
        public List<GeographicObject> Search(RectangleF projectedExtent) {
            List<GeographicObject> list = new List<GeographicObject>(10);

            lock (PermanentItemsPaintingSyncRoot) {
                _PermanentItems.Search(projectedExtent, list);
            }

            lock (MovableItemsPaintingSyncRoot) {
                _MovableItems.Search(projectedExtent, list);
            }

            if (list.Count > 0) {
                list.Sort(
                    new Comparison<GeographicObject>(
                        GeographicObject.ZOrderReverseComparison)
                    );
                return list;
            }
            else {
                return null;
            }
        }

        public List<GeographicObject> Search(int x, int y) {
            return this.Search(this.ProjectedAt(new Point(x, y)));
        }

        public List<GeographicObject> Search(Point pixelLocation) {
            return this.Search(this.ProjectedAt(pixelLocation));
        }

        /// <summary>
        /// Gets the collection of all the graphic objects in the collection
        /// that contain the string provided in a property of the primitive.
        /// </summary>
        /// <param name="keyword">The string keyword to search for in any
        /// of the properties of the object. To search for multiple string,
        /// use semi-colons to separate the string keywords.</param>
        /// <returns>A List of type T containing all the objects found.</returns>
        public List<GeographicObject> Search(string keyword) {
            return Search(keyword, false);
        }

        /// <summary>
        /// Gets the collection of all the graphic objects in the collection
        /// that contain the string provided in a property of the primitive.
        /// </summary>
        /// <param name="keyword">The string keyword to search for in any
        /// of the properties of the object. To search for multiple string,
        /// use semi-colons to separate the keywords.</param>
        /// <returns>A List of type T containing all the objects found.</returns>
        public List<GeographicObject> Search(string keyword, bool exactMatch) {
            List<GeographicObject> list =
                new List<GeographicObject>(10);

            lock (PermanentItemsPaintingSyncRoot) {
                _PermanentItems.Search(keyword, exactMatch, list);
            }

            lock (MovableItemsPaintingSyncRoot) {
                _MovableItems.Search(keyword, exactMatch, list);
            }

            list.Sort(
                new Comparison<GeographicObject>(
                    GeographicObject.ZOrderReverseComparison)
                );
            return list;
        }

        /// <summary>
        /// Gets the collection of all the graphic objects in the collection
        /// within the boundaries of the specified polygon.
        /// </summary>
        /// <param name="polygon">A closed polygon object defining the
        /// boundaries of the search. The boundaries of the polygon should NOT
        /// cross over itself.</param>
        /// <returns>A List of type T containing all the objects found within 
        /// the specified polygon.
        /// </returns>
        public List<GeographicObject> Search(Polygon polygon) {
            return Search(polygon, SearchMode.Contains);
        }

        /// <summary>
        /// Gets the collection of all the graphic objects in the collection
        /// within the boundaries of the specified polygon.
        /// </summary>
        /// <param name="polygon">A closed polygon object defining the
        /// boundaries of the search. The boundaries of the polygon should NOT
        /// cross over itself.</param>
        /// <param name="mode">Determines how strict the search should use the
        /// polygon edges to include items.</param>
        /// <returns>A List of type T containing all the objects found within 
        /// the specified polygon.
        /// </returns>
        public List<GeographicObject> Search(Polygon polygon, SearchMode mode) {
            List<GeographicObject> list =
                new List<GeographicObject>(32);

            lock (PermanentItemsPaintingSyncRoot) {
                _PermanentItems.Search(polygon, mode, list);
            }

            lock (MovableItemsPaintingSyncRoot) {
                _MovableItems.Search(polygon, mode, list);
            }

            list.Sort(
                new Comparison<GeographicObject>(
                    GeographicObject.ZOrderReverseComparison)
                );
            return list;
        }

        /// <summary>
        /// Gets the collection of all the graphic objects in the collection
        /// within the boundaries of the specified polygons.
        /// </summary>
        /// <param name="polygons">A series of closed polygon objects defining
        /// the boundaries of the search. The boundaries of each polygon should
        /// not cross over itself.</param>
        /// <returns>A List of type T containing all the objects found within 
        /// the specified polygon.
        /// </returns>
        public List<GeographicObject> Search(IList<Polygon> polygons) {
            return Search(polygons, SearchMode.Contains);
        }

        /// <summary>
        /// Gets the collection of all the graphic objects in the collection
        /// within the boundaries of the specified polygons.
        /// </summary>
        /// <param name="polygons">A series of closed polygon objects defining
        /// the boundaries of the search. The boundaries of each polygon should
        /// not cross over itself.</param>
        /// <returns>A List of type T containing all the objects found within 
        /// the specified polygon.
        /// </returns>
        public List<GeographicObject> Search(IEnumerable<Polygon> polygons) {
            return this.Search(polygons, SearchMode.Contains);
        }

        /// <summary>
        /// Gets the collection of all the graphic objects in the collection
        /// within the boundaries of the specified polygons.
        /// </summary>
        /// <param name="polygons">A series of closed polygon objects defining
        /// the boundaries of the search. The boundaries of each polygon should
        /// not cross over itself.</param>
        /// <param name="mode">Determines how strict the search should use the
        /// polygon edges to include items.</param>
        /// <returns>A List of type T containing all the objects found within 
        /// the specified polygon.
        /// </returns>
        public List<GeographicObject> Search(IList<Polygon> polygons,
            SearchMode mode) {

            List<GeographicObject> list =
                new List<GeographicObject>(128);

            lock (polygons) {
                for (int i = 0; i < polygons.Count; i++) {
                    list.AddRange(
                        Search(polygons[i], mode)
                        );
                }
            }

            return list;
        }

        /// <summary>
        /// Gets the collection of all the graphic objects in the collection
        /// within the boundaries of the specified polygons.
        /// </summary>
        /// <param name="polygons">A series of closed polygon objects defining
        /// the boundaries of the search. The boundaries of each polygon should
        /// not cross over itself.</param>
        /// <param name="mode">Determines how strict the search should use the
        /// polygon edges to include items.</param>
        /// <returns>A List of type T containing all the objects found within 
        /// the specified polygon.
        /// </returns>
        public List<GeographicObject> Search(IEnumerable<Polygon> polygons,
            SearchMode mode) {

            List<GeographicObject> list =
                new List<GeographicObject>(128);

            lock (polygons) {
                foreach (Polygon polygon in polygons) {
                    list.AddRange(
                        Search(polygon, mode)
                        );
                }
            }

            return list;
        }
        #endregion

        #region SetScalePerPixel
        public Distance ScalePerPixel {
            get {
                return ScaleFromDots(1);
            }
        }

        public void SetScalePerPixel(Distance scalePerPixel, Position center) {
            Transpose(ScaleToDots(1, scalePerPixel, center));
        }
        #endregion

        #region SetScalePerCentimeter
        public Distance ScalePerCentimeter {
            get {
                return ScaleFromDots(CurrentPixelsPerInch / 2.54f);
            }
        }

        public void SetScalePerCentimeter(
            Distance scalePerCentimeter, Position center) {

            Transpose(ScaleToDots(CurrentPixelsPerInch / 2.54f,
                    scalePerCentimeter, center));
        }
        #endregion

        #region SetScalePerInch
        public Distance ScalePerInch {
            get {
                return ScaleFromDots(CurrentPixelsPerInch);
            }
        }

        public void SetScalePerInch(Distance scale, Position center) {
            Transpose(ScaleToDots(CurrentPixelsPerInch, scale.ToInches(),
                center));
        }
        #endregion

        #region CurrentPixelsPerInch
        /// <summary>
        /// Gets the screen resolution derived from the size of the primary
        /// screen.
        /// </summary>
        private float CurrentPixelsPerInch {
            get {
                float dpi;
                switch (Screen.PrimaryScreen.Bounds.Width) {
                case 240:
                    if (Screen.PrimaryScreen.Bounds.Height == 320) {
                        dpi = 192f;
                    }
                    else {
                        dpi = 96f;
                    }
                    break;
                case 480:
                    dpi = 192f;
                    break;
                case 176:
                    dpi = 96f;
                    break;
                default:
                    dpi = 96f;
                    break;
                }
                return dpi;
            }
        }
        #endregion

        /// <summary>
        /// Repaints the map control.
        /// </summary>
        /// <remarks>
        /// This method is called whenever none of the objects in the map have
        /// been changed.
        /// </remarks>
        public void Repaint() {
            if (_IsPaintingSuspended) {
                return;
            }

            // Cancel the current painting session
            if (PerformanceBias == PerformanceBias.HighSpeed) {
                if (_PermanentItemGraphicsContext != null) {
                    _PermanentItemGraphicsContext.Cancel();
                }
                if (_MovableItemGraphicsContext != null) {
                    _MovableItemGraphicsContext.Cancel();
                }
                if (_DecorationGraphicsContext != null) {
                    _DecorationGraphicsContext.Cancel();
                }
            }

            DrawDirect();
        }

        /// <summary>
        /// Forces a complete recalcuation of all the geographic object limits.
        /// </summary>
        /// <remarks>
        /// In rare circumstances, image extents may not be calculated during a pan
        /// thus resulting in gaps between tiles.  This method forces a recalculation
        /// of all the object limits contained in the map's collection, and is intended
        /// to be used after all desired objects are added to each collection in the map.
        /// </remarks>
        public void ForceRecalculation() {
            _PermanentItems.ForceRecalculation();
            _MovableItems.ForceRecalculation();
        }

        private void CombineBitmaps() {
            if (!this.IsHandleCreated) {
                return;
            }

            // Combine the various layers
            lock (BufferSwitchingSyncRoot) {
                // Clear with back color
                _OffScreenGraphics.Clear(_BackColor);

                // Draw the permanent items
                if (_PermanentItems.Count > 0) {
                    _OffScreenGraphics.DrawImage(
                        _PermanentItemGraphicsContext.ProjectedImage,
                        _PixelExtent,
                        0, 0, _PixelExtent.Width, _PixelExtent.Height,
                        GraphicsUnit.Pixel, GraphicsContext.TransparentAttribute);
                }

                // Draw the movable items
                if (_MovableItems.Count > 0) {
                    _OffScreenGraphics.DrawImage(
                        _MovableItemGraphicsContext.ProjectedImage,
                        _PixelExtent,
                        0, 0, _PixelExtent.Width, _PixelExtent.Height,
                        GraphicsUnit.Pixel, GraphicsContext.TransparentAttribute);
                }

                // Draw the decorations
                if (_Decorations.Count > 0) {
                    _OffScreenGraphics.DrawImage(
                        _DecorationGraphicsContext.ProjectedImage,
                        _PixelExtent,
                        0, 0, _PixelExtent.Width, _PixelExtent.Height,
                        GraphicsUnit.Pixel, GraphicsContext.TransparentAttribute);
                }
            }

            this.Refresh();
        }

        public bool IsHandleCreated {
            get {
                return _IsHandleCreated;
            }
        }
        #region DataProviderHandleCreated
        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);

            // Route all the invalidate notifications to here
            _PermanentItems.Invalidated += PermanentItems_Invalidated;
            _PermanentItems.Selected += GeographicObject_Selected;
            _MovableItems.Invalidated += MovableItems_Invalidated;
            _MovableItems.Selected += GeographicObject_Selected;
            _Selection.Invalidated += Decoration_Invalidated;

            _BusySignalTimer = new System.Threading.Timer(BusySignalTimer_Tick,
                null, Timeout.Infinite, Timeout.Infinite);

            // Create the permanent items painting thread
            _PermanentItemsThread =
                new Thread(new ThreadStart(PermanentItemsThreadProc));

            _PermanentItemsThread.IsBackground = true;
            _PermanentItemsThread.Priority = ThreadPriority.Highest;
            _PermanentItemsThread.Start();

            // Create the movable items painting thread
            _MovableItemsThread =
                new Thread(new ThreadStart(MovableItemsThreadProc));

            _MovableItemsThread.IsBackground = true;
            _MovableItemsThread.Priority = ThreadPriority.Normal;
            _MovableItemsThread.Start();

            // Create the decorations painting thread
            _DecorationsThread =
                new Thread(new ThreadStart(DecorationsThreadProc));

            _DecorationsThread.IsBackground = true;
            _DecorationsThread.Priority = ThreadPriority.AboveNormal;
            _DecorationsThread.Start();

            _IsHandleCreated = true;

            if (_PermanentItemGraphicsContext == null) {
                _PixelExtent = this.ClientRectangle;
                this.CreateContexts();
                this.Transpose(_CurrentProjectedExtent);
            }
        }

        #endregion

        #region CreateContexts method
        private void CreateContexts() {
            // Create new bitmaps and graphics
            lock (BufferSwitchingSyncRoot) {
                if (_OffScreenBitmap == null ||
                    (_OffScreenBitmap != null &&
                        this._PixelExtent.Size != _OffScreenBitmap.Size)) {

                    if (_OffScreenBitmap != null) {
                        _OffScreenBitmap.Dispose();
                        _OffScreenGraphics.Dispose();
                    }

                    _OffScreenBitmap = new Bitmap(this._PixelExtent.Width,
                        this._PixelExtent.Height, GraphicsContext.DefaultPixelFormat);

                    _OffScreenGraphics =
                        Graphics.FromImage(_OffScreenBitmap);

                    _OffScreenGraphics.Clear(this.BackColor);
                }
            }

            lock (PermanentItemsPaintingSyncRoot) {
                if (_PermanentItemGraphicsContext != null) {
                    _PermanentItemGraphicsContext.Dispose();
                }

                _PermanentItemGraphicsContext = new GraphicsContext(
                    _PermanentItems.Projection, _CurrentProjectedExtent,
                    this._PixelExtent, _BackColor, _Rotation, PaintReason.RegularRepaint,
                    PerformanceBias == PerformanceBias.HighSpeed);

                lock (MovableItemsPaintingSyncRoot) {
                    if (_MovableItemGraphicsContext != null) {
                        _MovableItemGraphicsContext.Dispose();
                    }

                    _MovableItemGraphicsContext =
                        _PermanentItemGraphicsContext.Clone();
                }

                lock (DecorationsPaintingSyncRoot) {
                    if (_DecorationGraphicsContext != null) {
                        _DecorationGraphicsContext.Dispose();
                    }

                    _DecorationGraphicsContext =
                        _PermanentItemGraphicsContext.Clone();
                }

                lock (MatrixSwitchingSyncRoot) {
                    if (_WorldTransform != null) {
                        _WorldTransform.Dispose();
                    }
                    if (_WorldReverseTransform != null) {
                        _WorldReverseTransform.Dispose();
                    }

                    _WorldTransform =
                        _PermanentItemGraphicsContext.Transform.Clone();
                    _WorldReverseTransform =
                        _PermanentItemGraphicsContext.ReverseTransform.Clone();
                }
            }
        }
        #endregion

        #region DataProviderHandleDestroyed
        protected override void OnHandleDestroyed(EventArgs e) {
            base.OnHandleDestroyed(e);
            _IsHandleCreated = false;
        }
        #endregion

        #region Items_ThreadExceptionOccurred
        private void Items_ThreadExceptionOccurred(object sender,
            ExceptionEventArgs e) {

            OnExceptionOccurred(sender, e.Exception);
        }
        #endregion

        /// <summary>
        /// Called when a geographic object has been selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GeographicObject_Selected(object sender, GeographicObjectEventArgs e) {
            _Selection.Select(e.GeographicObject);
        }

        /// <summary>
        /// Captures keyboard strokes that correspond to zooming in and out.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e) {
            switch (e.KeyChar) {
            case '-':
                this.ZoomOut();
                break;
            case '+':
                this.ZoomIn();
                break;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Captures keyboard strokes that correspond to panning.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e) {
            switch (e.KeyValue) {
            case 13: { // ENTER
                ZoomToFit();
                break;
            }
            case 37: { // LEFT
                PanLeft();
                break;
            }
            case 38: { // UP
                PanUp();
                break;
            }
            case 39: { // RIGHT
                PanRight();
                break;
            }
            case 40: { // DOWN
                PanDown();
                break;
            }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Adds a point to a polygon selection that is being drawn.
        /// </summary>
        /// <param name="e"></param>
        private void OnMouseClickSelect(MouseEventArgs e) {
            if (_Selection.IsDrawingNewSelection &&
                _Selection.SelectionShape == SelectionShape.Polygon) {
                _Selection.CommitPoint(ProjectedAt(e.X, e.Y));
            }
        }

        /// <summary>
        /// Determines what should be done in the event the mouse is clicked.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e) {
            base.OnClick(e);

            Point clientPosition = PointToClient(MousePosition);
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1,
                clientPosition.X, clientPosition.Y, 0);

            switch (_LeftMouseClickAction) {
                case MouseClickAction.Recenter:
                    OnRecenterViewport(args);
                    break;
                case MouseClickAction.AddSelectionPoint:
                    OnMouseClickSelect(args);
                    break;
            }

            if (_AllowObjectMouseEvents) {
                ThreadPool.QueueUserWorkItem(new WaitCallback(
                    this.OnMouseClickSearch), args);
            }
        }

        /// <summary>
        /// Searches for items and calls the item's Clicked event.
        /// </summary>
        /// <param name="state"></param>
        private void OnMouseClickSearch(object state) {
            try {
                MouseEventArgs e;
                e = (MouseEventArgs)state;

                PointF projectedPoint =
                    MouseProjectedAt(new Point(e.X, e.Y));

                switch (e.Button) {
                    case MouseButtons.Left: {
                        List<GeographicObject> results =
                            Search(projectedPoint);

                        if (results == null) {
                            break;
                        }

                        // Call the click event on each of the objects
                        if (ItemClicked != null) {
                            for (int i = 0; i < results.Count; i++) {
                                GeographicObject go = results[i];
                                go.InvokeClick(EventArgs.Empty);
                                ItemClicked(this,
                                    new GeographicObjectEventArgs(go));
                            }
                        }
                        else {
                            for (int i = 0; i < results.Count; i++) {
                                results[i].InvokeClick(EventArgs.Empty);
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception ex) {
                OnExceptionOccurred(this, ex);
            }
        }

        private bool OnSelectComplete(List<Polygon> selectedShape) {
            if (SelectComplete != null) {
                SelectionEventArgs e = new SelectionEventArgs(selectedShape);
                SelectComplete(this, e);
                return e.IsHandled;
            }
            else {
                return false;
            }
        }

        private void OnRecenterViewport(MouseEventArgs e) {
            this.PanTo(this.PositionAt(e.X, e.Y));
        }

        /// <summary>
        /// Determines what should be done in the event the mouse is
        /// double-clicked.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoubleClick(EventArgs e) {
            base.OnDoubleClick(e);

            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 2,
                MousePosition.X, MousePosition.Y, 0);

            switch (_LeftMouseDoubleClickAction) {
                case MouseDoubleClickAction.Recenter:
                    OnRecenterViewport(args);
                    break;
                case MouseDoubleClickAction.ZoomIn:
                    ZoomIn();
                    break;
                case MouseDoubleClickAction.ZoomOut:
                    ZoomOut();
                    break;
            }
        }

        private void OnMouseDownSelect(object mouseEventArgs) {
            MouseEventArgs e = (MouseEventArgs)mouseEventArgs;

            if (_Selection.AllowZoom &&
                _Selection.IsVisible(ProjectedAt(e.X, e.Y))) {
                this.ZoomTo(_Selection.ProjectedExtent);
                _Selection.Clear();
            }
            else if (_Selection.SelectionShape == SelectionShape.Single) {
                List<GeographicObject> list =
                    Search(ProjectedAt(e.X, e.Y));

                if (list != null && list.Count > 0) {
                    _Selection.Add(list[0]);
                    list[0].Select();
                }
            }
            else {
                _Selection.StartSelection(ProjectedAt(e.X, e.Y));
            }
        }

        private void OnMouseMoveSelect(MouseEventArgs e) {
            if (_Selection.SelectionShape == SelectionShape.Single) {
                return;
            }
            _Selection.ContinueSelection(ProjectedAt(e.X, e.Y));
        }

        private void OnMouseUpSelect(object mouseEventArgs) {
            _Selection.CommitSelection();

            if (_Selection.IsEmpty) {
                return;
            }

            List<Polygon> selectedShape = _Selection.SelectionShapes;
            if (selectedShape.Count > 0) {
                if (OnSelectComplete(selectedShape) == false) {
                    List<GeographicObject> selection =
                        Search(selectedShape, _Selection.SearchMode);
                    _Selection.Select(selection);
                }
            }
        }

        private void OnMouseUpPan(MouseEventArgs e) {
            _MovableItems.Visible = true;
            SetCursorOrWaitCursor(Cursors.Default);
        }

        private void SetCursorOrWaitCursor(Cursor intendedCursor) {
            if (!_IsDisposed) {
                try {
                    if (_IsBusy) {
                        if (!this.Cursor.Equals(Cursors.WaitCursor)) {
                            this.Cursor = Cursors.WaitCursor;
                        }
                    }
                    else {
                        this.Cursor = intendedCursor;
                        _CurrentCursor = intendedCursor;
                    }
                }
                catch (InvalidOperationException) { }
            }
        }

        /// <summary>
        /// Determines what should be done in the event an object
        /// is selected using the mouse drag action.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);

            MouseDragAction action = GetCurrentMouseDragAction(e);
            switch (action) {
                case MouseDragAction.Pan: {
                    this.OnMouseUpPan(e); break;
                }
                case MouseDragAction.Select: {
                    this.OnMouseUpSelect(e); break;
                }
            }
        }

        /// <summary>
        /// Sets the MouseDownPoint to the current location.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);

            if (_IsBusy) {
                return;
            }

            lock (MatrixSwitchingSyncRoot) {
                if (_MouseReverseTransform != null) {
                    _MouseReverseTransform.Dispose();
                }
                _MouseReverseTransform = _WorldReverseTransform.Clone();
            }
            _MouseDownProjectedExtent = _CurrentProjectedExtent;

            MouseDragAction action = GetCurrentMouseDragAction(e);
            switch (action) {
                case MouseDragAction.Pan: {
                    this.OnMouseDownPan(e); break;
                }
                case MouseDragAction.Select: {
                    this.OnMouseDownSelect(e); break;
                }
            }
        }

        private MouseDragAction GetCurrentMouseDragAction(MouseEventArgs e) {
            return _LeftMouseDragAction;
        }

        /// <summary>
        /// Determines the approximate amount of time that must elapse before
        /// the OnMouseHover method is called.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue("00:00:00.7000000")]
        public TimeSpan HourglassTime {
            get {
                return _HourglassTime;
            }
            set {
                if (value.TotalMilliseconds <= 0) {
                    throw new ArgumentOutOfRangeException("HourglassTime",
                        "The delay before the OnMouseHover method is called "
                        +"must be greater than zero.");
                }
                _HourglassTime = value;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);

            // CE does not have an overridable mouse hover method,
            //   therefore, we need to dtermine the movement on our own
            if (e.X == MousePosition.X && e.Y == MousePosition.Y) {
                return;
            }

            MouseDragAction action = GetCurrentMouseDragAction(e);
            switch (action) {
                case MouseDragAction.Pan: {
                    this.OnMouseMovePan(e); break;
                }
                case MouseDragAction.Select: {
                    this.OnMouseMoveSelect(e); break;
                }
            }
        }

        /// <summary>
        /// paints the control's background.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintBackground(PaintEventArgs e) {
            // Do nothing...
        }

        private void BusySignalTimer_Tick(object state) {
            _IsBusy = true;
            _Selection.Visible = false;
            if (!_PixelExtent.IsEmpty) {
                _DecorationsPaintingWaitHandle.Set();
            }
        }

        private void OnPaintStarted() {
            _BusySignalTimer.Change((int)this._HourglassTime.TotalMilliseconds, Timeout.Infinite);
        }

        private void OnPaintCompleted() {
            _BusySignalTimer.Change(Timeout.Infinite, Timeout.Infinite);
                // Turn off the timer

            if (_IsBusy) {
                _IsBusy = false;
                _Selection.Visible = true;
                if (!_PixelExtent.IsEmpty) {
                    _DecorationsPaintingWaitHandle.Set();
                }
            }
        }

        /// <summary>
        /// paints the map control.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e) {
            if (Monitor.TryEnter(BufferSwitchingSyncRoot)) {
                e.Graphics.DrawImage(_OffScreenBitmap, 0, 0);
                Monitor.Exit(BufferSwitchingSyncRoot);
            }

            base.OnPaint(e);
        }

        private void OnExceptionOccurred(object sender, Exception e) {
            if (ExceptionOccurred != null) {
                ExceptionOccurred(sender, new ExceptionEventArgs(e));
            }
        }

        #region ThreadProc method
        private void PermanentItemsThreadProc() {
            bool isPaintStarted = false;
            while (!this.IsDisposed) {
                try {
                    _PermanentItemsPaintingWaitHandle.WaitOne();
                    _PermanentItemsPaintingWaitHandle.Reset();

                    if (_IsPaintingSuspended) {
                        continue;
                    }

                    if (!isPaintStarted) {
                        isPaintStarted = true;
                        OnPaintStarted();
                    }

                    if (_PermanentItemGraphicsContext == null) {
                        this.CreateContexts();
                    }

                    lock (BufferSwitchingSyncRoot) {
                        lock (PermanentItemsPaintingSyncRoot) {
                            _PermanentItemGraphicsContext.Graphics.Clear(
                                _BackColor);
                            _PermanentItemGraphicsContext.UnCancel();
                            GraphicsContext.InvokePaintStarted(_PermanentItemGraphicsContext);

                            _PermanentItems.InvokePaint(
                                _PermanentItemGraphicsContext);

                            // Paint must be cancelled
                            if (this.PerformanceBias == PerformanceBias.HighSpeed) {
                                if (_PermanentItemGraphicsContext.IsCanceled) {
                                    _PermanentItemsPaintingWaitHandle.Set();
                                    continue;
                                }
                            }
                        }
                    }

                    isPaintStarted = false;
                    Invoke(_CombineBitmapsMethod);
                    OnPaintCompleted();
                }
                catch (ThreadAbortException) {
                    break;
                }
                catch (InvalidOperationException) { }
                catch (NullReferenceException) {
                    break;
                }
                catch (Exception ex) {
                    OnExceptionOccurred(this, ex);
                }
            }
        }

        private void MovableItemsThreadProc() {
            while (!this.IsDisposed) {
                try {
                    _MovableItemsPaintingWaitHandle.WaitOne();
                    _MovableItemsPaintingWaitHandle.Reset();

                    if (_IsPaintingSuspended) {
                        continue;
                    }

                    if (_MovableItemGraphicsContext == null) {
                        this.CreateContexts();
                    }

                    lock (BufferSwitchingSyncRoot) {
                        lock (MovableItemsPaintingSyncRoot) {
                            _MovableItemGraphicsContext.Graphics.Clear(_ClearColor);
                            _MovableItemGraphicsContext.UnCancel();
                            GraphicsContext.InvokePaintStarted(_MovableItemGraphicsContext);

                            _MovableItems.InvokePaint(
                                _MovableItemGraphicsContext);

                            // Paint must be cancelled
                            if (this.PerformanceBias == PerformanceBias.HighSpeed) {
                                if (_MovableItemGraphicsContext.IsCanceled) {
                                    _MovableItemsPaintingWaitHandle.Set();
                                    continue;
                                }
                            }
                        }
                    }

                    Invoke(_CombineBitmapsMethod);
                }
                catch (ThreadAbortException) {
                    break;
                }
                catch (NullReferenceException) {
                    break;
                }
                catch (Exception ex) {
                    OnExceptionOccurred(this, ex);
                }
            }
        }

        private void DecorationsThreadProc() {
            while (!this.IsDisposed) {
                try {
                    _DecorationsPaintingWaitHandle.WaitOne();
                    _DecorationsPaintingWaitHandle.Reset();

                    if (_IsPaintingSuspended) {
                        continue;
                    }

                    if (_DecorationGraphicsContext == null) {
                        this.CreateContexts();
                    }

                    lock (BufferSwitchingSyncRoot) {
                        lock (DecorationsPaintingSyncRoot) {
                            _DecorationGraphicsContext.Graphics.Clear(_ClearColor);
                            _DecorationGraphicsContext.UnCancel();

                            int len = _Decorations.Count;
                            for (int i = 0; i < len; i++) {
                                _Decorations[i].InvokePaint(
                                    _DecorationGraphicsContext);
                            }

                            this._Selection.InvokePaint(_DecorationGraphicsContext);
                        }
                    }

                    // Toggle cursors
                    FocusedDelegate fd = delegate() {
                        return Focused;
                    };

                    if ((bool) Invoke(fd)) {
                        MethodInvoker mi = delegate() {
                            SetCursorOrWaitCursor(_CurrentCursor);
                        };
                        Invoke(mi);
                    }

                    // Paint must be cancelled
                    if (this.PerformanceBias == PerformanceBias.HighSpeed) {
                        if (_DecorationGraphicsContext.IsCanceled) {
                            _DecorationsPaintingWaitHandle.Set();
                            continue;
                        }
                    }

                    Invoke(_CombineBitmapsMethod);
                }
                catch (InvalidOperationException) {
                    break;
                }
                catch (ThreadAbortException) {
                    break;
                }
                catch (NullReferenceException) {
                    break;
                }
                catch (Exception ex) {
                    OnExceptionOccurred(this, ex);
                }
            }
        }
        #endregion

        #region Transpose method
        private void Transpose(GeographicRectangle geographicRectangle) {
            RectangleF projectedArea =
                Projection.ProjectedArea(
                    Projection.ToRectangleF(geographicRectangle), this.Size);

            Transpose(projectedArea);
        }

        private void Transpose(Rectangle pixelRectangle) {
            RectangleF proj =
                _PermanentItemGraphicsContext.ToProjected(pixelRectangle);

            Transpose(proj);
        }

        private void Transpose(RectangleF projectedRectangle) {
            RectangleF previous = _PreviousProjectedExtent;
            if (ProposeNewExtent(projectedRectangle)) {
                if (_IsFocusedItemBearingUp) {
                    _Rotation = _FocusedItemBearingAngle.Multiply(-1);
                }

                ReTransformContexts();

                this.Repaint();

                if (CurrentProjectedExtentChanged != null) {
                    CurrentProjectedExtentChanged(this,
                        new CurrentProjectedExtentChangedEventArgs(
                            _CurrentProjectedExtent, previous));
                }
            }
        }

        private void ReTransformContexts() {
            if (!_CurrentProjectedExtent.Equals(
                _PermanentItemGraphicsContext.ProjectedExtent)) {

                lock (PermanentItemsPaintingSyncRoot) {
                    _PermanentItemGraphicsContext.RotateTransform(
                        _Rotation, _CurrentProjectedExtent);

                    lock (MatrixSwitchingSyncRoot) {
                        if (_WorldReverseTransform != null) {
                            _WorldReverseTransform.Dispose();
                        }
                        if (_WorldTransform != null) {
                            _WorldTransform.Dispose();
                        }

                        _WorldTransform =
                            _PermanentItemGraphicsContext.Transform.Clone();
                        _WorldReverseTransform =
                            _PermanentItemGraphicsContext.ReverseTransform.Clone();
                    }
                }

                lock (MovableItemsPaintingSyncRoot) {
                    _MovableItemGraphicsContext.RotateTransform(
                        _Rotation, _CurrentProjectedExtent);
                }

                lock (DecorationsPaintingSyncRoot) {
                    _DecorationGraphicsContext.RotateTransform(
                        _Rotation, _CurrentProjectedExtent);
                }
            }
        }

        private bool ProposeNewExtent(RectangleF proposedProjectedExtent) {
            if (_PixelExtent.Size.IsEmpty) {
                _CurrentProjectedExtent = proposedProjectedExtent;
                _PreviousProjectedExtent = _CurrentProjectedExtent;
                return false;
            }

            proposedProjectedExtent =
                Projection.ProjectedArea(
                    proposedProjectedExtent, this._PixelExtent.Size);

            if (_PermanentItems.Count == 0 && _MovableItems.Count == 0) {
                if (proposedProjectedExtent.IsEmpty) {
                    proposedProjectedExtent = _CurrentProjectedExtent;
                }

                _UserAction = new UserAction(proposedProjectedExtent,
                PaintReason.RegularRepaint);
            }
            else {
                _UserAction = Projector.CalculateUserBounds(_PermanentItems,
                    this._PixelExtent.Size, proposedProjectedExtent,
                     _PreviousProjectedExtent, _GeographicMargin);
            }

            //Adjust the navigation so it follows ZoomMode
            _CurrentProjectedExtent = _UserAction.ProjectedExtent;

            if (_ZoomMode == ZoomModes.FixedZoomLevel) {
                int level = Tileset.GetZoomLevel(Projection, _CurrentProjectedExtent);

                if (level > MaximumZoomLevel) {
                    level = MaximumZoomLevel;
                }
                else if (level < _MinimumZoomLevel) {
                    level = _MinimumZoomLevel;
                }

                _CurrentProjectedExtent = Tileset.SnapProjectedExtent(Projection, level,
                    _CurrentProjectedExtent, _ZoomLevelCoverageRatio);
            }

            _PreviousProjectedExtent = _CurrentProjectedExtent;
            return true;
        }
        #endregion

        #region Zoom methods
        #region Zoom
        /// <summary>
        /// Zooms the view in the amount specified in the
        /// ZoomPercent property.
        /// </summary>
        public void ZoomIn() {
            if (_ZoomMode == ZoomModes.FixedZoomLevel) {
                this.Zoom(new Percent(-0.25f));
            }
            else {
                this.Zoom(_ZoomPercent.Multiply(-1));
            }
        }

        /// <summary>
        /// Zooms the view out by the amount specified in the
        /// ZoomPercent property.
        /// </summary>
        public void ZoomOut() {
            switch (_ZoomMode) {
            case ZoomModes.Percent: {
                this.Zoom(_ZoomPercent);
                break;
            }
            case ZoomModes.PercentZoomLevel: {
                this.Zoom(new Percent(
                    _ZoomPercent.Value /
                    (1 - (_ZoomPercent.Value * 2))));
                break;
            }
            case ZoomModes.FixedZoomLevel: {
                this.Zoom(new Percent(0.5f));
                break;
            }
            default: {
                this.Zoom(_ZoomPercent);
                break;
            }
            }
        }

        /// <summary>
        /// Adjusts the viewport to display all graphic objects located in
        /// the map's collection.
        /// </summary>
        public void ZoomToFit() {
            _PreviousProjectedExtent = RectangleF.Empty;
            Transpose(RectangleFHelper.FromLTRB(-32768f, -32768f, 32767f, 32767f));
        }

        public void ZoomTo(GeographicRectangle rectangle) {
            Transpose(rectangle);
        }

        public void ZoomTo(GeographicObject item) {
            Transpose(item.ProjectedExtent);
        }

        public void ZoomTo(List<GeographicObject> items) {
            RectangleF extent = items[0].ProjectedExtent;
            int len = items.Count;
            for (int i = 1; i < len; i++) {
                extent = RectangleFHelper.Union(extent, items[i].ProjectedExtent);
            }

            Transpose(extent);
        }

        public void ZoomTo(RectangleF projectedExtent) {
            Transpose(projectedExtent);
        }

        /// <summary>
        /// Loads the specified geographic data into the active view.
        /// </summary>
        public void Load(string filePath) {
            Add(GeographicDataSource.Open(filePath));

            this.Repaint();
        }

        public void Save(string fileName) {
            Save(new FileStream(fileName, FileMode.Create, FileAccess.Write,
                FileShare.None, 65535));
        }

        public void Save(Stream stream) {
            GmlWriter sw = new GmlWriter(stream);

            for (int i = 0, len = _PermanentItems.Count; i < len; i++) {
                sw.Add(_PermanentItems[i]);
            }

            sw.BeginSave();
        }

        /// <summary>
        /// Zooms by a set amount.
        /// </summary>
        /// <param name="percent">Negative values zoom in, positive values
        /// zoom out.</param>
        public void Zoom(Percent percent) {
            double z = percent.Value;

            double zoom = Math.Abs(z);

            int modifier;
            if (zoom > 1) {
                modifier = (int)Math.Log10(zoom) + 1;
                z /= Math.Pow(10, modifier);
            }

            double width = _CurrentProjectedExtent.Width * z;
            double height = _CurrentProjectedExtent.Height * z;

            RectangleF extent = _CurrentProjectedExtent;

            extent = RectangleFHelper.Inflate(extent, (float)width, (float)height);
            Transpose(extent);
        }
        #endregion
        #endregion

        #region IList implementation
        public GeographicObject this[int index] {
            get {
                throw new InvalidOperationException(
                    "Items cannot be accessed in the " +
                    "the Map control by index.");
            }
            set {
                throw new InvalidOperationException(
                    "Items cannot be accessed in the " +
                    "the Map control by index.");
            }
        }

        public bool IsReadOnly {
            get {
                return false;
            }
        }

        /// <summary>
        /// Determines the index of a specific item in the collection.
        /// </summary>
        /// <param name="item">The object to locate.</param>
        /// <returns>The index of item if found in the list; otherwise, -1.
        /// </returns>
        public int IndexOf(GeographicObject item) {
            int idx = _PermanentItems.IndexOf(item);
            if (idx == -1) {
                return _MovableItems.IndexOf(item);
            }
            else {
                return idx;
            }
        }
        #endregion

        #region Remove
        /// <summary>
        /// Removes the first occurrence of a specific object
        /// from the collection.
        /// </summary>
        /// <param name="item">The object to remove from the collection.
        /// </param>
        /// <returns>True if the surface was found and removed; otherwise
        /// False.</returns>
        public bool Remove(Decoration item) {
            item.Invalidated -= Decoration_Invalidated;

            bool removed = _Decorations.Remove(item);
            if (removed) {
                if (!_PixelExtent.IsEmpty) {
                    _DecorationsPaintingWaitHandle.Set();
                }
                return true;
            }
            else {
                return false;
            }
        }

        public bool Remove(GeographicObject item) {
            if (item != null) {
                if (item.IsMovable) {
                    if (_MovableItems.Remove(item)) {
                        _MovableItems.Sort();
                        if (!_PixelExtent.IsEmpty) {
                            _MovableItemsPaintingWaitHandle.Set();
                        }
                        return true;
                    }
                }
                else {
                    if (_PermanentItems.Remove(item)) {
                        if (item is Tileset) {
                            if (_ZoomMode == ZoomModes.FixedZoomLevel) {
                                ZoomMode = ZoomModes.Automatic;
                            }
                        }

                        if (ProposeNewExtent(_CurrentProjectedExtent)) {
                            ReTransformContexts();

                            _PermanentItems.Sort();
                            if (!_PixelExtent.IsEmpty) {
                                _PermanentItemsPaintingWaitHandle.Set();
                            }
                        }
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region DataProviderMouseDrag methods
        private void OnMouseDownPan(MouseEventArgs e) {
            _MouseDownProjected = MouseProjectedAt(new Point(e.X, e.Y));
        }

        private PointF MouseProjectedAt(Point location) {
            lock (MatrixSwitchingSyncRoot) {
                if (_MouseReverseTransform == null) {
                    _MouseReverseTransform = _WorldReverseTransform.Clone();
                }

                PointF[] p = new PointF[1] {
                    new PointF(location.X, location.Y)
                };
                _MouseReverseTransform.TransformPoints(p);
                return p[0];
            }
        }

        private void OnMouseMovePan(MouseEventArgs e) {
            _MovableItems.Visible = false;

            if (_FocusedItem != null) {
                return;
            }

            // Transform the current point into projected world space.
            PointF toProjected = MouseProjectedAt(
                new Point(e.X, e.Y));

            // Find the difference
            PointF diff =
                new PointF(_MouseDownProjected.X - toProjected.X,
                    _MouseDownProjected.Y - toProjected.Y);

            if (!diff.IsEmpty) {
                RectangleF zoom = _CurrentProjectedExtent;
                zoom.X = _MouseDownProjectedExtent.X + diff.X;
                zoom.Y = _MouseDownProjectedExtent.Y + diff.Y;

                Transpose(zoom);
            }
        }
        #endregion

        #region BearingFocusMethods
        #region Follow

        /// <summary>
        /// Keeps the map centered on the specified movable marker.
        /// </summary>
        /// <param name="marker"></param>
        public void Follow(Marker marker) {
            if (marker != null) {
                if (!marker.IsMovable) {
                    throw new InvalidOperationException("The Follow() method "
                        + "of a Map control can only be performed on "
                        + "geographic objects whose IsMovable property "
                        + "returns True.");
                }
                
                _FocusedItemLastPosition = marker.Location;
            }

            _FocusedItem = marker;
            _IsFocusedItemBearingUp = false;
        }

        public void FollowBearingUp(Marker marker) {
            Follow(marker);

            _IsFocusedItemBearingUp = true;
        }

        public void StopFollowing() {
            Follow(null);
        }
        #endregion
        #endregion

        private Marker _FocusedItem = null;
        private bool _IsFocusedItemBearingUp = false;
        private Position _FocusedItemLastPosition;
        private Angle _FocusedItemBearingAngle;

        #region PanPercent
        /// <summary>
        /// Determines the percentage of the control to move when
        /// executing the PanDown, PanLeft, PanRight, and PanUp
        /// methods, as well as when using the arrow keys.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Percent PanPercent {
            get {
                return _PanPercent;
            }
            set {
                if (value.Value > (float)1 || value.Value < 0) {
                    throw new ArgumentOutOfRangeException("PanPercent",
                        "The PanPercent percentage value must be " +
                        "between zero and one.");
                }
                _PanPercent = value;
            }
        }
        #endregion

        #region ZoomPercent
        /// <summary>
        /// Determines the percentage of the control to move when
        /// executing the ZoomIn and ZoomOut methods.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Percent ZoomPercent {
            get {
                return _ZoomPercent;
            }
            set {
                if (value.Value > (float)1 || value.Value < 0) {
                    throw new ArgumentOutOfRangeException();
                }
                _ZoomPercent = value;
            }
        }
        #endregion

        #region PermanentItems (readonly property)
        /// <summary>
        /// Gets a Layer containing the permanent items to display in the view.
        /// </summary>
        public Layer PermanentItems {
            get {
                return _PermanentItems;
            }
        }
        #endregion

        #region MovableItems (readonly property)
        /// <summary>
        /// Gets a Layer containing the movable items to display in the view.
        /// </summary>
        public Layer MovableItems {
            get {
                return _MovableItems;
            }
        }
        #endregion

        #region BackColor

        /// <summary>
        /// Gets or sets the back color of the map.
        /// </summary>
        [DefaultValue("White")]
        public new Color BackColor {
            get {
                return _BackColor;
            }
            set {
                _BackColor = value;

                if (InvokeRequired) {
                    Invoke(new MethodInvoker(delegate() {
                        SetBackgroundColor(value);
                    }));
                    return;
                }

                base.BackColor = value;
            }
        }

        /// <summary>
        /// Updates the control on the SWF thread.
        /// </summary>
        /// <param name="value">New back color for the map.</param>
        private void SetBackgroundColor(Color value) {
            base.BackColor = value;
        }

        /// <summary>
        /// Gets or sets the action performed when the map is clicked
        /// with the left mouse button.
        /// </summary>
        [DefaultValue(MouseClickAction.Select)]
        public MouseClickAction MouseClickAction {
            get {
                return _LeftMouseClickAction;
            }
            set {
                if (_LeftMouseClickAction.Equals(value)) {
                    return;
                }

                _LeftMouseClickAction = value;

                if (value != MouseClickAction.None) {
                    _LeftMouseDoubleClickAction =
                        MouseDoubleClickAction.None;
                }
            }
        }

        /// <summary>
        /// Gets or sets the action performed when the map is dragged
        /// with the left mouse button.
        /// </summary>
        [DefaultValue(MouseDragAction.Pan)]
        public MouseDragAction MouseDragAction {
            get {
                return _LeftMouseDragAction;
            }
            set {
                _LeftMouseDragAction = value;
            }
        }

        #region MouseDoubleClickAction
        /// <summary>
        /// Gets or sets the action performed when the map is double-clicked.
        /// </summary>
        public MouseDoubleClickAction MouseDoubleClickAction {
            get {
                return _LeftMouseDoubleClickAction;
            }
            set {
                if (_LeftMouseDoubleClickAction.Equals(value)) {
                    return;
                }

                _LeftMouseDoubleClickAction = value;

                if (value != MouseDoubleClickAction.None) {
                    _LeftMouseClickAction =
                        MouseClickAction.None;
                }
            }
        }
        #endregion

        /// <summary>
        /// Gets a reference to the selection decoration.
        /// </summary>
        public Selection Selection {
            get {
                return this._Selection;
            }
        }

        #region Cursor

        /// <summary>
        /// Sets the mouse cursor, changing from an hour glass to the cursor
        /// passed as the parameter.
        /// </summary>
        [DefaultValue("Default")]
        public Cursor Cursor {
            get {
                return _Cursor;
            }
            set {
                _Cursor = value;
            }
        }

        /// <summary>
        /// Turns off and on events that return information about objects in
        /// the collection such as ItemMouseDrag, ItemMouseUp, ItemMouseDown,
        /// and ItemMouseClick through the MapControl's
        /// SurfaceCollection object.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowObjectMouseEvents {
            get {
                return this._AllowObjectMouseEvents;
            }
            set {
                if (this._AllowObjectMouseEvents.Equals(value)) {
                    return;
                }
                this._AllowObjectMouseEvents = value;
            }
        }
        #endregion
        #endregion

        #region Sort methods
        public void Sort() {
            _PermanentItems.Sort();
            _MovableItems.Sort();
        }

        public void Sort(Comparison<GeographicObject> comparison) {
            _PermanentItems.Sort(comparison);
            _MovableItems.Sort(comparison);
        }
        #endregion

        #region PauseDraw, ResumeDraw methods
        /// <summary>
        /// Suspends painting on the view.
        /// </summary>
        public void SuspendPaint() {
            _IsPaintingSuspended = true;
        }

        /// <summary>
        /// If the view is suspended, resumes painting and repaints the view;
        /// otherwise, the repaint method is called.
        /// </summary>
        /// <seealso cref="SuspendPaint" />
        public void ResumePaint() {
            _IsPaintingSuspended = false;
            Repaint();
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool IsPaintingSuspended {
            get {
                return _IsPaintingSuspended;
            }
        }
        #endregion

        #region AllowRotation

        private bool _AllowRotation;

        public bool AllowRotation {
            get {
                return _AllowRotation;
            }
            set {
                _AllowRotation = value;
            }
        }
        #endregion
        #region Rotation
        /// <summary>
        /// Rotates the view by the specified angle.
        /// </summary>
        [DefaultValue(0.0)]
        public Angle Rotation {
            get {
                return _Rotation;
            }
            set {
                if (_Rotation.Equals(value)) {
                    return;
                }

                if (value.IsEmpty == false && _AllowRotation == false) {
                    List<GeographicObject> pictures =
                        new List<GeographicObject>();
                    _MovableItems.Search(typeof(Picture), pictures);
                    _PermanentItems.Search(typeof(Picture), pictures);

                    if (pictures.Count > 0) {
                        throw new ArgumentOutOfRangeException("Rotation",
                            "Due to resource limitations currently affecting the " +
                            "majority of compact devices, the rotation of " +
                            "imagery is not supported."
                        );
                    }
                }

                _Rotation = value.Normalize();
                if (_PermanentItemGraphicsContext != null) {
                    lock (DecorationsPaintingSyncRoot) {
                        _DecorationGraphicsContext.Rotate(_Rotation);
                    }
                    lock (MovableItemsPaintingSyncRoot) {
                        _MovableItemGraphicsContext.Rotate(_Rotation);
                    }
                    lock (PermanentItemsPaintingSyncRoot) {
                        _PermanentItemGraphicsContext.Rotate(_Rotation);
                    }
                    this.Repaint();
                }
            }
        }
        #endregion

        #region Scale methods
        private Distance ScaleFromDots(float dots) {
            float halfWidth = dots * .5F;

            float cx = Width * .5F;
            float cy = Height * .5F;

            PointF west = ProjectedAt((int)(cx - halfWidth), (int)cy);
            PointF east = ProjectedAt((int)(cx + halfWidth), (int)cy);

            double diff = Math.Abs(west.X - east.X);

            return Distance.FromKilometers(diff).ToLocalUnitType();
        }

        private RectangleF ScaleToDots(float dots, Distance scale,
            Position center) {

            Distance halfScale = scale.Divide(2);

            ProjectedCoordinate centroid =
                Projection.ToProjectedCoordinate(
                    Projection.ProjectionCenter);

            ProjectedCoordinate[] corners =
                new ProjectedCoordinate[2];

            corners[0] =
                new ProjectedCoordinate(
                    centroid.Easting.Subtract(halfScale),
                    centroid.Northing.Add(halfScale));

            corners[1] =
                new ProjectedCoordinate(
                    centroid.Easting.Add(halfScale),
                    centroid.Northing.Subtract(halfScale));

            Position[] positions = Projection.ToPosition(corners);
            RectangleF proj = Projection.ToRectangleF(positions);

            PointF p = Projection.ToPointF(center);

            proj.Width *= Width / dots;
            proj.Height *= Height / dots;

            return RectangleFHelper.CenterOn(proj, p);
        }
        #endregion

        /// <summary>
        /// Gets or sets the current projection of this primitive.
        /// </summary>
        public Projection Projection {
            get {
                return _PermanentItems.Projection;
            }
            set {
                if (value == null) {
                    throw new ArgumentNullException("Projection",
                        "A map's projection cannot be null.  " +
                        "Use a value of Projection.Default " +
                        "instead of a null value.");
                }

                Position[] corners = this.VisibleExtent.ToArray();
                _PermanentItems.Projection = value;
                _MovableItems.Projection = value;
                _Selection.Projection = value;

                if (ProjectionChanged != null) {
                    ProjectionChanged(null, new ProjectionEventArgs(Projection));
                }

                ProposeNewExtent(value.ToRectangleF(corners));

                this.Repaint();
            }
        }

        #region MinimumZoomLevel

        /// <summary>
        /// The furthest zoom in to be displayed.
        /// </summary>
        public int MinimumZoomLevel {
            get {
                return _MinimumZoomLevel;
            }
            set {
                if (value < 0) {
                    throw new ArgumentOutOfRangeException("The " +
                        "MinimumZoomLevel cannot be less than zero");
                }
                if (_MinimumZoomLevel == value) {
                    return;
                }
                _MinimumZoomLevel = value;

                this.Repaint();
            }
        }
        #endregion

        #region MaximumZoomLevel

        /// <summary>
        /// The furthest zoom out to be displayed.
        /// </summary>
        public int MaximumZoomLevel {
            get {
                return _MinimumZoomLevel + _ZoomLevelDepth - 1;
            }
        }
        #endregion

        #region ZoomLevelDepth

        /// <summary>
        /// How many zoom levels after the minumum to display.
        /// </summary>
        /// <remarks>
        /// A depth of 1 will only display images of the minimum zoom level.
        /// </remarks>
        public int ZoomLevelDepth {
            get {
                return _ZoomLevelDepth;
            }
            set {
                if (value < 1) {
                    throw new ArgumentOutOfRangeException("The ZoomLevelDepth " +
                        "cannot be less than 1");
                }
                if (_ZoomLevelDepth == value) {
                    return;
                }
                _ZoomLevelDepth = value;

                this.Repaint();
            }
        }
        #endregion

        #region ZoomMode

        /// <summary>
        /// Forces a zoom mode so the viewport can be snapped to a zoom level.
        /// </summary>
        public ZoomModes ZoomMode {
            get {
                return _ZoomMode;
            }
            set {
                if (_ZoomMode.Equals(value)) {
                    return;
                }
                _ZoomMode = value;

                // Search for a level in the collection
                if (value == ZoomModes.Automatic) {
                    _MinimumZoomLevel = 0;
                    _ZoomLevelDepth = Tileset.DefaultMaximumZoomDepth;

                    IList<GeographicObject> ts =
                        Search(typeof(Tileset));

                    if (ts != null && ts.Count > 0) {
                            Tileset t = ts[0] as Tileset;
                            _ZoomLevelCoverageRatio =
                                Tileset.CalculateCoverageRatio((int)t.TileSize,
                                (int)t.TargetResolution);
                            _ZoomMode = ZoomModes.FixedZoomLevel;
                            _MinimumZoomLevel = t.MinimumZoomLevel;
                            _ZoomLevelDepth = t.ZoomLevelDepth;
                    }
                }

                Repaint();
            }
        }
        #endregion

        #region PerformanceBias
        /// <summary>
        /// Gets or sets the method used to favor image quality or speed.
        /// </summary>
        public PerformanceBias PerformanceBias {
            get {
                return GeographicObject.PerformanceBias;
            }
            set {
                GeographicObject.PerformanceBias = value;
            }
        }
        #endregion

        #region Font

        /// <summary>
        /// Typically used to set a global font, but it is not used in
        /// TorveLin since labels have their own fonts.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Font Font {
            get {
                return null;
            }
        }
        #endregion

        #region ToBitmap methods
        public Bitmap ToBitmap() {
            return ToBitmap(true);
        }

        public Bitmap ToBitmap(bool waitForLoadingObjects) {
            if (waitForLoadingObjects) {
                for (int i = 0; i < _PermanentItems.Count; i++) {
                    GeographicObject item = _PermanentItems[i];
                    GeographicDataSource source =
                        item as GeographicDataSource;
                    if (source != null) {
                        source.Wait();
                    }
                }
            }
            this.DrawDirect();

            lock (BufferSwitchingSyncRoot) {
                if (_OffScreenBitmap != null) {
                    return _OffScreenBitmap.Clone() as Bitmap;
                }
                else {
                    return null;
                }
            }
        }
        #endregion


        /// <summary>
        /// ALWAYS RETURNS TRANSPARENT BECAUSE THIS TYPE DOES NOT HAVE A FOREGROUND COLOR.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Color ForeColor {
            get {
                return Color.Transparent;
            }
        }


        private void DrawDirect() {
            #region setup
            if (_PixelExtent.IsEmpty) {
                return;
            }
            #endregion

            #region build _PermanentItemGraphicsContext
            if (_PermanentItems.Count > 0) {
                lock (PermanentItemsPaintingSyncRoot) {
                    GraphicsContext.InvokePaintStarted(_PermanentItemGraphicsContext);
                    _PermanentItemGraphicsContext.Graphics.Clear(_ClearColor);
                    _PermanentItemGraphicsContext.UnCancel();

                    _PermanentItems.InvokePaint(_PermanentItemGraphicsContext);
                }
            }
            #endregion

            #region build _MovableItemGraphicsContext (includes selected items)
            if (_MovableItems.Count > 0) {
                lock (MovableItemsPaintingSyncRoot) {
                    _MovableItemGraphicsContext.Graphics.Clear(_ClearColor);
                    _MovableItemGraphicsContext.UnCancel();

                    _MovableItems.InvokePaint(_MovableItemGraphicsContext);
                }
            }
            #endregion

            #region build _DecorationGraphicsContext
            if (_Decorations.Count > 0 || _IsBusy) {
                lock (DecorationsPaintingSyncRoot) {
                    _DecorationGraphicsContext.Graphics.Clear(_ClearColor);
                    _DecorationGraphicsContext.UnCancel();

                    int len = _Decorations.Count;
                    for (int i = 0; i < len; i++) {
                        _Decorations[i].InvokePaint(_DecorationGraphicsContext);
                    }

                    _Selection.InvokePaint(_DecorationGraphicsContext);
                }
            }
            #endregion

            CombineBitmaps();
        }

        #region Death

        public bool IsDisposed {
            get {
                return _IsDisposed;
            }
        }

        protected override void Dispose(bool disposing) {
            if (_IsDisposed) {
                return;
            }

            _IsDisposed = true;

            // Thread 1
            bool isLocked = Monitor.TryEnter(PermanentItemsPaintingSyncRoot);
            try {
                try {
                    if (_PermanentItemsThread != null) {
                        if (!_PermanentItemsThread.Join(100)) {
                            _PermanentItemsThread.Abort();
                        }
                    }
                }
                catch { }
            }
            finally {
                _PermanentItemsThread = null;
            }
            if (_PermanentItemGraphicsContext != null) {
                try {
                    _PermanentItemGraphicsContext.Dispose();
                }
                catch { }
                finally {
                    _PermanentItemGraphicsContext = null;
                }
            }
            if (_PermanentItemsPaintingWaitHandle != null) {
                try {
                    _PermanentItemsPaintingWaitHandle.Close();
                }
                catch { }
                finally {
                    _PermanentItemsPaintingWaitHandle = null;
                }
            }
            if (disposing) {
                if (_PermanentItems != null) {
                    _PermanentItems.Clear();
                    _PermanentItems = null;
                }
            }
            if (isLocked) {
                Monitor.Exit(PermanentItemsPaintingSyncRoot);
            }

            // Thread 2
            isLocked = Monitor.TryEnter(MovableItemsPaintingSyncRoot);
            try {
                try {
                    if (_MovableItemsThread != null) {
                        if (!_MovableItemsThread.Join(100)) {
                            _MovableItemsThread.Abort();
                        }
                    }
                }
                catch { }
            }
            finally {
                _MovableItemsThread = null;
            }
            if (_MovableItemGraphicsContext != null) {
                try {
                    _MovableItemGraphicsContext.Dispose();
                }
                catch { }
                finally {
                    _MovableItemGraphicsContext = null;
                }
            }
            if (_MovableItemsPaintingWaitHandle != null) {
                try {
                    _MovableItemsPaintingWaitHandle.Close();
                }
                catch { }
                finally {
                    _MovableItemsPaintingWaitHandle = null;
                }
            }
            if (disposing) {
                if (_MovableItems != null) {
                    _MovableItems.Clear();
                    _MovableItems = null;
                }
            }
            if (isLocked) {
                Monitor.Exit(MovableItemsPaintingSyncRoot);
            }

            try {
                try {
                    if (_DecorationsThread != null) {
                        if (!_DecorationsThread.Join(100)) {
                            _DecorationsThread.Abort();
                        }
                    }
                }
                catch { }
            }
            finally {
                _DecorationsThread = null;
            }
            if (_DecorationsPaintingWaitHandle != null) {
                try {
                    _DecorationsPaintingWaitHandle.Close();
                }
                catch { }
                finally {
                    _DecorationsPaintingWaitHandle = null;
                }
            }
            if (_DecorationGraphicsContext != null) {
                try {
                    _DecorationGraphicsContext.Dispose();
                }
                catch { }
                finally {
                    _DecorationGraphicsContext = null;
                }
            }
            if (disposing) {
                if (_Decorations != null) {
                    _Decorations.Clear();
                    _Decorations = null;
                }
            }
            if (_Selection != null) {
                try {
                    _Selection.Dispose();
                }
                catch { }
                finally {
                    _Selection = null;
                }
            }
            if (_BusySignalTimer != null) {
                try {
                    _BusySignalTimer.Dispose();
                }
                catch { }
                finally {
                    _BusySignalTimer = null;
                }
            }
            if (_WorldTransform != null) {
                try {
                    _WorldTransform.Dispose();
                }
                catch { }
                finally {
                    _WorldTransform = null;
                }
            }
            if (_WorldReverseTransform != null) {
                try {
                    _WorldReverseTransform.Dispose();
                }
                catch { }
                finally {
                    _WorldReverseTransform = null;
                }
            }
            if (_OffScreenGraphics != null) {
                try {
                    _OffScreenGraphics.Dispose();
                }
                catch { }
                finally {
                    _OffScreenGraphics = null;
                }
            }
            if (_OffScreenBitmap != null) {
                try {
                    _OffScreenBitmap.Dispose();
                }
                catch { }
                finally {
                    _OffScreenBitmap = null;
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Events Raised by Graphic Objects
        private void PermanentItems_Invalidated(object sender,
            GeographicObjectEventArgs e) {

            try {
                // Reproject items
                if (ProposeNewExtent(_CurrentProjectedExtent)) {
                    ReTransformContexts();
                }
            }
            catch (ObjectDisposedException) {
                return;
            }

            if (!_PixelExtent.IsEmpty && _PermanentItems.Count > 0) {
                _PermanentItemsPaintingWaitHandle.Set();
            }
        }

        private void MovableItems_Invalidated(object sender,
            GeographicObjectEventArgs e) {

            if (StreamMonitor.Current.Count == 0 &&
                !_PixelExtent.IsEmpty && IsHandleCreated) {

                if (_FocusedItem == null) {
                    if (_MovableItems.Count > 0) {
                        _MovableItemsPaintingWaitHandle.Set();
                    }
                }
                else if (_FocusedItemLastPosition != _FocusedItem.Location) {

                    if (_IsFocusedItemBearingUp) {
                        _FocusedItemBearingAngle = Angle.FromRadians(
                            _FocusedItemLastPosition.BearingTo(
                                _FocusedItem.Location).ToRadians());
                    }
                    else {
                        _FocusedItemBearingAngle = Angle.Empty;
                    }

                    _FocusedItemLastPosition = _FocusedItem.Location;

                    if (Monitor.TryEnter(PermanentItemsPaintingSyncRoot)) {
                        this.BeginInvoke(new PanToDelegate(this.PanTo),
                            new object[] { _FocusedItem.Location });
                        Monitor.Exit(PermanentItemsPaintingSyncRoot);
                    }
                }
            }
        }

        private delegate void PanToDelegate(Position pos);

        private void Decoration_Invalidated(object sender, EventArgs e) {
            if (!_PixelExtent.IsEmpty && IsHandleCreated) {
                _DecorationsPaintingWaitHandle.Set();
            }
        }
        #endregion

        #region Private fields

        private delegate bool FocusedDelegate();
        private delegate void MethodInvoker();

        private Color _BackColor;
        private Rectangle _PixelExtent;
        private RectangleF _PreviousProjectedExtent;
        private UserAction _UserAction;

        #region Permanent painters
        private GraphicsContext _PermanentItemGraphicsContext;
        private Thread _PermanentItemsThread;
        private ManualResetEvent _PermanentItemsPaintingWaitHandle =
            new ManualResetEvent(false);
        private readonly object PermanentItemsPaintingSyncRoot =
            new object();
        private Layer _PermanentItems = new Layer();

        #endregion

        #region Movable painters
        private Layer _MovableItems = new Layer();
        private GraphicsContext _MovableItemGraphicsContext;
        private Thread _MovableItemsThread;
        private ManualResetEvent _MovableItemsPaintingWaitHandle =
            new ManualResetEvent(false);
        private readonly object MovableItemsPaintingSyncRoot = new object();
        #endregion

        #region Decoration painters
        private List<Decoration> _Decorations = new List<Decoration>();
        private GraphicsContext _DecorationGraphicsContext;
        private Thread _DecorationsThread;
        private ManualResetEvent _DecorationsPaintingWaitHandle =
            new ManualResetEvent(false);
        private readonly object DecorationsPaintingSyncRoot = new object();
        #endregion

        private RectangleF _CurrentProjectedExtent =
            Projection.Default.MaximumProjectedExtent;
        private PointF[] _CurrentProjectedCorners =
            RectangleFHelper.Corners(
                Projection.Default.MaximumProjectedExtent);

        private readonly Color _ClearColor = Color.White;

        private Matrix _WorldTransform = new Matrix();
        private Matrix _WorldReverseTransform = new Matrix();

        private readonly object BufferSwitchingSyncRoot = new object();
        private readonly object MatrixSwitchingSyncRoot = new object();

        private Bitmap _OffScreenBitmap;
        private Graphics _OffScreenGraphics;

        private bool _IsBusy;
        private System.Threading.Timer _BusySignalTimer;

        private Angle _Rotation = Angle.Empty;

        private Cursor _PreviousCursor = Cursors.Default;
        private Cursor _CurrentCursor = Cursors.Default;

        private bool _IsPaintingSuspended;

        private Cursor _Cursor;

        private ZoomModes _ZoomMode = ZoomModes.Automatic;
        private int _MinimumZoomLevel;

        TimeSpan _HourglassTime = TimeSpan.FromMilliseconds(700);

        float _ZoomLevelCoverageRatio =
            Tileset.CalculateCoverageRatio((int)Tileset.DefaultTileSize,
            (int)Tileset.DefaultTargetResolution);
        int _ZoomLevelDepth = Tileset.DefaultMaximumZoomDepth;
        Percent _PanPercent = new Percent(0.15F);
        Percent _ZoomPercent = new Percent(0.10F);

        private bool _AllowObjectMouseEvents = true;
        private MouseClickAction _LeftMouseClickAction =
            MouseClickAction.AddSelectionPoint;
        private MouseDragAction _LeftMouseDragAction = MouseDragAction.Pan;
        private MouseDoubleClickAction _LeftMouseDoubleClickAction =
            MouseDoubleClickAction.ZoomIn;

        private Selection _Selection = new Selection();

        #region DataProviderMouseDrag fields
        private Matrix _MouseReverseTransform = null;
        private PointF _MouseDownProjected;
        private RectangleF _MouseDownProjectedExtent;
        #endregion
        #endregion

        #region BearingFocus methods
        private MethodInvoker _CombineBitmapsMethod;
        #endregion


        private bool _IsDisposed;
        private bool _IsHandleCreated;
    }
}
