/*
 * Displays a set of raster tiles, stored as PNG files next to a configuration file in one
 * directory, as a map layer. Static helpers convert between projected coordinates and integer tile
 * coordinates, where each zoom level halves the projected tile width and per-level matrices map
 * projected points to fractional tile columns and rows. On paint, the visible tile range is drawn
 * from tiles held in memory into an offscreen context, and every tile not yet in memory is either
 * queued for loading or drawn with a placeholder image. A background thread, woken through a reset
 * event, loads the queued tile files and per-tile default images, then evicts tiles while the
 * in-memory count exceeds a static limit. The paint thread and the loader share the request lists
 * under one lock, and the loader calls Refresh after each batch so loaded tiles get painted.
 */
using System;
using System.IO; 
using System.Drawing;
using System.Threading;
using System.Collections.Generic;

using TorveLin;
using TorveLin.Drawing;
using TorveLin.Projections;

namespace TorveLin.Shapes
{
    public class Tileset : GeographicObject
    {
        private const float Epsilon           = 0.000001f;
        /// <summary>
        /// Used as a coverage ratio just under 1 by the public GetZoomLevel, so the grid width it
        /// compares against shrinks only negligibly per level.
        /// </summary>
        private const float OneMinusEpsilon   = 0.999999f;
        /// <summary>
        /// Matches tile image names that contain two hyphens, which Remove uses to find tile files
        /// to delete; default tile images are matched separately.
        /// </summary>
        private const string TileFilePattern  = "*-*-*.png";

        /// <summary>
        /// Resolved against the current working directory once, when the type is initialized.
        /// </summary>
        private static string _DefaultTilePath             = Path.GetFullPath(@".\My Tileset");
        private static TileSizes _DefaultTileSize          = TileSizes.Large;
        private static int _DefaultMaximumZoomDepth        = 17;
        private static int _DefaultMargin                  = 0;
		private static TargetResolutions _DefaultTargetResolution = TargetResolutions.PocketPCTall;

        /// <summary>
        /// Lock shared by all instances for creating tile directories; DefaultTilePath takes it
        /// around its exists-then-create check.
        /// </summary>
        internal static readonly object DirectoryAccessSyncRoot = new object();
        
        /// <summary>
        /// Static fields initialize in textual order, so the two defaults above are already set
        /// when this ratio is computed; the DefaultTileSize and DefaultTargetResolution setters
        /// recompute it.
        /// </summary>
        private static float _DefaultCoverageRatio = CalculateCoverageRatio((int)_DefaultTileSize, (int)_DefaultTargetResolution);
		/// <summary>
		/// Shared by every Tileset; zero means not yet set, in which case the first Initialize
		/// derives it from the tile size.
		/// </summary>
		private static int _MaximumTilesInMemory;

        /// <summary>
        /// Finds the largest square bitmap that can be allocated, starting at a side of 2 &lt;&lt;
        /// 16 = 131072 pixels and halving after each ArgumentException or OutOfMemoryException,
        /// then returns how many tiles fit along that side. If a 4096-pixel bitmap is the first to
        /// succeed and tileSize is 256, the result is 4096 / 256 = 16, which Initialize squares
        /// into a 256-tile budget. Returns 0 if the loop ends without a successful allocation.
        /// </summary>
        internal static int CalculateMemoryUsage(int tileSize)
        {
            int exp = 16;
            int size = 2 << exp;

            while (size > tileSize)
            {
                size = 2 << exp;

                try
                {
                    Bitmap b = new Bitmap(size, size, GraphicsContext.DefaultPixelFormat);
                    b.Dispose();

                    return (int)Math.Floor((double)size / tileSize);
                }
                catch (SystemException ex)
                {
                    // Other system exceptions leave exp unchanged, so the same size is tried
                    // again.
                    if (ex is ArgumentException || ex is OutOfMemoryException)
                        exp--;

                    continue;
                }
            }

            return 0;
        }


        /// <summary>
        /// Ratio of tile pixel size to target resolution; for example a tileSize of 256 and a
        /// targetResolution of 320 give 0.8. Callers multiply a projection's full width by it to
        /// get the level-0 tile width.
        /// </summary>
        internal static float CalculateCoverageRatio(int tileSize, int targetResolution)
        {
            return (float)((double)tileSize / (double)targetResolution);
        }

        /// <summary>
        /// Uses a coverage ratio just under 1 rather than a tileset's own ratio, so the level
        /// depends only on the projection's full width and the rectangle's width; a null projection
        /// gives level 0.
        /// </summary>
        public static int GetZoomLevel(Projection projection, RectangleF projectedRectangle)
        {
            if (projection != null)
                return GetZoomLevel(projectedRectangle, projection.MaximumProjectedExtent.Width, OneMinusEpsilon);

            return 0;
        }

        /// <summary>
        /// Counts how many times the grid width must be halved before it is no longer wider than
        /// the rectangle. With gridWidth 360, a ratio near 1 and a rectangle 100 wide: 360 exceeds
        /// 100, so level 1 with grid 180; 180 exceeds 100, so level 2 with grid 90; then the loop
        /// stops and returns 2.
        /// </summary>
        internal static int GetZoomLevel(RectangleF projectedRectangle, float gridWidth, float coverageRatio)
        {
            int zoomLevel = 0;
            gridWidth *= coverageRatio;

            // The halving runs as the loop's update step, after the body has applied the ratio, so
            // each level scales the grid by coverageRatio * 0.5.
            for (float projWidth = projectedRectangle.Width; projWidth < gridWidth; gridWidth *= 0.5f)
            {
                zoomLevel++;
                gridWidth *= coverageRatio;
            }

            return zoomLevel;
        }


        internal static float GetProjectedTileSize(Projection projection, float coverageRatio, int zoomLevel)
        {
            return GetProjectedTileSizes(projection, coverageRatio, zoomLevel, zoomLevel)[0];
        }


        /// <summary>
        /// Returns the projected tile width for each level from zoomLow to zoomHigh inclusive, with
        /// index 0 holding zoomLow. Level 0 is the projection's full width times coverageRatio and
        /// each deeper level halves it; with width 360, ratio 0.8, zoomLow 1 and zoomHigh 2 the
        /// levels run 288, 144, 72 and the result is [144, 72].
        /// </summary>
        internal static float[] GetProjectedTileSizes(Projection projection, float coverageRatio, int zoomLow, int zoomHigh)
        {
            int size = (zoomHigh - zoomLow + 1);
            if (size < 1)
                throw new ArgumentOutOfRangeException("zoomHigh must be >= zoomLow and both must be >= 0");

            float[] tileSizes = new float[size];
            float projectedTileSize = projection.MaximumProjectedExtent.Width * coverageRatio;

            // Iterates from level 0 even when zoomLow is higher, because each size is derived by
            // halving the one before it.
            for (int i = 0; i < zoomHigh + 1; i++)
            {
                if (i >= zoomLow)
                    tileSizes[i - zoomLow] = projectedTileSize;

                projectedTileSize *= 0.5f;
            }

            return tileSizes;
        }


        /// <summary>
        /// Builds, per level, a matrix that maps a projected point to fractional tile coordinates
        /// as (point - top-left of the full extent) / tile width. With a left edge of -180 and a
        /// tile width of 90, x = 0 maps to column (0 + 180) / 90 = 2. The same tile width scales
        /// both axes, so tiles are square in projected units.
        /// </summary>
        internal static Matrix[] GetTileCoordinateTransforms(Projection projection, float coverageRatio, int zoomLow, int zoomHigh)
        {
            float[] sizes = GetProjectedTileSizes(projection, coverageRatio, zoomLow, zoomHigh);
            int size = sizes.Length;
            Matrix[] transforms = new Matrix[size];

            for (int i = 0; i < size; i++)
            {
                float scalar = 1f / sizes[i];

                transforms[i] = new Matrix();
                // Prepending the translation and appending the scale moves points to the extent's
                // origin first and only then divides by the tile size; in the other order the
                // offset would be applied in tile units instead of projected units.
                transforms[i].Translate(-projection.MaximumProjectedExtent.Left, -projection.MaximumProjectedExtent.Top, MatrixOrder.Prepend);
                transforms[i].Scale(scalar, scalar, MatrixOrder.Append);
            }

            return transforms;
        }

        /// <summary>
        /// Replaces the extent's width with the full-level width at zoomLevel, keeping its centre
        /// and aspect ratio. Dividing the tile size by coverageRatio cancels the ratio, so the
        /// width is the projection's full width halved zoomLevel times; for a full width of 360 at
        /// level 1 that is 180, and an extent of 200 by 100 becomes 180 by 90 about the same
        /// centre.
        /// </summary>
        public static RectangleF SnapProjectedExtent(Projection projection, int zoomLevel, RectangleF projectedExtent, float coverageRatio)
        {
            PointF c = projectedExtent.Center();
            float aspect = projectedExtent.Width / projectedExtent.Height;

            // The post-decrement changes only the local copy after it has been passed, so the tile
            // size of zoomLevel itself is used.
            float tileSize = GetProjectedTileSize(projection, coverageRatio, zoomLevel--);
            projectedExtent.Width = tileSize * (1f / coverageRatio);
            projectedExtent.Height = projectedExtent.Width / aspect;
            return projectedExtent.CenterOn(c);
        }
        
        /// <summary>
        /// Walks from zoomLevel toward level 0 and stops at the first level whose full-level width
        /// reaches width, then sets the height from the width/height aspect and centres the result
        /// on center. With a full width of 360, width 100 and zoomLevel 3: level 3 gives 45, level
        /// 2 gives 90 and level 1 gives 180, so the result is 180 wide. If level 0 is still too
        /// narrow its width is kept; a negative zoomLevel leaves the extent empty.
        /// </summary>
        internal static RectangleF GetZoomProjectedExtent(Projection projection, int zoomLevel, float width, float height, PointF center, float coverageRatio)
        {
            RectangleF extent  = RectangleF.Empty;
            float aspectRatio  = width / height;

            while (extent.Width < width && zoomLevel >= 0)
            {
                float size = GetProjectedTileSize(projection, coverageRatio, zoomLevel--);
                extent.Width  = size * (1f / coverageRatio);
                extent.Height = extent.Width / aspectRatio;
            }

            return extent.CenterOn(center);
        }


        /// <summary>
        /// Flooring the top-left and ceiling the bottom-right yields the smallest whole-tile range
        /// that covers the rectangle, with Right and Bottom exclusive: fractional columns 2.3 to
        /// 4.1 become 2 to 5, which is columns 2, 3 and 4.
        /// </summary>
        internal static Rectangle GetTileCoordinates(Matrix tileTransform, RectangleF projectedRectangle)
        {
            PointF[] pts = new PointF[] { new PointF(projectedRectangle.Left, projectedRectangle.Top), 
                                          new PointF(projectedRectangle.Right, projectedRectangle.Bottom) };
            tileTransform.TransformPoints(pts);
            pts[0].X = (float)Math.Floor(pts[0].X);
            pts[0].Y = (float)Math.Floor(pts[0].Y);
            pts[1].X = (float)Math.Ceiling(pts[1].X);
            pts[1].Y = (float)Math.Ceiling(pts[1].Y);

            return Rectangle.FromLTRB((int)pts[0].X, (int)pts[0].Y, (int)pts[1].X, (int)pts[1].Y);
        }

        /// <summary>
        /// Inverse of GetTileCoordinates: maps the tile range's corners back through a per-level
        /// reverse transform to the projected rectangle they cover, which contains any rectangle
        /// that produced the range.
        /// </summary>
        internal static RectangleF GetTileProjectedExtent(Matrix tileReverseTransform, Rectangle tileCoordinates)
        {
            PointF[] pts = new PointF[] { new PointF(tileCoordinates.Left, tileCoordinates.Top),
                                          new PointF(tileCoordinates.Right, tileCoordinates.Bottom) };

            tileReverseTransform.TransformPoints(pts);

            return RectangleFHelper.FromLTRB(pts[0].X, pts[0].Y, pts[1].X, pts[1].Y);
        }

        /// <summary>
        /// Deletes the configuration file, the default tile configuration file, every _Default*.png
        /// image and every file matching the tile name pattern, while the directory and any other
        /// files stay. A missing directory throws DirectoryNotFoundException before anything is
        /// deleted.
        /// </summary>
        public static void Remove(string tilesetDirectory)
        {
            if (Directory.Exists(tilesetDirectory))
            {
                if (TilesetConfiguration.Exists(tilesetDirectory))
                {
                    File.Delete(Path.Combine(tilesetDirectory, TilesetConfiguration.FileName));
                }

                if (File.Exists(Path.Combine(tilesetDirectory, TilesetConfiguration.DefaultTileConfigFileName)))
                {
                    File.Delete(Path.Combine(tilesetDirectory, TilesetConfiguration.DefaultTileConfigFileName));
                }

                // Default tile images
                string[] files = Directory.GetFiles(tilesetDirectory, string.Format("_Default{0}.png", "*"));
                int count = files.Length;
                for (int i = 0; i < count; i++)
                {
                    File.Delete(files[i]);
                }

                // All other tiles
                files = Directory.GetFiles(tilesetDirectory, TileFilePattern);
                int c = files.Length;
                for (int i = 0; i < c; i++)
                {
                    File.Delete(files[i]);
                }
            }
            else
            {
                throw new DirectoryNotFoundException();
            }
        }


        /// <summary>
        /// True only when the path resolves to an existing directory that is not also reported as a
        /// file.
        /// </summary>
        public static bool IsDirectory(string path)
        {
            string fullPath = System.IO.Path.GetFullPath(path);
            return Directory.Exists(fullPath) && !File.Exists(fullPath);
        }


        public static int DefaultMaximumZoomDepth
        {
            get { return _DefaultMaximumZoomDepth; }
            set 
            {
                // Accepts 1 to 32 inclusive; Initialize copies this value into a newly built
                // configuration's ZoomLevelDepth.
                if (value < 1 || value > 32) 
                    throw new ArgumentOutOfRangeException("value", "The default zoom depth of a tileset must be between 0 and 32.");

                _DefaultMaximumZoomDepth = value; 
            }
        }

        public static TileSizes DefaultTileSize
        {
            get { return _DefaultTileSize; }
            set 
            {
                _DefaultTileSize = value;
                // Recomputed here and in DefaultTargetResolution so the cached default ratio
                // always matches the current size and resolution pair.
                _DefaultCoverageRatio = CalculateCoverageRatio((int)_DefaultTileSize, (int)_DefaultTargetResolution);
            }
        }


        public static TargetResolutions DefaultTargetResolution
        {
            get { return _DefaultTargetResolution; }
            set 
            {
                _DefaultTargetResolution = value;
                _DefaultCoverageRatio = CalculateCoverageRatio((int)_DefaultTileSize, (int)_DefaultTargetResolution);
            }
        }

        public static int DefaultMargin
        {
            get { return _DefaultMargin; }
            // Accepts 0 to 30 inclusive; each new Tileset copies this value in Initialize, so a
            // change affects only tilesets created afterwards.
            set { if (value < 0 || value > 30) throw new ArgumentOutOfRangeException("value", "The default margin of a tileset must be greater than zero and less than 30."); _DefaultMargin = value; }
        }


        public static int MaximumTilesInMemory
        {
            get { return _MaximumTilesInMemory; }
            // Static, so one limit applies to every tileset's own in-memory count; each loader
            // evicts tiles once its instance's count exceeds it.
            set { if (value < 1) throw new ArgumentOutOfRangeException("value", "The maximum number of tiles allowed in memory must be greater than zero."); _MaximumTilesInMemory = value; }
        }


        public static string DefaultTilePath
        {
            get { return _DefaultTilePath; }
            set 
            { 
                // Empty strings are rejected as well as null.
                if (String.IsNullOrEmpty(value))
                    throw new ArgumentNullException("value", "The default tile path cannot be null.");

                _DefaultTilePath = value; 

                // Create local directory if it doesn't exist...
                lock (DirectoryAccessSyncRoot)
                {
                    if (!Directory.Exists(_DefaultTilePath))
                        Directory.CreateDirectory(_DefaultTilePath);
                }
            }
        }


        /// <summary>
        /// Opens a tileset.
        /// </summary>
        /// <param name="path">The path to the tileset.</param>
        /// <returns>The Tileset is found at the specified url.</returns>
        public static Tileset Open(string path)
        {
            // Equivalent to the constructor, and throws the same exceptions for a missing
            // directory or configuration.
            return new Tileset(path); 
        }


        /// <summary>
        /// Determine whether a url represents a tileset.
        /// </summary>
        /// <param name="path">The path to determine whether a tileset exists.</param>
        /// <returns>True if a tileset exists at the specified url; otherwise false.</returns>
        public static bool Exists(string path)
        {
            return TilesetConfiguration.Exists(path);
        }

        /// <summary>
        /// One list of loaded tiles per zoom level, indexed by the level number; Initialize adds
        /// lists until every level up to MaximumZoomLevel has one.
        /// </summary>
        private List<List<Tile>> _Tiles             = new List<List<Tile>>(32);
        /// <summary>
        /// Names of tiles found to have neither a tile file nor a default image; OnPaint draws the
        /// no-data image for them and never requests them again.
        /// </summary>
        private List<string> _EmptyTiles            = new List<string>(32);
        
        private string _Path                        = null;
        private int _Margin                         = 0;

        private float _CoverageRatio                = 0;
        /// <summary>
        /// Per-level projected tile widths starting at level 0, filled by FactorProjection and
        /// indexed by absolute zoom level.
        /// </summary>
        private float[] _ProjectedTileSizes;

        /// <summary>
        /// Forward transforms map projected points to tile coordinates; the reverse ones map tile
        /// coordinates back, both indexed by absolute zoom level.
        /// </summary>
        private Matrix[] _TileCoordinateTransforms;
        private Matrix[] _TileCoordinateReverseTransforms;
            
        /// <summary>
        /// Count of tiles across all bins, kept by AddMemoryTile, RemoveMemoryTile and the loader's
        /// bulk eviction, and compared with _MaximumTilesInMemory.
        /// </summary>
        private int _TotalTilesInMemory             = 0;
        private ThreadPriority _LoadingThreadPriority = ThreadPriority.Normal;
        private Thread _LoadingThread               = null;
        
        /// <summary>
        /// Set by OnPaint when work is queued and reset by the loader when it wakes; it starts
        /// unsignalled, so the loader waits for the first paint.
        /// </summary>
        private ManualResetEvent _LoadingWaitHandle = new ManualResetEvent(false);
        private bool _IsLoading                     = false;
        private bool _IsDisposed                    = false;

        /// <summary>
        /// Placeholder tiles awaiting a load, in request order; both threads touch it under
        /// _DefaultTileSyncRoot.
        /// </summary>
        private List<Tile> _TilesToLoad             = new List<Tile>();
        private TilesetConfiguration _Configuration = null;

        /// <summary>
        /// Names of visible tiles without a tile file, waiting for the loader to look up a default
        /// image in the configuration.
        /// </summary>
        private List<string> _DefaultTiles          = new List<string>(32);
        /// <summary>
        /// Stays -1 until the first paint; the loader skips eviction while it is -1.
        /// </summary>
        private int _CurrentZoomLevel               = -1;
        /// <summary>
        /// Tile range of the last paint with the margin included; the loader keeps tiles inside it
        /// when trimming the current level.
        /// </summary>
        private Rectangle _CurrentTileBox           = Rectangle.Empty;
        /// <summary>
        /// Guards _TilesToLoad, _DefaultTiles and _EmptyTiles across the paint thread and the
        /// loading thread.
        /// </summary>
        private object _DefaultTileSyncRoot         = new object();
        private bool _ShowingTileGrid               = false;
        private bool _ShowingMissingTiles           = true;

        /// <summary>
        /// Constructor for tileset.
        /// </summary>
        /// <param name="path">Url to the tileset.</param>
        public Tileset(string path) : base()
        {
            IsProjectedExtentNeeded = true;

            _Path = path;
            // The checks use the full form of the path, but _Path keeps the text as given, and
            // TileDirectory and all file lookups use it.
            string fullPath = Path.GetFullPath(_Path);
            if (!Directory.Exists(fullPath))
                throw new DirectoryNotFoundException("No existing tileset could be found in the specified path.  When opening a tileset, you need only specify the directory containing tile files and the configuration file.  No file name is required.  The invalid path is: \"" + fullPath + "\"");

            if (!TilesetConfiguration.Exists(fullPath))
                throw new FileNotFoundException("The tileset configuration file \"_Tileset Configuration.xml\" could not be found in the specified directory.  This file should exist alongside tile PNG files.");

            Initialize();
        }


        /// <summary>
        /// Loads or builds the configuration, settles the projection, checks that the projection
        /// has a usable maximum extent, precomputes per-level tile sizes and transforms, sizes the
        /// memory bins and starts the loader. The order matters because FactorProjection reads
        /// _CoverageRatio and the bin count depends on the configuration.
        /// </summary>
        private void Initialize()
        {
            if (TilesetConfiguration.Exists(_Path))
            {
                _Configuration = TilesetConfiguration.Open(_Path);
                // A projection stored in the configuration wins over the current one; otherwise
                // the configuration adopts the current one, so the two agree.
                if (_Configuration.Projection != null)
                    Projection = _Configuration.Projection;
                else
                    _Configuration.Projection = this.Projection;

                RectangleF box = _Configuration.CoverageExtent;
                // An empty coverage extent falls back to the projection's whole extent, which
                // CalculateProjectedExtent then reports.
                if (box.IsEmpty)
                    _Configuration.CoverageExtent = Projection.MaximumProjectedExtent;
            }
            else
            {
                _Configuration = new TilesetConfiguration();
                _Configuration.TileSize = DefaultTileSize;
				_Configuration.TargetResolution = DefaultTargetResolution;
                _Configuration.Projection = this.Projection;
                _Configuration.MinimumZoomLevel = 0;
                _Configuration.ZoomLevelDepth = DefaultMaximumZoomDepth;
            }

            // Computed only while no limit is set: a side of 16 tiles gives a budget of 16 * 16 =
            // 256 tiles.
            if (_MaximumTilesInMemory == 0)
                _MaximumTilesInMemory = (int)Math.Pow(CalculateMemoryUsage((int)_Configuration.TileSize), 2);

            RectangleF extent = Projection.MaximumProjectedExtent;
            // A zero width would make every level's tile size zero and the transforms divide by
            // it; a zero height is refused as well.
            if (extent.Width == 0)
                throw new InvalidOperationException("The " + Projection.ToString() + " projection cannot be used with Tilesets because the projection returns zero for its width in its MaximumProjectedExtent property.  The maximum extent of a projection is required in order to use tile sets.");
            if (Projection.MaximumProjectedExtent.Height == 0)
                throw new InvalidOperationException("The " + Projection.ToString() + " projection cannot be used with Tilesets because the projection returns zero for its height in its MaximumProjectedExtent property.  The maximum extent of a projection is required in order to use tile sets.");

			_Margin = _DefaultMargin;
			// Must be set before FactorProjection, which builds the per-level tables from it.
			_CoverageRatio = CalculateCoverageRatio((int)_Configuration.TileSize, (int)_Configuration.TargetResolution);
			FactorProjection(Projection);
                   
            // resize memory bins
            while (_Tiles.Count <= _Configuration.MaximumZoomLevel)
                _Tiles.Add(new List<Tile>(32));

            // The loader runs as a background thread so it does not keep the process alive; it
            // sleeps on _LoadingWaitHandle until OnPaint signals.
            _LoadingThread = new Thread(LoadingThreadProc);
            _LoadingThread.Name = "GIS.NET Tile Reader Background Loading Thread (http://www.tilemaps.example)";
            _LoadingThread.IsBackground = true;
            _LoadingThread.Priority = _LoadingThreadPriority;
            _LoadingThread.Start();
        }


        public TileSizes TileSize
        {
            get { return _Configuration.TileSize; }
        }


        public TargetResolutions TargetResolution
        {
            get { return this._Configuration.TargetResolution; }
        }

        public int ZoomLevelDepth
        {
            get { return _Configuration.ZoomLevelDepth; }
        }


        public int MinimumZoomLevel
        {
            get { return _Configuration.MinimumZoomLevel; }
        }


        public string Title
        {
            get { return _Configuration.Title;}
            set { _Configuration.Title = value; }
        }


        public string Descrpition
        {
            get { return _Configuration.Description; }
            set { _Configuration.Description = value; }
        }


        public string TileDirectory
        {
            get { return _Path;  }
        }

        
        /// <summary>
        /// A new value takes effect when the loader next wakes, where it copies this value into its
        /// own thread priority.
        /// </summary>
        public ThreadPriority ThreadPriority
        {
            get { return _LoadingThreadPriority; }
            set { _LoadingThreadPriority = value; }
        }


        public RectangleF DataExtent
        {
            get { return _Configuration.DataExtent; }
        }


        public bool ShowingMissingTiles
        {
            get { return _ShowingMissingTiles; }
        }

        public int Margin
        {
            get { return _Margin; }
            set 
            {  
                // Accepts 0 to 30 inclusive tiles of extra border around the visible range, which
                // OnPaint also draws and requests; MarginChanged is raised after the value is
                // stored, so listeners read the new margin.
                if (value < 0 || value > 30) 
                    throw new ArgumentOutOfRangeException("value", "The default margin of a tileset must be greater than zero and less than 30."); 
                
                _Margin = value;
                OnMarginChanged();
            }
        }

        public event EventHandler MarginChanged;

        protected virtual void OnMarginChanged()
        {
            if (MarginChanged != null)
                MarginChanged(this, EventArgs.Empty);
        }


        /// <summary>
        /// Refreshes only when the setting actually changes, so repeated calls do not cause
        /// repaints.
        /// </summary>
        public void HideMissingTiles()
        {
            if (_ShowingMissingTiles)
            {
                _ShowingMissingTiles = false;
                Refresh();
            }
        }


        public void ShowMissingTiles()
        {
            if (!_ShowingMissingTiles)
            {
                _ShowingMissingTiles = true;
                Refresh();
            }
        }


        public void ToggleMissingTiles(bool show)
        {
            if (show)
                ShowMissingTiles();
            else
                HideMissingTiles();
        }


		/// <summary>
		/// As with the missing-tile methods, a repaint happens only on a real change; OnPaint draws
		/// the grid one tile cell at a time.
		/// </summary>
		public void HideTileGrid()
		{
			if (_ShowingTileGrid)
			{
				_ShowingTileGrid = false;
				Refresh();
			}
		}


		public void ShowTileGrid()
		{
			if (!_ShowingTileGrid)
			{
				_ShowingTileGrid = true;
				Refresh();
			}
		}


		public void ToggleTileGrid(bool show)
		{
			if (show)
				ShowTileGrid();
			else
				HideTileGrid();
		}



        /// <summary>
        /// An out-of-range level returns Rectangle.Empty instead of clamping, since
        /// BindZoomLevelRange returns a different value only for a level outside the configured
        /// range.
        /// </summary>
        public Rectangle GetTileCoordinates(int zoomLevel, RectangleF projectedRectangle)
        {
            if (zoomLevel != BindZoomLevelRange(zoomLevel))
                return Rectangle.Empty;

            return GetTileCoordinates(_TileCoordinateTransforms[zoomLevel], projectedRectangle);
        }


        /// <summary>
        /// Same range check as GetTileCoordinates, returning RectangleF.Empty for a level the
        /// tileset does not have.
        /// </summary>
        public RectangleF GetTileProjectedExtent(int zoomLevel, Rectangle tileCoordinates)
        {
            if (zoomLevel != BindZoomLevelRange(zoomLevel))
                return RectangleF.Empty;
            
            return GetTileProjectedExtent(_TileCoordinateReverseTransforms[zoomLevel], tileCoordinates);
        }


        /// <summary>
        /// Uses the projection's width and a ratio just under 1, not this tileset's coverage ratio.
        /// </summary>
        public int GetZoomLevel(RectangleF projectedRectangle)
        {
            return Tileset.GetZoomLevel(this.Projection, projectedRectangle);
        }


        /// <summary>
        /// The width is the level's tile width divided by the coverage ratio, which equals the
        /// projection's full width halved zoomLevel times; aspectRatio is width over height, so an
        /// aspect of 2 with a width of 180 gives a height of 90.
        /// </summary>
        public RectangleF GetZoomProjectedExtent(int zoomLevel, float aspectRatio, PointF center)
        {
            if (zoomLevel != BindZoomLevelRange(zoomLevel))
                return RectangleF.Empty;

            RectangleF extent = RectangleF.Empty;
            extent.Width = _ProjectedTileSizes[zoomLevel] * (1f / this._CoverageRatio);
            extent.Height = extent.Width / aspectRatio;

            return extent.CenterOn(center);
        }


        /// <summary>
        /// Clamps the level into the range that starts at MinimumZoomLevel and spans ZoomLevelDepth
        /// levels; callers compare the result with their input to test whether a level is in range.
        /// With minimum 2 and depth 5, level 1 gives 2, level 6 is kept, and level 7 gives
        /// MaximumZoomLevel.
        /// </summary>
        private int BindZoomLevelRange(int zoomLevel)
        {
            if (zoomLevel < _Configuration.MinimumZoomLevel)
                return _Configuration.MinimumZoomLevel;
            
            if (zoomLevel > (_Configuration.MinimumZoomLevel + _Configuration.ZoomLevelDepth - 1))
                return _Configuration.MaximumZoomLevel;

            return zoomLevel;
        }
        

	    /// <summary>
	    /// Always false, whether or not any tile has been loaded.
	    /// </summary>
	    public override bool IsEmpty
	    {
		    get { return false; }
	    }

      
	    public bool IsLoading
	    {
		    get { return _IsLoading; }
	    }


	    public override int ZOrder
	    {
		    get { return int.MinValue + 1; }
	    }


	    /// <summary>
	    /// Adds nothing, so point searches never return the tileset or its tiles.
	    /// </summary>
	    public override void Search(PointF projectedLocation, List<GeographicObject> results)
	    {
	    }


	    protected override RectangleF CalculateProjectedExtent()
	    {
		    return _Configuration.CoverageExtent;
	    }


        /// <summary>
        /// Paints only when the base allows it and the view's zoom level lies inside the configured
        /// range, which OnPaint relies on when it indexes the per-level transforms directly.
        /// </summary>
        public override bool CanPaint(GraphicsContext context)
        {
            if (base.CanPaint(context))
            {
                int zoomLevel = GetZoomLevel(context.ProjectedExtent);
                return zoomLevel == BindZoomLevelRange(zoomLevel);
            }

            return false;
        }


        /// <summary>
        /// Draws the view's tile range plus the margin into an offscreen context whose coordinates
        /// are tile pixels, then stretches that image onto the projected area the range covers.
        /// Each cell comes from memory if loaded; otherwise it is a known empty tile, a file on
        /// disk (queued, with a loading image), or a tile without a file (queued for a default
        /// lookup, or marked empty at negative coordinates). The loader is woken at the end if
        /// anything was queued.
        /// </summary>
        protected override void OnPaint(GraphicsContext context)
        {
            _CurrentZoomLevel = GetZoomLevel(context.ProjectedExtent);
            _CurrentTileBox = GetTileCoordinates(_CurrentZoomLevel, context.ProjectedExtent);
            int tileSize = (int)_Configuration.TileSize;

            // With a rotated view the tile box is rotated as a rectangle and then rounded to whole
            // tiles.
            if (!context.Rotation.IsEmpty)
            {
                RectangleF boxF = RectangleFHelper.FromLTRB(_CurrentTileBox.Left, _CurrentTileBox.Top, _CurrentTileBox.Right, _CurrentTileBox.Bottom).Rotate(context.Rotation);
                _CurrentTileBox = Rectangle.Round(boxF);
            }


            // A margin of 1 turns a box at (2, 3) sized 4 by 3 into one at (1, 2) sized 6 by 5, so
            // the surrounding ring of tiles is also drawn and requested.
            _CurrentTileBox.X -= _Margin;
            _CurrentTileBox.Width += _Margin * 2;
            _CurrentTileBox.Y -= _Margin;
            _CurrentTileBox.Height += _Margin * 2;

            // The offscreen context places tile (x, y) at pixel (x * tileSize, y * tileSize) with
            // no rotation, so each tile paints at its fixed pixel size.
            GraphicsContext ctx = new GraphicsContext(
                context.Projection,
                new RectangleF(_CurrentTileBox.Left * tileSize, _CurrentTileBox.Top * tileSize, _CurrentTileBox.Width * tileSize, _CurrentTileBox.Height * tileSize),
                new Rectangle(0, 0, _CurrentTileBox.Width * tileSize, _CurrentTileBox.Height * tileSize), context.BackColor, Angle.Empty, PaintReason.Normal, false);
            
            // The box's real projected extent, found through the reverse transform, is where the
            // offscreen image lands in the view.
            RectangleF projectedSource = GetTileProjectedExtent(_TileCoordinateReverseTransforms[_CurrentZoomLevel], _CurrentTileBox);

            for (int x = _CurrentTileBox.Left; x < _CurrentTileBox.Right; x++)
            {
                for (int y = _CurrentTileBox.Top; y < _CurrentTileBox.Bottom; y++)
                {
                    Tile tile = GetMemoryTile(_CurrentZoomLevel, x, y);

                    if (tile != null)
                    {
                        tile.InvokePaint(ctx);
                    }
                    else
                    {
                        Rectangle r = new Rectangle(x * tileSize, y * tileSize, tileSize, tileSize);

                        string s = Tile.GetTileNameString(_CurrentZoomLevel, x, y);
                        // A tile already marked empty is never requested again; the no-data image
                        // is drawn only while missing tiles are shown.
                        if (_EmptyTiles.Contains(s))
                        { 
                            // Show the empty tile
                            if (_ShowingMissingTiles)
                                ctx.Graphics.DrawImage(Tile.NoDataTileImage, ctx.ToPixelCF(r), 0, 0, Tile.NoDataTileImage.Height, Tile.NoDataTileImage.Width, GraphicsUnit.Pixel, GraphicsContext.TransparentAttribute);
                        }
                        else if (TileExists(_CurrentZoomLevel, x, y))
                        {
                            // A placeholder carrying only the level and coordinates; the loader
                            // reads them, loads the real file and then disposes the placeholder.
                            // Contains depends on Tile's equality to skip repeated requests.
                            tile = new Tile(this.Projection, Tile.LoadingTileImage, _CurrentZoomLevel, x, y);
                            lock (_DefaultTileSyncRoot)
                            {
                                if (!this._TilesToLoad.Contains(tile))
                                    this._TilesToLoad.Add(tile);
                            }

                            // Show a loading image
                            ctx.Graphics.DrawImage(Tile.LoadingTileImage, ctx.ToPixelCF(r), 0, 0, Tile.NoDataTileImage.Height, Tile.NoDataTileImage.Width, GraphicsUnit.Pixel, GraphicsContext.TransparentAttribute);
                        }
                        else
                        {
                            if (x < 0 || y < 0)
                            {
                                // Always mark as an empty tile if the x, y coordinate is outside of the minimum
                                // zoom level.
                                lock (_DefaultTileSyncRoot)
                                    _EmptyTiles.Add(s);
                            }
                            else
                            {
                                // Check for default tile.
                                lock (_DefaultTileSyncRoot)
                                {
                                    // Duplicates are skipped so the loader looks each name up only
                                    // once.
                                    if (!_DefaultTiles.Contains(s))
                                        _DefaultTiles.Add(s);
                                }
                            }
                        }
                    }

                    // The grid outline is drawn over whatever was drawn for the cell, including
                    // loaded tiles.
                    if (_ShowingTileGrid)
                    {
                        Rectangle r = new Rectangle(x * tileSize, y * tileSize, tileSize, tileSize);
                        Pen grid = new Pen(Color.RoyalBlue);
                        ctx.Graphics.DrawRectangle(grid, ctx.ToPixelCF(r));
                        grid.Dispose();
                    }
                }
            }
            
            context.Graphics.DrawImage(ctx.ProjectedImage, 
                context.ToPixelCF(projectedSource), ctx.PixelExtent, GraphicsUnit.Pixel);
            
            // Dispose it right here and not in the Dispose method
            // because of the little chance we can avoid the lock around
            // the image so that we can remove tiles from the collection.
            ctx.Dispose();
            // Waking the loader only when a list has entries keeps it asleep once every visible
            // tile is resolved.
            if (_TilesToLoad.Count > 0 || _DefaultTiles.Count > 0)
                _LoadingWaitHandle.Set();
        }


        /// <summary>
        /// Runs once; later calls return at once. Nulling the wait handle and _Tiles makes the
        /// loader's next use of either throw NullReferenceException, which its loop treats as a
        /// stop; with disposing true the thread is also aborted.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_IsDisposed)
                return;
            else
                _IsDisposed = true;

            if (_LoadingWaitHandle != null)
            {  
                try
                {
                    try { _LoadingWaitHandle.Close(); }
                    catch { }
                } 
                finally
                { 
                    _LoadingWaitHandle = null; 
                }
            }

            if (_Tiles != null)
            {
                try
                {
                    try
                    {
                        // Each tile image is disposed directly, and the Tile objects themselves
                        // are dropped along with their lists.
                        foreach (List<Tile> tiles in _Tiles)
                        {
                            foreach (Tile tile in tiles)
                            {
                                if (tile.Image != null)
                                    tile.Image.Dispose();
                            }
                        }

                        _Tiles.Clear();
                    }
                    catch { }
                }
                finally
                {
                    _Tiles = null;
                }
            }

            if (disposing)
            {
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
                    // The loader catches ThreadAbortException and leaves its loop; any failure of
                    // Abort itself is ignored.
                    try { _LoadingThread.Abort(); }
                    catch { }
                    finally { _LoadingThread = null; }
                }
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Gets or sets the Projection for this projection.
        /// </summary>
        public override Projection Projection
        {
            get
            {
                return base.Projection;
            }
        }


        /// <summary>
        /// Projections without a maximum extent are refused. A projection that differs from the
        /// configuration's is written into it, and the per-level tables are rebuilt with the
        /// current coverage ratio.
        /// </summary>
        protected override void OnProjectionChanged(Projection previous, Projection current)
        {
            // Throw an exception when this happens, to force the user to create a new tileset in any new projection.
            if (current.MaximumProjectedExtent.IsEmpty)
                throw new InvalidOperationException("The " + current.ToString() + " projection cannot be used with Tilesets because the projection returns an empty rectangle for its MaximumProjectedExtent property.  The maximum extent of a projection is required in order to use tile sets.");

            if (!current.Equals(_Configuration.Projection))
            {
                this._Configuration.Projection = current;
                FactorProjection(current);
                IsProjectedExtentNeeded = true;
            }

            base.OnProjectionChanged(previous, current);
        }


        /// <summary>
        /// Builds tables for every level from 0 to MaximumZoomLevel so they can be indexed by
        /// absolute level. Each reverse transform is a clone that is then inverted, so the forward
        /// matrices stay unchanged and tile coordinates map back to projected space.
        /// </summary>
        private void FactorProjection(Projection projection)
        {
            _ProjectedTileSizes = GetProjectedTileSizes(projection, _CoverageRatio, 0, this._Configuration.MaximumZoomLevel);

            _TileCoordinateTransforms = GetTileCoordinateTransforms(projection, _CoverageRatio, 0, _Configuration.MaximumZoomLevel);
            _TileCoordinateReverseTransforms = new Matrix[_TileCoordinateTransforms.Length];
            
            for (int i = 0; i < _TileCoordinateTransforms.Length; i++)
            {
                _TileCoordinateReverseTransforms[i] = _TileCoordinateTransforms[i].Clone();
                _TileCoordinateReverseTransforms[i].Invert();
            }
        }


        /// <summary>
        /// Runs three phases each time it is woken: resolve default images for tiles without files,
        /// load queued tile files, then evict tiles while this tileset holds more than
        /// _MaximumTilesInMemory. The reset happens right after waking, so a paint that signals
        /// during the work triggers another pass.
        /// </summary>
        private void LoadingThreadProc()
        {
            while (!_IsDisposed)
            {
                try
                {
                    _LoadingWaitHandle.WaitOne();
                    // The flag is checked again after the wait, because disposal may have happened
                    // while the thread was waiting.
                    if (_IsDisposed)
                        break;
                    else
                        _LoadingWaitHandle.Reset();

                    if (_LoadingThread.Priority != _LoadingThreadPriority)
                        _LoadingThread.Priority = _LoadingThreadPriority;

                    // Load loading images from tileset
                    if (_DefaultTiles.Count != 0)
                    {
                        lock (_DefaultTileSyncRoot)
                        {
                            _IsLoading = true;

                            // The result maps each name that has a default image to an index into
                            // the configuration's DefaultTileNames; names absent from it have no
                            // default and are marked empty below.
                            IDictionary<string, int> indeces = TilesetConfiguration.GetDefaultedTileSection(_Path, _DefaultTiles);
                            if (indeces.Count > 0)
                            {
                                foreach (string k in indeces.Keys)
                                {
                                    int x = 0, y = 0, zm = 0;
                                    Tile.ParseTileNameString(k, out zm, out x, out y);
                                    // A tile loaded in the meantime keeps its own image instead of
                                    // the default.
                                    if (this.GetMemoryTile(zm, x, y) == null)
                                        AddDefaultTile(indeces[k], k);

                                    _DefaultTiles.Remove(k);
                                }
                            }

                            // The names that remain had no default entry, so they become permanent
                            // empty tiles.
                            _EmptyTiles.AddRange(_DefaultTiles);
                            _DefaultTiles.Clear();
                        }
                        Refresh();
                    }

                    // Load requested images from tileset
                    if (_TilesToLoad.Count != 0)
                    {
                        // Only the head of the queue is read under the lock and the file is loaded
                        // outside it, so OnPaint can keep appending while a tile loads.
                        while (_TilesToLoad.Count > 0)
                        {
                            Tile target;
                            lock (_DefaultTileSyncRoot)
                                target = _TilesToLoad[0];
                            if (target != null)
                            {
                                if (GetMemoryTile(target.ZoomLevel, target.X, target.Y) == null)
                                {
                                    // A file that cannot be read or decoded is skipped without
                                    // marking the tile empty, so a later paint queues it again.
                                    try
                                    {
                                        Tile tile = RetrieveTile(target.ZoomLevel, target.X, target.Y);
                                        AddMemoryTile(target.ZoomLevel, tile);
                                    }
                                    catch (IOException)
                                    {
                                    }
                                    catch (ArgumentException)
                                    {
                                    }
                                }

                                // The head is removed only after loading, so the placeholder stays
                                // in the queue while its file is read, and a paint meanwhile finds
                                // it there through Contains.
                                lock (_DefaultTileSyncRoot)
                                    _TilesToLoad.RemoveAt(0);
                                target.Dispose();

                                // Under memory bias the thread gives up its time slice between
                                // tiles.
                                if (PerformanceBias == PerformanceBias.Memory)
                                    Thread.Sleep(0);
                            }
                        }          
                        Refresh();
                    }


                    if (_CurrentZoomLevel > -1 && _Tiles.Count > 0)
                    {
                        // Snapshot of the paint thread's current level and box, which OnPaint may
                        // change during eviction.
                        int outerZoomLevel = _CurrentZoomLevel;
                        Rectangle outerTileBox = _CurrentTileBox;
                        // Eviction works down from the deepest bin while that bin's distance above
                        // the current level exceeds the current level, then up from bin 0, until
                        // the count is within the limit. With 18 bins and a current level of 5,
                        // bins 17 down to 11 are trimmed first (10 - 5 is not greater than 5),
                        // then bins 0, 1, 2 and so on.
                        int binLocation = _Tiles.Count - 1;
                        int currentBin = -1;
                        int binStride = 0;
                        
                        // while the memory is bloated
                        while (_TotalTilesInMemory > _MaximumTilesInMemory)
                        {
                            // determine next bin to trim.
                            if ((binLocation - outerZoomLevel) > outerZoomLevel)
                            {
                                currentBin = binLocation;
                                binLocation--;
                            }
                            else
                            {
                                currentBin = binStride;
                                binStride++;
                            }

                            List<Tile> tiles = _Tiles[currentBin];

                            if (tiles.Count > 0)
                            {
                                int count = tiles.Count;

                                // Don't remove tiles in current extent if weight of removing them is
                                // mathematically negligible...
                                bool preservesExtent = currentBin == outerZoomLevel && (outerTileBox.Width * outerTileBox.Height) < _MaximumTilesInMemory;

                                // In the current level's bin, if the visible box holds fewer tiles
                                // than the limit, only tiles outside the box are evicted;
                                // otherwise the whole bin is disposed and cleared. With a 6 by 5
                                // box and a limit of 256, the 30 visible tiles stay.
                                if (preservesExtent)
                                {
                                    // If we are in the closest bin, then preserve visible tiles.
                                    for (int i = 0; i < count; i++)
                                    {
                                        Tile tile = tiles[i];

                                        if (!outerTileBox.Contains(tile.X, tile.Y))
                                        {
                                            tile.Dispose();
                                            RemoveMemoryTile(_CurrentZoomLevel, tile);
                                            count--;
                                            // RemoveMemoryTile shifts later tiles down, so the
                                            // index and count step back to revisit the same slot.
                                            i--;
                                        }
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < count; i++)
                                        tiles[i].Dispose();

                                    // The count is adjusted here because the bin is cleared in one
                                    // step rather than through RemoveMemoryTile.
                                    _TotalTilesInMemory -= count;
                                    tiles.Clear();
                                }
                            }
                        }
                    }

                    _IsLoading = false;
                }
                catch (ThreadAbortException)
                {
                    break;
                }
                catch (NullReferenceException)
                {
                    // Disposal nulls the handle, the bins and the queue, so a
                    // NullReferenceException here ends the loop.
                    break;
                }
            }
        }


        /// <summary>
        /// Linear search of the level's bin; a level beyond the bins gives null, and disposed tiles
        /// are skipped so evicted ones are never returned.
        /// </summary>
        private Tile GetMemoryTile(int zoomLevel, int x, int y)
        {
            if(zoomLevel > (_Tiles.Count - 1))
                return null;

            List<Tile> bins = _Tiles[zoomLevel];

            for (int i = 0; i < bins.Count; i++)
            {
                Tile tile = bins[i];

                if ((tile != null) && 
                    tile.X == x && tile.Y == y && !tile.IsDisposed)
                    return tile;
            }

            return null;
        }
        

        /// <summary>
        /// A tile exists when its own PNG, named from the level and coordinates, is in the tileset
        /// directory; derived classes can override this together with RetrieveTile.
        /// </summary>
        protected virtual bool TileExists(int zoomLevel, int x, int y)
        {
            string tileFile = Path.Combine(_Path, Tile.GetTileNameString(zoomLevel, x, y) + ".png");
            if (!File.Exists(tileFile))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Each insertion also raises the count, so eviction can compare it against the limit.
        /// </summary>
        private void AddMemoryTile(int zoomLevel, Tile tile)
        {
            if (tile == null)
                throw new ArgumentNullException("tile", "Memory tile was null");
            
            _Tiles[zoomLevel].Add(tile);
            _TotalTilesInMemory++;
        }


        private void RemoveMemoryTile(int zoomLevel, Tile tile)
        {
            if (tile == null)
                throw new ArgumentNullException("tile", "Memory tile was null");

            _Tiles[zoomLevel].Remove(tile);
            _TotalTilesInMemory--;
        }


        /// <summary>
        /// Loads the default image named by DefaultTileNames[index], stored as _Default{name}.png,
        /// and places it in memory at the level and coordinates parsed from tileName, so it is
        /// drawn like a real tile.
        /// </summary>
        private Tile AddDefaultTile(int index, string tileName)
        {
            string filePath = Path.Combine(_Path, string.Format("_Default{0}.png", _Configuration.DefaultTileNames[index]));

            int i, j, zoomLevel;
            Tile.ParseTileNameString(tileName, out zoomLevel, out i, out j);
                    
            Tile tile = RetrieveTile(zoomLevel, i, j, filePath);
            AddMemoryTile(zoomLevel, tile);

            return tile;
        }


        /// <summary>
        /// Loads the tile's own file; an unreadable file throws, and the loader catches IOException
        /// and ArgumentException.
        /// </summary>
        protected virtual Tile RetrieveTile(int zoomLevel, int x, int y)
        {
            string filePath = Path.Combine(_Path, Tile.GetTileNameString(zoomLevel, x, y) + ".png");

            return RetrieveTile(zoomLevel, x, y, filePath);
        }


        /// <summary>
        /// Opens the file read-only with read sharing, decodes it into a Bitmap, closes the stream
        /// whether or not decoding succeeds, and wraps the image in a Tile for the current
        /// projection.
        /// </summary>
        private Tile RetrieveTile(int zoomLevel, int x, int y, string fileName)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read, 16284);
            Image image;
            try
            {
                image = new Bitmap(fs);
            }
            finally
            {
                fs.Close();
            }

            Tile tile = new Tile(this.Projection, image, zoomLevel, x, y);

            return tile;
        }
    }
}
