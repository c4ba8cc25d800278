using System;
using System.Collections.Generic;
using System.IO;

using System.Threading;

using System.Drawing;
using System.Drawing.Drawing2D;

using TorveLin;

using TorveLin.Drawing;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.Shapes
{
    /// <summary> A tile set management object that only exists for as long as needed.
    /// </summary>
    public class Tileset :
        GeographicObject
    {
        // these are used for aligning the edge of the colored next to the next
        // tiles.  clipping outside the bounds of a graphic prevents the edge
        // colors from showing up.  these values adjust to prevent that
        // clipping.
        private const float Epsilon = 1e-6f;
        private const float OneMinusEpsilon = 0.999999f;

        /// <summary> Pattern used for determining which files are tiles and which
        /// files are not.  An asterisk replaces the zoom level, x, and y
        /// coordinates of image files in the directory.  Non-tile files are
        /// just filtered out based on the pattern; those files are not considered.
        /// </summary>
        private const string TileFilePattern = "*-*-*.png";

        /// <summary> Absolute path to the tile set directory.
        /// </summary>
        private string _Path;

        // determines the proper margin so that negative tilesing does not
        // indicate missing tiles.
        private int _Margin;
        private float _CoverageRatio;

        /// <summary> Stores the size, in projected coordinates, of tiles for a
        /// given zoom level.
        /// </summary>
        private float[] _ProjectedTileSizes;
        /// <summary>
        /// Absolute transforms for each zoom level. These are used to find the
        /// absolute position of a tile at a certain zoom level to quickly
        /// retrieve the tile by name from the tile directory.
        /// </summary>
        private Matrix[] _TileCoordinateTransforms;
        /// <summary>
        /// Absolute transforms for each zoom level. These are used to find the
        /// actual projected extent of a position at a certain zoom level to quickly
        /// retrieve the tile by name from the tile directory.
        /// </summary>
        private Matrix[] _TileCoordinateReverseTransforms;

        /// <summary>
        /// A list of lists where the major index indicates the zoom level, and the
        /// minor index contains a list of tiles that are loaded into memory.
        /// </summary>
        private List<List<Tile>> _Tiles = new List<List<Tile>>(128);
        private int _TotalTilesInMemory;

        /// <summary> Names of tiles that were found to be empty or missing.
        /// </summary>
        private List<string> _EmptyTiles = new List<string>(32);
        /// <summary> Signals the background loading thread that work is waiting.
        /// </summary>
        private ManualResetEvent _LoadingWaitHandle = new ManualResetEvent(false);
        /// <summary> Tiles waiting to be loaded by the background loading thread.
        /// </summary>
        private List<Tile> _TilesToLoad = new List<Tile>();
        /// <summary> Names of tiles that need a default tile filled in.
        /// </summary>
        private List<string> _DefaultTiles = new List<string>(32);
        private int _CurrentZoomLevel = -1;
        private Rectangle _CurrentTileBox = Rectangle.Empty;
        private object _TileListsSyncRoot = new object();
        private bool _ShowingMissingTiles = true;
        private bool _ShowingTileGrid = true;

        /// <summary> The background thread that performs operations on
        /// <see cref="_TilesToLoad"/> for loading thread
        /// operations.
        /// </summary>

        private Thread _LoadingThread;

        private bool _IsDisposed;

        /// <summary> The repository for settings regarding the physical tiles themselves.
        /// </summary>
        private TilesetConfiguration _Configuration;


        #region static stuff

        private static string _DefaultTilePath = System.IO.Path.GetFullPath(".\\My Tileset");
        private static TileSizes _DefaultTileSize = TileSizes.Large;
        private static int _DefaultMaximumZoomDepth = 17;
        private static int _DefaultMargin = 0;
        private static TargetResolutions _DefaultTargetResolution = TargetResolutions.DesktopExtraLarge1280;

        internal static readonly object DirectoryAccessSyncRoot = new object();

        private static float _DefaultCoverageRatio =
            Tileset.CalculateCoverageRatio(
            (int)_DefaultTileSize,
            (int)_DefaultTargetResolution);
        private static int _MaximumTilesInMemory =
            (int)Math.Pow((double)CalculateMemoryUsage((int)_DefaultTileSize), 2);

        /// <summary> Finds the maximum number of tiles that can be in memory based
        /// on a given tile size attempting to allocate images of the given size.
        /// </summary>
        /// <remarks>
        /// This method attempts to create tile-sized images as a way to
        /// determine the total potential memory usage.  If an exception
        /// occurs, the larged is decreased until an acceptable tile
        /// size is established.
        /// </remarks>
        /// <param name="tileSize">Maximum possible tile size </param>
        internal static int CalculateMemoryUsage(int tileSize)
        {
            // create the image and clone it with a test for an
            // out of memory exception.  the total potential number of
            // tiles is calculated based on theory that the worst-case
            // scenario for tile viewing requires an image that is large enough
            // to fit 4 tiles in a box, which is (2 * <tileSize>)^2.

            int step = 16;

            int imageDimension = 2 << step;
            bool sizeAcquired = false;

            while (imageDimension > tileSize)
            {
                imageDimension = 2 << step;
                try
                {
                    using (Bitmap memoryTile = new Bitmap(imageDimension, imageDimension, GraphicsContext.DefaultPixelFormat)) { }
                    sizeAcquired = true;
                }
                catch (SystemException e)
                {
                    if (e is ArgumentException || e is OutOfMemoryException)
                    {
                        step--;
                    }
                    continue;
                }
                 break;   // drop out of loop once an image could be created
            }

            // return the final answer where the memory is
            // fully calculated.
            if (!sizeAcquired)
            {
                return 0;
            }
            return (int)Math.Floor((double)imageDimension / (double)tileSize);
        }

        internal static float CalculateCoverageRatio(int tileSize, int targetResolution)
        {
            return (float)((double)tileSize / (double)targetResolution);
        }

        /// <summary>
        /// Calculates the zoom level for any displayed set of latitude/longitude coordinates,
        /// given the standard tile size used in Google Maps and other mapping services.  Although
        /// not proven by exact science, this calculation came from timing observations of the
        /// mapping service and gives the expected zoom level by-in-large.
        /// </summary>
        /// <param name="projection"></param>
        /// <param name="projectedRectangle"></param>
        /// <returns></returns>
        public static int GetZoomLevel(Projection projection, RectangleF projectedRectangle)
        {
            if (projection != null)
            {
                return GetZoomLevel(
                    projectedRectangle,
                    projection.MaximumProjectedExtent.Width,
                    OneMinusEpsilon);
            }
            return 0;
        }

        internal static int GetZoomLevel(RectangleF projectedRectangle, float gridWidth, float coverageRatio)
        {
            int level = 0;
            gridWidth *= coverageRatio;
            while (projectedRectangle.Width < gridWidth)
            {
                gridWidth *= 0.5f;
                level++;
            }

            return level;
        }

        internal static float GetProjectedTileSize(Projection projection, float coverageRatio, int zoomLevel)
        {
            return Tileset.GetProjectedTileSizes(projection, coverageRatio, zoomLevel, zoomLevel)[0];
        }

        internal static float[] GetProjectedTileSizes(Projection projection, float coverageRatio, int zoomLow, int zoomHigh)
        {
            int count = zoomHigh - zoomLow + 1;
            if (count < 1)
            {
                throw new ArgumentOutOfRangeException("zoomHigh must be >= zoomLow and both must be >= 0");
            }
            int level = 0;
            float[] tileSizes = new float[count];
            float scale = projection.MaximumProjectedExtent.Width * coverageRatio;
            while (level < zoomHigh + 1)
            {
                if (level >= zoomLow)
                {
                    tileSizes[level - zoomLow] = scale;
                }
                scale *= 0.5f;
                level++;
            }
            return tileSizes;
        }

        internal static Matrix[] GetTileCoordinateTransforms(Projection projection, float coverageRatio, int zoomLow, int zoomHigh)
        {
            float[] tileSizes = Tileset.GetProjectedTileSizes(projection, coverageRatio, zoomLow, zoomHigh);
            int count = tileSizes.Length;
            Matrix[] resultTransforms = new Matrix[count];
            for (int level = 0; level < count; level++)
            {
                // establish transform for each separate zoom level
                float tileScale = 1f / tileSizes[level];

                resultTransforms[level] = new Matrix();
                resultTransforms[level].Translate(-projection.MaximumProjectedExtent.Left,
                    -projection.MaximumProjectedExtent.Top, MatrixOrder.Append);
                resultTransforms[level].Scale(tileScale, tileScale, MatrixOrder.Append);
            }
            return resultTransforms;
        }

        /// <summary>Matches a given zoom level with the extent of a tile set</summary>
        /// <remarks>
        /// A correlation can be made by calling
        /// <see cref="Tileset.GetZoomLevel(Projection,
        /// RectangleF)"/> on the left and right edges of the
        /// map area, then calling this method with the respective zoom level to
        /// find the maximum possible visible area with that zoom level's tile resolution.
        /// Most often, if used for a column of tiles, it will result in the map being zoomed in farther
        /// than the original view.
        /// </remarks>
        /// <param name="projection"></param>
        /// <param name="zoomLevel"></param>
        /// <param name="projectedExtent"></param>
        /// <returns></returns>
        public static RectangleF SnapProjectedExtent(Projection projection, int zoomLevel, RectangleF projectedExtent, float coverageRatio)
        {
            PointF center = TorveLin.RectangleFHelper.Center(projectedExtent);

            // establish the target aspect ratio
            float aspect = projectedExtent.Width / projectedExtent.Height;

            // grab the next zoom level scale back
            float scale = Tileset.GetProjectedTileSize(projection, coverageRatio,
                zoomLevel--);

            // project the extent to match the zoom level without warp
            projectedExtent.Width = scale * (1f / coverageRatio);
            projectedExtent.Height = projectedExtent.Width / aspect;
            return TorveLin.RectangleFHelper.CenterOn(projectedExtent, center);
        }

        /// <summary>
        /// Converts a screen-size to an isotropic rectangle centered at the location
        /// given that fits the given projected width.
        /// </summary>
        /// <param name="projection">Projection used in the zoom factoring and to
        /// determine the initial scale.</param>
        /// <returns>The rectangle that best fits the tileset.</returns>
        internal static RectangleF GetZoomProjectedExtent(Projection projection, int zoomLevel, float width, float height, PointF center, float coverageRatio)
        {
            RectangleF results = RectangleF.Empty;
            float aspectRatio = width / height;
            while (results.Width < width && zoomLevel >= 0)
            {
                float tileSize = Tileset.GetProjectedTileSize(projection, coverageRatio, zoomLevel--);
                results.Width = tileSize * (1f / coverageRatio);
                results.Height = results.Width / aspectRatio;
            }
            return TorveLin.RectangleFHelper.CenterOn(results, center);
        }

        internal static Rectangle GetTileCoordinates(Matrix tileTransform, RectangleF projectedRectangle)
        {
            // transform each coordinate into the appropriate index
            PointF[] locations = new PointF[] { new PointF(projectedRectangle.Left, projectedRectangle.Top), new PointF(projectedRectangle.Right, projectedRectangle.Bottom) };
            tileTransform.TransformPoints(locations);
            locations[0].X = (float)Math.Floor(locations[0].X);
            locations[0].Y = (float)Math.Floor(locations[0].Y);
            locations[1].X = (float)Math.Ceiling(locations[1].X);
            locations[1].Y = (float)Math.Ceiling(locations[1].Y);

            // store the tile differences in the box
            return Rectangle.FromLTRB((int)locations[0].X,
                (int)locations[0].Y,
                (int)locations[1].X,
                (int)locations[1].Y);
        }

        internal static RectangleF GetTileProjectedExtent(Matrix tileReverseTransform, Rectangle tileCoordinates)
        {
            // transform each coordinate into the appropriate index
            PointF[] locations = new PointF[] { new PointF(tileCoordinates.Left, tileCoordinates.Top), new PointF(tileCoordinates.Right, tileCoordinates.Bottom) };
            tileReverseTransform.TransformPoints(locations);

            // store the tile differences in the box
            return RectangleF.FromLTRB(locations[0].X,
                locations[0].Y,
                locations[1].X,
                locations[1].Y);
        }

        /// <summary>
        /// Fully removes all files from a tileset directory and deletes the directory.
        /// </summary>
        /// <param name="tilesetDirectory"></param>
        public static void Remove(string tilesetDirectory)
        {
            if (Directory.Exists(tilesetDirectory))
            {
                // remove configuration
                if (TilesetConfiguration.Exists(tilesetDirectory))
                {
                    File.Delete(Path.Combine(tilesetDirectory, TilesetConfiguration.FileName));
                }
                if (File.Exists(Path.Combine(tilesetDirectory, TilesetConfiguration.DefaultTileConfigFileName)))
                {
                    File.Delete(Path.Combine(tilesetDirectory, TilesetConfiguration.DefaultTileConfigFileName));
                }

                // remove default tiles
                string[] files = Directory.GetFiles(tilesetDirectory, string.Format(TilesetConfiguration.DefaultTilePattern, "*"));
                int length = files.Length;
                for (int index = 0; index < length; index++)
                {
                    File.Delete(files[index]);
                }

                // remove files with a *-*-*.png pattern
                files = Directory.GetFiles(tilesetDirectory, Tileset.TileFilePattern);
                length = files.Length;
                for (int index = 0; index < length; index++)
                {
                    File.Delete(files[index]);
                }
            }
            else
            {
                throw new DirectoryNotFoundException();
            }
        }

        /// <summary>
        /// Indicates whether the tileset exists in a given directory.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool IsDirectory(string path)
        {
            string directory = Path.GetFullPath(path);
            return Directory.Exists(directory) && !File.Exists(directory);
        }

        /// <summary> Zoom level that indicates the maximum zoom depth. Smaller
        /// maximum zoom depths are quicker to generate but have a smaller range.
        /// </summary>
        public static int DefaultMaximumZoomDepth
        {
            get
            {
                return _DefaultMaximumZoomDepth;
            }
            set
            {
                if (value < 1 || value > 32)
                {
                    throw new ArgumentOutOfRangeException(
                        "value", "The default zoom depth of " +
                        "a tileset must be between 0 and 32.");
                }
                _DefaultMaximumZoomDepth = value;
            }
        }

        /// <summary> Width and height, in pixels that all tiles must be to use
        /// this tile set.  This is cast from a <see cref="TileSizes"/>
        /// enumeration.
        /// </summary>
        public static TileSizes DefaultTileSize
        {
            get
            {
                return _DefaultTileSize;
            }
            set
            {
                _DefaultTileSize = value;
                _DefaultCoverageRatio = Tileset.CalculateCoverageRatio((int)_DefaultTileSize,
                    (int)_DefaultTargetResolution);
            }
        }

        public static TargetResolutions DefaultTargetResolution
        {
            get
            {
                return _DefaultTargetResolution;
            }
            set
            {
                _DefaultTargetResolution = value;
                _DefaultCoverageRatio = Tileset.CalculateCoverageRatio((int)_DefaultTileSize,
                    (int)_DefaultTargetResolution);
            }
        }

        /// <summary>Internal circular overlap to display when a tile is missing
        /// from a tile set.</summary>
        /// <remarks>
        /// This is used to attempt to give instant correct rendering in cases
        /// where the tile scaling is not Zoom aligned.  Shortly after it is supplied
        /// the correct rendering is established.
        /// </remarks>
        public static int DefaultMargin
        {

            get
            {
                return _DefaultMargin;
            }
            set
            {
                if (value < 0 || value > 30)
                {
                    throw new ArgumentOutOfRangeException(
                        "value", "The default margin of " +
                        "a tileset must be greater than zero and less than 30.");
                }
                _DefaultMargin = value;
            }
        }

        /// <summary> The largest collection of tiles allowed in memory at any
        /// give time.  The default value is based on the default tile size.
        /// <para/>
        /// If the maximum tiles in memory is set before the
        /// <see cref="DefaultTileSize"/> value has been set,
        /// there is a very good chance the value will be overridden
        /// later when the tile size is assigned.
        /// </summary>
        /// <remarks>
        /// This value associates with <see cref="DefaultTileSize"/>
        /// </remarks>
        public static int MaximumTilesInMemory
        {
            get
            {
                return _MaximumTilesInMemory;
            }
            set
            {
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException(
                        "value", "The maximum number of tiles allowed in memory " +
                        "must be greater than zero.");
                }
                _MaximumTilesInMemory = value;
            }
        }

        /// <summary>
        /// This is the default tile path while creating tilesets without providing a path
        /// to the tile set.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// Thrown when a an empty string or a <see langword="null"/>
        /// reference is specified for the new value of the path member.
        /// </exception>
        public static string DefaultTilePath
        {
            get
            {
                return _DefaultTilePath;
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException(
                        "value", "The default tile path cannot be null.");
                }
                _DefaultTilePath = value;
                lock (Tileset.DirectoryAccessSyncRoot)
                {
                    if (!Directory.Exists(_DefaultTilePath))
                    {
                        Directory.CreateDirectory(_DefaultTilePath);
                    }
                }
            }
        }

        /// <summary>
        /// Opens a tileset in a given directory for use.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Tileset Open(string path)
        {
            return new Tileset(path);
        }

        /// <summary>
        /// Checks if a tileset exists at a given directory location.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool Exists(string path)
        {
            return TilesetConfiguration.Exists(path);
        }

        #endregion

        public Tileset(string path)
        {
            this.IsProjectedExtentNeeded = true;
            _Path = path;
            string fullPath = System.IO.Path.GetFullPath(_Path);
            if (!Directory.Exists(fullPath))
            {
                throw new DirectoryNotFoundException(
                    "No existing tileset could be found in the specified path.  When opening a " +
                    "tileset, you need only specify the directory containing tile files and the " +
                    "configuration file.  No file name is required.  The invalid path is: " +
                    "\"" + fullPath + "\"");
            }
            if (!TilesetConfiguration.Exists(fullPath))
            {
                throw new FileNotFoundException("The tileset configuration file \"_Tileset Configuration.xml\" " +
                    "could not be found in the specified directory.  This file should exist alongside " +
                    "tile PNG files.");
            }
            this.Initialize();
        }

        /// <summary>
        /// Initializes the tileset state and creates initial settings.
        /// </summary>
        private void Initialize()
        {
            // initialize tile resizing and resolution binding
            if (TilesetConfiguration.Exists(_Path))
            {
                _Configuration = TilesetConfiguration.Open(_Path);
                if (_Configuration.Projection != null)
                {
                    this.Projection = _Configuration.Projection;
                }
                else
                {
                    _Configuration.Projection = this.Projection;
                }
                RectangleF coverage = _Configuration.CoverageExtent;
                if (coverage.IsEmpty)
                {
                    _Configuration.CoverageExtent = this.Projection.MaximumProjectedExtent;
                }
            }
            else
            {
                _Configuration = new TilesetConfiguration();
                _Configuration.TileSize = Tileset.DefaultTileSize;
                _Configuration.TargetResolution = Tileset.DefaultTargetResolution;
                _Configuration.Projection = this.Projection;
                _Configuration.MinimumZoomLevel = 0;
                _Configuration.ZoomLevelDepth = Tileset.DefaultMaximumZoomDepth;
            }

            // initialize memory
            _MaximumTilesInMemory = (int)Math.Pow(
                CalculateMemoryUsage((int)_Configuration.TileSize), 2);
            RectangleF maximumExtent = this.Projection.MaximumProjectedExtent;
            if (maximumExtent.Width == 0)
            {
                throw new InvalidOperationException(
                    "The " +
                    this.Projection.ToString() +
                    " projection cannot be used with Tilesets because the projection returns " +
                    "zero for its width in its MaximumProjectedExtent property.  The maximum extent " +
                    "of a projection is required in order to use tile sets.");
            }
            if (this.Projection.MaximumProjectedExtent.Height == 0)
            {
                throw new InvalidOperationException(
                    "The " +
                    this.Projection.ToString() +
                    " projection cannot be used with Tilesets because the projection returns " +
                    "zero for its height in its MaximumProjectedExtent property.  The maximum extent " +
                    "of a projection is required in order to use tile sets.");
            }
            _Margin = Tileset.DefaultMargin;
            _CoverageRatio = Tileset.CalculateCoverageRatio(
                (int)_Configuration.TileSize, (int)_Configuration.TargetResolution);
            FactorProjection(this.Projection);

            // initialize memory queues
            while (_Tiles.Count <= _Configuration.MaximumZoomLevel)
            {
                _Tiles.Add(new List<Tile>(32));
            }
            _LoadingThread = new Thread(this.LoadingThreadProc);
            _LoadingThread.Name = "GIS.NET Tile Reader Background Loading Thread (http://www.mapvendor.example)";
            _LoadingThread.IsBackground = true;
            _LoadingThread.Priority = ThreadPriority.AboveNormal;
            _LoadingThread.Start();
        }

        /// <summary>
        /// Notifies outside entities that there has been a change in the margin due to a
        /// change in the <see cref="Tileset.Margin"/> property.
        /// </summary>
        public event EventHandler MarginChanged;

        /// <summary>
        /// Width and height, in pixels, that the tiles represent all on their own when viewed by default.
        /// </summary>
        public TileSizes TileSize
        {
            get
            {
                return _Configuration.TileSize;
            }
        }

        /// <summary>
        /// Horizontal and vertical pixels per inch that are representative to the target display of the map.
        /// </summary>
        public TargetResolutions TargetResolution
        {
            get
            {
                return _Configuration.TargetResolution;
            }
        }

        /// <summary> The maximum number of consecutive zoom levels stored
        /// within this object's path specification.  This allows for two,
        /// three, or more ranges within this object's directory to be cached
        /// and rendered easily.
        /// </summary>
        public int ZoomLevelDepth
        {
            get
            {
                return _Configuration.ZoomLevelDepth;
            }
        }

        public int MinimumZoomLevel
        {
            get
            {
                return _Configuration.MinimumZoomLevel;
            }
        }

        public string Title
        {
            get
            {
                return _Configuration.Title;
            }
            set
            {
                _Configuration.Title = value;
            }
        }

        /// <summary>
        /// A full description of the tileset describing what is inside this tile data.
        /// </summary>
        public string Descrpition
        {
            get
            {
                return _Configuration.Description;
            }
            set
            {
                _Configuration.Description = value;
            }
        }

        public string TileDirectory
        {
            get
            {
                return _Path;
            }
        }

        /// <summary> Farthest out bounds for which data is available within this
        /// tileset.  If an empty area is encountered in the tileset, this indicates
        /// that no tiles were available during generation, or a tile with no
        /// data was created.  In either case, an empty area gets a shadeed pattern
        /// indicating "no data".
        /// </summary>
        public RectangleF DataExtent
        {
            get
            {
                return _Configuration.DataExtent;
            }
        }

        /// <summary> Indicates whether or not the tileset is
        /// showing missing tiles.
        /// </summary>
        public bool ShowingMissingTiles
        {
            get
            {
                return _ShowingMissingTiles;
            }
        }

        public int Margin
        {
            get
            {
                return _Margin;
            }
            set
            {
                if (value < 0 || value > 30)
                {
                    throw new ArgumentOutOfRangeException(
                        "value", "The default margin of " +
                        "a tileset must be greater than zero and less than 30.");
                }
                _Margin = value;
                this.OnMarginChanged();
            }
        }

        protected virtual void OnMarginChanged()
        {
            if (this.MarginChanged != null)
            {
                MarginChanged(this, EventArgs.Empty);
            }
        }

        public void HideMissingTiles()
        {
            if (_ShowingMissingTiles)
            {
                _ShowingMissingTiles = false;
                this.Refresh();
            }
        }

        public void ShowMissingTiles()
        {
            if (!_ShowingMissingTiles)
            {
                _ShowingMissingTiles = true;
                this.Refresh();
            }
        }

        public void ToggleMissingTiles(bool show)
        {
            if (show)
            {
                this.ShowMissingTiles();
            }
            else
            {
                this.HideMissingTiles();
            }
        }

        /// <summary>
        /// Hides the grid indicating where the edges of a tile are.
        /// </summary>
        public void HideTileGrid()
        {
            if (_ShowingTileGrid)
            {
                _ShowingTileGrid = false;
                this.Refresh();
            }
        }

        /// <summary>
        /// Renders a grid indicating where the edges of a tile are, and includes the tile
        /// coordinates in the box.  This comes in handy for debugging purposes.
        /// </summary>
        public void ShowTileGrid()
        {
            if (!_ShowingTileGrid)
            {
                _ShowingTileGrid = true;
                this.Refresh();
            }
        }

        public void ToggleTileGrid(bool show)
        {
            if (show)
            {
                this.ShowTileGrid();
            }
            else
            {
                this.HideTileGrid();
            }
        }

        public Rectangle GetTileCoordinates(int zoomLevel, RectangleF projectedRectangle)
        {
            if (zoomLevel != BindZoomLevelRange(zoomLevel))
            {
                return Rectangle.Empty;
            }

            // return the actual box
            return Tileset.GetTileCoordinates(_TileCoordinateTransforms[zoomLevel], projectedRectangle);
        }

        public RectangleF GetTileProjectedExtent(int zoomLevel, Rectangle tileCoordinates)
        {
            if (zoomLevel != BindZoomLevelRange(zoomLevel))
            {
                return RectangleF.Empty;
            }

            // return the actual box
            return Tileset.GetTileProjectedExtent(_TileCoordinateReverseTransforms[zoomLevel], tileCoordinates);
        }

        public int GetZoomLevel(RectangleF projectedRectangle)
        {
            return Tileset.GetZoomLevel(this.Projection, projectedRectangle);
        }

        public RectangleF GetZoomProjectedExtent(int zoomLevel, float aspectRatio, PointF center)
        {
            if (zoomLevel != BindZoomLevelRange(zoomLevel))
            {
                return RectangleF.Empty;
            }
            RectangleF results = RectangleF.Empty;
            results.Width = _ProjectedTileSizes[zoomLevel] * (1f / _CoverageRatio);
            results.Height = results.Width / aspectRatio;
            return TorveLin.RectangleFHelper.CenterOn(results, center);
        }

        /// <summary>
        /// Limits a zoom level to the range of zoom levels stored in this tileset.
        /// </summary>
        /// <param name="zoomLevel"></param>
        /// <returns></returns>
        private int BindZoomLevelRange(int zoomLevel)
        {
            if (zoomLevel < _Configuration.MinimumZoomLevel)
            {
                return _Configuration.MinimumZoomLevel;
            }
            if (zoomLevel > _Configuration.MinimumZoomLevel + _Configuration.ZoomLevelDepth - 1)
            {
                return _Configuration.MaximumZoomLevel;
            }
            return zoomLevel;
        }

        #region overrides

        /// <summary>
        /// Always returns <see langword="false"/> to indicate that this shape is not empty.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns -2147483647 (<see cref="Int32.MinValue"/> since OpenGL's depth buffer is only signed up to that
        /// amount.
        /// </summary>
        public override int ZOrder
        {
            get
            {
                return Int32.MinValue + 1;
            }
        }

        public override void Search(PointF projectedLocation, List<GeographicObject> results)
        {
            // do nothing, not a shape-based object.
        }

        /// <summary> Primary method that calculates the extent occupied by a tileset.
        /// </summary>
        /// <returns></returns>
        protected override RectangleF CalculateProjectedExtent()
        {
            return _Configuration.CoverageExtent;
        }

        /// <summary>
        /// Validates the context's zoom level and visibility check.  If falls outside
        /// of the range of zoom for which this tileset is rendered, returns <see langword="false"/>,
        /// otherwise results are dictated by the default <see cref="GeographicObject.CanPaint"/> results.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool CanPaint(GraphicsContext context)
        {
            if (base.CanPaint(context))
            {
                int zoomLevel = this.GetZoomLevel(context.ProjectedExtent);
                return zoomLevel == BindZoomLevelRange(zoomLevel);
            }
            return false;
        }

        /// <summary>
        /// Renders the tileset and checks the usability of tiles as needed.
        /// </summary>
        /// <param name="context"></param>
        protected override void OnPaint(GraphicsContext context)
        {
            // seed the background loading thread properly
            _CurrentZoomLevel = this.GetZoomLevel(context.ProjectedExtent);
            _CurrentTileBox = this.GetTileCoordinates(_CurrentZoomLevel, context.ProjectedExtent);

            #region rotation

            // flatten the rotation
            int pixelSize = (int)_Configuration.TileSize;
            if (!context.Rotation.IsEmpty)
            {
                RectangleF rectangleF = RectangleF.FromLTRB(
                    _CurrentTileBox.Left, _CurrentTileBox.Top,
                    _CurrentTileBox.Right, _CurrentTileBox.Bottom);
                rectangleF = RectangleFHelper.Rotate(rectangleF, context.Rotation);
                _CurrentTileBox = Rectangle.Round(rectangleF);
            }

            #endregion

            _CurrentTileBox.X -= _Margin;
            _CurrentTileBox.Width += _Margin * 2;
            _CurrentTileBox.Y -= _Margin;
            _CurrentTileBox.Height += _Margin * 2;

            // create a neighborhood graphics context
            GraphicsContext neighborhood =
                new GraphicsContext(context.Projection, GraphicsSettings.HighPerformance,
                new RectangleF(_CurrentTileBox.Left * pixelSize,
                    _CurrentTileBox.Top * pixelSize,
                    _CurrentTileBox.Width * pixelSize,
                    _CurrentTileBox.Height * pixelSize),
                new Rectangle(0, 0, _CurrentTileBox.Width * pixelSize,
                    _CurrentTileBox.Height * pixelSize),
                context.BackColor, Angle.Empty, (PaintReason.None), false);
            RectangleF neighborhoodExtent =
                Tileset.GetTileProjectedExtent(
                _TileCoordinateReverseTransforms[_CurrentZoomLevel],
                _CurrentTileBox);

            // draw all the tiles inside the bounds
            GraphicsSettings previousSettings = context.Settings;
            GraphicsSettings.HighPerformance.Apply(context.Graphics);
            for (int x = _CurrentTileBox.Left; x < _CurrentTileBox.Right; x++)
            {
                for (int y = _CurrentTileBox.Top; y < _CurrentTileBox.Bottom; y++)
                {
                    // get the destination of the drawImage routine
                    Rectangle destination = new Rectangle(x * pixelSize,
                        y * pixelSize, pixelSize, pixelSize);

                    // create elements for checking an existing memory element
                    string fileName = Tile.GetTileNameString(_CurrentZoomLevel, x, y);
                    Tile memoryTile = GetMemoryTile(_CurrentZoomLevel, x, y);
                    if (memoryTile != null)
                    {
                        // draw the tile using the invoke method
                        memoryTile.InvokePaint(neighborhood);
                    }
                    else if (_EmptyTiles.Contains(fileName))
                    {
                        // this tile has been determined to be empty or not found
                        if (_ShowingMissingTiles)
                        {
                            neighborhood.Graphics.DrawImage(Tile.NoDataTileImage,
                                destination, 0, 0,
                                Tile.NoDataTileImage.Height,
                                Tile.NoDataTileImage.Width,
                                GraphicsUnit.Pixel);
                        }
                    }
                    else if (TileExists(_CurrentZoomLevel, x, y))
                    {
                        // we are currently missing this tile in memory.  a
                        // request for retrieval here will start the
                        // loading thread
                        memoryTile = new Tile(this.Projection, Tile.LoadingTileImage, _CurrentZoomLevel, x, y);
                        lock (_TileListsSyncRoot)
                        if (!_TilesToLoad.Contains(memoryTile))
                        {
                            _TilesToLoad.Add(memoryTile);
                        }
                        neighborhood.Graphics.DrawImage(Tile.LoadingTileImage,
                            destination, 0, 0,
                            Tile.NoDataTileImage.Height,
                            Tile.NoDataTileImage.Width,
                            GraphicsUnit.Pixel);
                    }
                    else if (x < 0 || y < 0)
                    {
                        lock (_TileListsSyncRoot)
                            _EmptyTiles.Add(fileName);
                    }
                    else
                    {
                        // the loading thread moves these lists' entries under the same lock
                        lock (_TileListsSyncRoot)
                        if (!_DefaultTiles.Contains(fileName))
                        {
                            _DefaultTiles.Add(fileName);
                        }
                    }

                    // show the tile grid last
                    if (_ShowingTileGrid)
                    {
                        neighborhood.Graphics.DrawRectangle(Pens.RoyalBlue, destination);
                        neighborhood.Graphics.DrawString(string.Format("x={0}, y={1}", x, y),
                        SystemFonts.DefaultFont, SystemBrushes.WindowText,
                        destination.Location);
                    }
                }
            }
            context.Graphics.DrawImage(neighborhood.ProjectedImage, neighborhoodExtent,
                neighborhood.PixelExtent, GraphicsUnit.Pixel);
            neighborhood.Dispose();

            if (_TilesToLoad.Count > 0 ||
                _DefaultTiles.Count > 0)
            {
                _LoadingWaitHandle.Set();
            }

            previousSettings.Apply(context.Graphics);
        }

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (_IsDisposed)
            {
                return;
            }
            _IsDisposed = true;

            if (_LoadingWaitHandle != null)
            {
                try
                {
                    _LoadingWaitHandle.Close();
                }
                catch { }
                finally
                {
                    _LoadingWaitHandle = null;
                }
            }

            if (_Tiles != null)
            {
                // clean up all tiles
                try
                {
                    foreach (List<Tile> tileChannels in _Tiles)
                    {
                        foreach (Tile tile in tileChannels)
                        {
                            if (tile.Image != null)
                            {
                                tile.Image.Dispose();
                            }
                        }
                    }
                    _Tiles.Clear();
                }
                catch { }
                finally
                {
                    _Tiles = null;
                }
            }

            if (disposing)
            {
                // clean up managed stuff
                if (_Configuration != null)
                {
                    _Configuration = null;
                }
                if (_TilesToLoad != null)
                {
                    _TilesToLoad.Clear();
                    _TilesToLoad = null;
                }
                if (_LoadingThread != null)
                {
                    try
                    {
                        if (_LoadingThread.IsAlive)
                        {
                            _LoadingThread.Abort();
                        }
                    }
                    catch { }
                    finally
                    {
                        _LoadingThread = null;
                    }
                }
            }

            // finalize base cleanup
            base.Dispose(disposing);
        }

        #endregion

        public override Projection Projection
        {
            get
            {
                return base.Projection;
            }
        }

        protected override void OnProjectionChanged(Projection previous, Projection current)
        {
            if (current.MaximumProjectedExtent.IsEmpty)
            {
                throw new InvalidOperationException(
                    "The " +
                    current.ToString() +
                    " projection cannot be used with Tilesets because the projection returns " +
                    "an empty rectangle for its MaximumProjectedExtent property.  The maximum extent " +
                    "of a projection is required in order to use tile sets.");
            }
            // factor the default projection required for saving a tilset
            if (!current.Equals(_Configuration.Projection))
            {
                _Configuration.Projection = current;
                FactorProjection(current);
                this.IsProjectedExtentNeeded = true;
            }

            base.OnProjectionChanged(previous, current);
        }

        /// <summary>
        /// Prepares absolute transform matrices necessary for rendering tiles at different zoom
        /// levels.  Converts a standard matrix of screen locations into a matrix of tile
        /// locations, properly adding-in the coverage ratio.
        /// </summary>
        /// <param name="projection"></param>
        private void FactorProjection(Projection projection)
        {
            _ProjectedTileSizes = Tileset.GetProjectedTileSizes(projection, _CoverageRatio, 0, _Configuration.MaximumZoomLevel);
            _TileCoordinateTransforms = Tileset.GetTileCoordinateTransforms(projection, _CoverageRatio, 0, _Configuration.MaximumZoomLevel);
            _TileCoordinateReverseTransforms = new Matrix[_TileCoordinateTransforms.Length];
            for (int index = 0; index < _TileCoordinateTransforms.Length; index++)
            {
                _TileCoordinateReverseTransforms[index] =
                    _TileCoordinateTransforms[index].Clone();
                _TileCoordinateReverseTransforms[index].Invert();
            }
        }

        private void LoadingThreadProc()
        {
            // loop forever
            while (!_IsDisposed)
            {
                try
                {
                    // wait for background loading thread to start processing requests
                    _LoadingWaitHandle.WaitOne();
                    if (_IsDisposed)
                    {
                        break;
                    }
                    _LoadingWaitHandle.Reset();

                    #region default tiles

                    if (_DefaultTiles.Count > 0)
                    {
                        // load the default tiles that are missing from the bounds
                        IDictionary<string, int> defaultTiles;
                        lock (_TileListsSyncRoot)
                        {
                            defaultTiles = TilesetConfiguration.GetDefaultedTileSection(_Path, _DefaultTiles);
                            if (defaultTiles.Count > 0)
                            {
                                foreach (string key in defaultTiles.Keys)
                                {
                                    int tileY = 0;
                                    int tileX = 0;
                                    int tileZoom = 0;
                                    Tile.ParseTileNameString(key, out tileZoom, out tileX,
                                        out tileY);
                                    if (GetMemoryTile(tileZoom, tileX, tileY) == null)
                                    {
                                        AddDefaultTile(defaultTiles[key], key);
                                    }
                                    _DefaultTiles.Remove(key);
                                }
                            }
                            _EmptyTiles.AddRange(_DefaultTiles);
                            _DefaultTiles.Clear();
                        }
                        this.Refresh();
                    }

                    #endregion

                    #region tiles

                    if (_TilesToLoad.Count > 0)
                    {
                        while (_TilesToLoad.Count > 0)
                        {
                            Tile loadingTile;
                            lock (_TileListsSyncRoot)
                                loadingTile = _TilesToLoad[0];
                            if (loadingTile != null)
                            {
                                if (GetMemoryTile(loadingTile.ZoomLevel, loadingTile.X, loadingTile.Y) == null)
                                {
                                    Tile memoryTile = RetrieveTile(loadingTile.ZoomLevel, loadingTile.X, loadingTile.Y);
                                    // no tile when its file is gone or older than the tileset
                                    if (memoryTile != null)
                                        AddMemoryTile(loadingTile.ZoomLevel, memoryTile);
                                }
                                lock (_TileListsSyncRoot)
                                    _TilesToLoad.RemoveAt(0);
                                loadingTile.Dispose();

                                if (GeographicObject.PerformanceBias == PerformanceBias.Responsiveness)
                                {
                                    Thread.Sleep(0);
                                }
                            }
                        }
                        this.Refresh();
                    }

                    #endregion

                    #region memory management
                    if (_CurrentZoomLevel > -1 && _Tiles.Count > 0)
                    {
                        // grab the zoom level close to the display
                        int primaryZoom = _CurrentZoomLevel;
                        Rectangle bounds = _CurrentTileBox;

                        // test if too many tiles are in memory
                        int maximumInMemory = Tileset.MaximumTilesInMemory;
                        int index = _Tiles.Count - 1;
                        int trimmedZoomLevel = -1;
                        int counter = 0;
                        while (_TotalTilesInMemory > maximumInMemory)
                        {
                            if (index - primaryZoom > primaryZoom)
                            {
                                trimmedZoomLevel = index;
                                index--;
                            }
                            else
                            {
                                trimmedZoomLevel = counter;
                                counter++;
                            }

                            // if the memory grows too big using zoom levels
                            // far away from the primary zoom level, its likely
                            // that the camera has changed; collapse memory tiles to
                            // only those that are left and possibly those that are discovered
                            // ahead of the first zoom level.

                            // return the list of all tiles at the far end.  find the final location
                            List<Tile> list = _Tiles[trimmedZoomLevel];
                            if (list.Count > 0)
                            {
                                int tileIndex;
                                int tileCount = list.Count;
                                if (trimmedZoomLevel == primaryZoom && bounds.Width * bounds.Height < maximumInMemory)
                                {
                                    for (tileIndex = 0; tileIndex < tileCount; tileIndex++)
                                    {
                                        Tile tile = list[tileIndex];
                                        if (!bounds.Contains(tile.X, tile.Y))
                                        {
                                            tile.Dispose();
                                            RemoveMemoryTile(_CurrentZoomLevel, tile);
                                            tileCount--;
                                            tileIndex--;
                                        }
                                    }
                                }
                                else
                                {
                                    for (tileIndex = 0; tileIndex < tileCount; tileIndex++)
                                    {
                                        list[tileIndex].Dispose();
                                    }
                                    _TotalTilesInMemory -= tileCount;
                                    list.Clear();
                                }
                            }
                        }
                    }

                    #endregion
                }
                catch (ThreadAbortException)
                {
                    break;
                }
                catch (NullReferenceException)
                {
                    break;
                }
            }
        }

        private Tile GetMemoryTile(int zoomLevel, int x, int y)
        {
            if (zoomLevel > _Tiles.Count - 1)
            {
                return null;
            }
            List<Tile> tilesAtZoom = _Tiles[zoomLevel];
            for (int index = 0; index < tilesAtZoom.Count; index++)
            {
                Tile tile = tilesAtZoom[index];
                if (tile != null && tile.X == x && tile.Y == y && !tile.IsDisposed)
                {
                    return tile;
                }
            }
            return null;
        }

        /// <summary>
        /// Checks to see if a tile exists for a given zoom level and x/y positions.
        /// </summary>
        /// <param name="zoomLevel"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        protected virtual bool TileExists(int zoomLevel, int x, int y)
        {
            string fileName = Path.Combine(_Path,
                Tile.GetTileNameString(zoomLevel, x, y) + ".png");
            if (!File.Exists(fileName))
            {
                return false;
            }
            if (File.GetLastWriteTime(fileName) < _Configuration.EarliestTile)
            {
                return false;
            }
            return true;
        }

        private void AddMemoryTile(int zoomLevel, Tile tile)
        {
            if (tile == null)
            {
                throw new ArgumentNullException("tile", "Memory tile was null");
            }
            _Tiles[zoomLevel].Add(tile);
            _TotalTilesInMemory++;
        }

        private void RemoveMemoryTile(int zoomLevel, Tile tile)
        {
            if (tile == null)
            {
                throw new ArgumentNullException("tile", "Memory tile was null");
            }
            _Tiles[zoomLevel].Remove(tile);
            _TotalTilesInMemory--;
        }

        private Tile AddDefaultTile(int index, string tileName)
        {
            string fileName = Path.Combine(_Path,
                string.Format(TilesetConfiguration.DefaultTilePattern,
                _Configuration.DefaultTileNames[index]));

            int x = 0;
            int y = 0;
            int zoomLevel = 0;
            Tile.ParseTileNameString(tileName, out zoomLevel, out x, out y);
            Tile result = RetrieveTile(zoomLevel, x, y, fileName);
            if (result != null)
                AddMemoryTile(zoomLevel, result);
            return result;
        }

        #endregion

        protected virtual Tile RetrieveTile(int zoomLevel, int x, int y)
        {
            string fileName = Path.Combine(_Path, Tile.GetTileNameString(zoomLevel, x, y) + ".png");
            return this.RetrieveTile(zoomLevel, x, y, fileName);
        }

        private Tile RetrieveTile(int zoomLevel, int x, int y, string fileName)
        {
            if(File.GetLastWriteTime(fileName) < _Configuration.EarliestTile)
            {
                // no data to load just yet, data is too old.
                return null;
            }
            Image image;
            try
            {
                using (FileStream imageStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    image = new Bitmap(imageStream).Clone() as Image;
            }
            catch (IOException)
            {
                // the file is gone or locked: no tile
                return null;
            }
            catch (ArgumentException)
            {
                // the file is no image: no tile
                return null;
            }
            return new Tile(this.Projection, image, zoomLevel, x, y);
        }
    }
}
