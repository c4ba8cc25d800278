/*
 * Renders a geographic object into a folder of PNG map tiles for a range of zoom levels. Generate
 * or Append first builds or reopens a tileset configuration and the per-zoom tile transforms, then
 * starts a worker thread. For each zoom level, the worker cuts the tile grid into square sections
 * whose size depends on the shared memory setting. Each section is painted once, cropped into
 * tiles, filtered for blank and single-colour tiles, counted into the status object and saved.
 * Progress events are raised asynchronously, and the merged configuration is saved when the worker
 * finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using TorveLin;
using TorveLin.Drawing;
using TorveLin.Projections;
using TorveLin.Shapes;

namespace TorveLin.Tilesets.Engine
{
	/// <summary>
	/// Processes a <see cref="GeographicObject"/> and generates a set of map tiles for display on the Web or 
	/// in other applications.
	/// </summary>
	/// <remarks><para />
	/// Generating large tilesets can be computationally expensive. The <see cref="TilesetGenerator"/> renders
	/// tiles in a background thread and processes the tile grid in sections whose size depends on <see cref="MemoryUsage"/>.
	/// Each tile that gets generated is analyzed for graphics that do not appear in the tile at all and for
	/// images of a single color. Blank tiles are skipped and single-color tiles are replaced by shared default tiles.
	/// You can enable both blank tile generation and monotone tile generation
	/// by using the <see cref="TilesetGenerationParameters"/> class, but this might make larger tilesets take even
	/// longer to generate.
	///	The time to generate a tileset is best estimated using the <see cref="GetProjectedRunningTime(GeographicObject, TilesetGenerationParameters)"/> method.
	/// Tile count can be obtained from the <see cref="GetProjectedTileCount(GeographicObject, TilesetGenerationParameters)"/> method and
	/// can help determine the expected running time.
	/// </remarks>
	/// <seealso cref="TilesetConfiguration"/>
	/// <seealso cref="TilesetGenerationParameters"/>
	/// <seealso cref="TilesetGenerationStatus"/>
	public sealed class TilesetGenerator : IDisposable
	{
		#region Private Static Properties

		/// <summary>
		/// Static, so one setting is shared by every generator in the process. It is read each time
		/// a zoom level starts, which decides how many tiles make up one rendered section.
		/// </summary>
		private static MemoryUsageTypes _MemoryUsage = MemoryUsageTypes.High;

		#endregion

		#region Public Static Properties

		/// <summary>
		/// The approximate amount of memory used for each generation instance.
		/// </summary>
		/// <value>Defaults to <see cref="MemoryUsageTypes.High"/>.</value>
		public static MemoryUsageTypes MemoryUsage
		{
			get { return _MemoryUsage; }
			// Changing this while a job runs takes effect from the next zoom level, because
			// GenerateZoomLevel reads it again each time it is called.
			set { _MemoryUsage = value; }
		}

		#endregion

		#region Public Static Functions

		/// <overloads>Returns the estimated generation time and tile count.</overloads>
		/// <summary>Gets the approximate running time of a tileset generation job.</summary>
		/// <param name="data">The data representing the entire coverage extent of the tileset.</param>
		/// <param name="parameters">The <see cref="TilesetGenerationParameters"/> representing parameters used to generate the tileset.</param>
		/// <returns>The approximate running time of the tileset generation job.</returns>
		public static TimeSpan GetProjectedRunningTime(GeographicObject data, TilesetGenerationParameters parameters)
		{
			// Estimates from the data's own projected extent, so the result can differ from a job
			// whose coverage extent was widened to whole tiles or merged with an existing tileset.
			return GetProjectedRunningTime(data, data.ProjectedExtent, parameters);
		}

		/// <summary>Gets the approximate running time of a tileset generation job.</summary>
		/// <param name="data">The data representing the entire coverage extent of the tileset.</param>
		/// <param name="tilesetExtent">The <see cref="RectangleF"/> representing the desired extent of the tileset,
		/// the coverage extent of the tileset may be larger.</param>
		/// <param name="parameters">The <see cref="TilesetGenerationParameters"/> representing parameters used to generate the tileset.</param>
		/// <returns>The approximate running time of the tileset generation job.</returns>
		public static TimeSpan GetProjectedRunningTime(GeographicObject data, RectangleF tilesetExtent, TilesetGenerationParameters parameters)
		{
			int count = GetProjectedTileCount(data, tilesetExtent, parameters);
			// Assumes a fixed rate of 200 tiles per second, and the cast truncates. For example,
			// 10,000 tiles gives 50 seconds, and 150 tiles gives zero.
			return new TimeSpan(0, 0, (int)(count / 200f));
		}

		/// <summary>Gets the approximate tile count required by a tileset generation job.</summary>
		/// <param name="data">The data representing the entire coverage extent of the tileset.</param>
		/// <param name="parameters">The <see cref="TilesetGenerationParameters"/> representing parameters used to generate the tileset.</param>
		/// <returns>The approximate tile count required by the tileset generation job.</returns>
		public static int GetProjectedTileCount(GeographicObject data, TilesetGenerationParameters parameters)
		{
			return GetProjectedTileCount(data, data.ProjectedExtent, parameters);
		}

		/// <summary>Gets the approximate tile count required by a tileset generation job.</summary>
		/// <param name="data">The data representing the entire coverage extent of the tileset.</param>
		/// <param name="tilesetExtent">The <see cref="RectangleF"/> representing the desired extent of the tileset,
		/// the coverage extent of the tileset may be larger.</param>
		/// <param name="parameters">The <see cref="TilesetGenerationParameters"/> representing parameters used to generate the tileset.</param>
		/// <returns>The approximate tile count required by the tileset generation job.</returns>
		public static int GetProjectedTileCount(GeographicObject data, RectangleF tilesetExtent, TilesetGenerationParameters parameters)
		{
			// Counts the grid cells covering the extent at every zoom level from the minimum to
			// the maximum. The count includes tiles that would later be skipped as blank or
			// single-coloured, so it is an upper bound on the files written.
			int count = 0;
			Projection projection = data.Projection;
			Rectangle grid = Rectangle.Empty;
			// configure the tileset generation
			TilesetConfiguration configuration = GetConfiguration(tilesetExtent, projection, parameters);
			configuration.Validate();
			// get the tile transforms from the configuration
			float coverageRatio = Tileset.CalculateCoverageRatio((Int32)configuration.TileSize, (Int32)configuration.TargetResolution);
			// Transforms are built from level 0 so that the array index equals the zoom level,
			// which the loop below relies on.
			Matrix[] tileTransforms = Tileset.GetTileCoordinateTransforms(data.Projection, coverageRatio, 0, configuration.MaximumZoomLevel);
			for (int zoomLevel = configuration.MinimumZoomLevel; zoomLevel <= configuration.MaximumZoomLevel; zoomLevel++)
			{
				grid = Tileset.GetTileCoordinates(tileTransforms[zoomLevel], tilesetExtent);
				count += (grid.Width * grid.Height);
			}
			return count;
		}

		#endregion

		#region Private Static Functions

		private static int GetMemoryUsage(MemoryUsageTypes memoryUsage)
		{
			// Returns the edge length in pixels of one rendered section image. GetMemoryUsageTile
			// divides it by the tile size to get tiles per section side. Automatic is not a case
			// here; it falls to the default, but GenerateZoomLevel routes that setting elsewhere.
			switch (memoryUsage)
			{
				case MemoryUsageTypes.Minimal:
					return 1024;
				case MemoryUsageTypes.Low:
					return 2048;
				case MemoryUsageTypes.Medium:
					return 4096;
				case MemoryUsageTypes.High:
					return 8192;
				case MemoryUsageTypes.VeryHigh64bit:
					return 16384;
				case MemoryUsageTypes.UltraHigh64bit:
					return 65536;
				default:
					return 4096;
			}
		}

		private static int GetMemoryUsageTile(int tileSize)
		{
			// Floors the division, so with High (8192) and 256-pixel tiles a section is 32 by 32
			// tiles, rendered as one 8192 by 8192 image.
			return Convert.ToInt32(Math.Floor(GetMemoryUsage(_MemoryUsage) / (double)tileSize));
		}

		private static Boolean ValidateDirectory(String tilesetDirectory)
		{
			return ValidateDirectory(tilesetDirectory, true);
		}

		/// <summary>
		/// With throwError true, a missing directory raises DirectoryNotFoundException instead of
		/// returning false. Generation never creates the directory itself.
		/// </summary>
		private static Boolean ValidateDirectory(String tilesetDirectory, Boolean throwError)
		{
			if (Tileset.IsDirectory(tilesetDirectory))
			{
				return true;
			}
			else
			{
				if (throwError)
				{
					throw new System.IO.DirectoryNotFoundException(string.Format("The path \"{0}\" does not represent an existing directory in the file system. The Save method requires a path to an existing directory", tilesetDirectory));
				}
				return false;
			}
		}

		/// <summary>
		/// Builds a configuration for one extent. An empty extent leaves the new configuration at
		/// its defaults apart from validation. Otherwise the coverage extent is snapped outward to
		/// whole tile boundaries at the minimum zoom level.
		/// </summary>
		private static TilesetConfiguration GetConfiguration(RectangleF dataExtent, Projection projection, TilesetGenerationParameters parameters)
		{
			RectangleF coverageExtent = dataExtent;
			Rectangle coverageGrid = Rectangle.Empty;
			Matrix coverageTransform = null;
			Matrix coverageReverseTransform = null;

			TilesetConfiguration configuration = new TilesetConfiguration();

			if (!dataExtent.IsEmpty)
			{
				// update the data extent definition
				configuration.DataExtent = dataExtent;

				// calculate the coverage extent
				float coverageRatio = Tileset.CalculateCoverageRatio((Int32)parameters.TileSize, (Int32)parameters.TargetResolution);
				// A negative minimum zoom level means it should be chosen automatically. The level
				// that fits the data is found, the extent is grown to that level's view around the
				// data's centre, and the resulting level is written back into parameters so later
				// steps use it.
				if (parameters.MinimumZoomLevel < 0)
				{
					coverageExtent = Tileset.GetZoomProjectedExtent(projection,
						Tileset.GetZoomLevel(projection, dataExtent), dataExtent.Width, dataExtent.Height,
						RectangleFHelper.Center(dataExtent), coverageRatio);
					parameters.MinimumZoomLevel = Tileset.GetZoomLevel(projection, coverageExtent);

				}
				configuration.Projection = projection;
				configuration.TargetResolution = parameters.TargetResolution;
				configuration.TileSize = parameters.TileSize;
				configuration.MinimumZoomLevel = parameters.MinimumZoomLevel;
				configuration.ZoomLevelDepth = parameters.ZoomLevelDepth;
				configuration.Title = parameters.Title;
				configuration.Description = parameters.Description;

				// initialize the transforms based on the tileset parameters
				coverageTransform = Tileset.GetTileCoordinateTransforms(projection, coverageRatio, configuration.MinimumZoomLevel, configuration.MinimumZoomLevel)[0];
				// The reverse transform maps tile-grid cells back to projected coordinates. It is
				// needed to turn the snapped grid into a projected coverage extent.
				coverageReverseTransform = coverageTransform.Clone();
				coverageReverseTransform.Invert();

				// initialize the coverage grid
				coverageGrid = Tileset.GetTileCoordinates(coverageTransform, coverageExtent);

				// reinitialize the coverage extent, since tile boundaries don't necessarily
				// map to the coverage extent perfectly
				configuration.CoverageExtent = Tileset.GetTileProjectedExtent(coverageReverseTransform, coverageGrid);
			}
			configuration.Validate();
			return configuration;
		}

		/// <summary>
		/// Merges a configuration loaded from disk with one computed for new data. The zoom range
		/// only ever grows, and the extents are unioned.
		/// </summary>
		private void UpdateConfiguration(RectangleF dataExtent, Projection projection, ref TilesetGenerationParameters parameters, ref TilesetConfiguration configuration)
		{
			TilesetConfiguration other = GetConfiguration(dataExtent, projection, parameters);

			// need to update the parameters in this case, to reflect the new zoom level
			if (other.MinimumZoomLevel < configuration.MinimumZoomLevel)
			{
				// Lowering the minimum level also raises the depth by the same amount, so the
				// existing maximum is kept. For example, a stored minimum of 3 with depth 4 and a
				// new minimum of 2 gives minimum 2 and depth 5.
				int difference = configuration.MinimumZoomLevel - other.MinimumZoomLevel;
				configuration.MinimumZoomLevel = other.MinimumZoomLevel;
				configuration.ZoomLevelDepth += difference;
			}
			if (other.MaximumZoomLevel > configuration.MaximumZoomLevel)
			{
				// Depth is counted inclusively. A minimum of 2 and a new maximum of 8 gives a
				// depth of 7.
				configuration.ZoomLevelDepth = other.MaximumZoomLevel - configuration.MinimumZoomLevel + 1;
			}
			configuration.CoverageExtent = RectangleF.Union(configuration.CoverageExtent, other.CoverageExtent);
			configuration.DataExtent = RectangleF.Union(configuration.DataExtent, dataExtent);
			// Copies tile size and resolution from the stored configuration into the parameters,
			// so appended tiles match the ones already on disk whatever the caller asked for.
			parameters.TileSize = configuration.TileSize;
			parameters.TargetResolution = configuration.TargetResolution;
		}

		private void SaveTileSectionAndDispose(string tilesetDirectory, IList<Tile> tiles)
		{
			// Works from the front until the list is empty. Each tile's bitmap is released right
			// after its file is written, so only unsaved tiles stay in memory. The caller's list
			// is empty afterwards.
			while (tiles.Count > 0)
			{
				SaveTile(tilesetDirectory, tiles[0]);
				tiles[0].Dispose();
				tiles.RemoveAt(0);
			}
		}

		private Boolean MonotoneTileSearchSkip(Bitmap tileImage, int zoomLevel, int tileSize, int tileX, int tileY, int skipWeight,
			IList<string> fillColors, IList<string> defaultedTiles)
		{
			return false;
		}

		private bool BlankTileSearchSkip(GeographicObject data, RectangleF projectedExtent)
		{
			// Used when blank tiles should be rendered. It always reports "not blank", so every
			// section and tile is painted.
			return false;
		}

		private void SaveTile(string tilesetDirectory, Tile tile)
		{
			// tile extension is assumed to be PNG
			string fileName = Path.Combine(tilesetDirectory, tile.GetFileName() + ".png");
			// The file name is the tile's own name plus a .png extension in the tileset directory.
			// A tile with the same name in an appended job overwrites the earlier file.
			tile.SavePng(fileName);
		}

		private void GenerateTileset(GeographicObject data, RectangleF tilesetExtent, string tilesetDirectory, TilesetGenerationParameters parameters,
			IList<string> defaultTileNames, IList<string> defaultedTiles)
		{
			// A missing directory throws here on the worker thread. In that case no events are
			// raised and the thread proc never reaches saving the configuration.
			if (ValidateDirectory(tilesetDirectory))
			{
				// With an empty extent no tiles are produced, but the completion event is still
				// raised.
				if (!tilesetExtent.IsEmpty)
				{
					Rectangle grid = Rectangle.Empty;
					Projection projection = data.Projection;
					float coverageRatio = Tileset.CalculateCoverageRatio((Int32)parameters.TileSize, (Int32)parameters.TargetResolution);

					// configuration for the geographic object indicating how to query its internal tree structures
					int maximumSearchResults = GeographicObject.MaximumSearchResults;
					GeographicObject.MaximumSearchResults = 1;

					int smallTileSize = (int)parameters.TileSize;
					// perform the generating
					for (int zoomLevel = parameters.MinimumZoomLevel; zoomLevel <= parameters.MaximumZoomLevel; zoomLevel++)
					{
						_generationStatus._zoomLevelCurrent = zoomLevel;
						// The first level raises GenerationStarted instead of
						// GenerationZoomLevelStarted, so listeners get exactly one of the two per
						// level.
						if (zoomLevel == parameters.MinimumZoomLevel)
						{
							OnJobStarted();
						}
						else
						{
							OnZoomLevelStarted();
						}

						// get the tile grid from the cached transforms
						grid = Tileset.GetTileCoordinates(_tileTransforms[zoomLevel], tilesetExtent);

						// The reverse transform for this level is indexed by zoom level. Append
						// builds that array from level 0 up to the configuration's maximum.
						GenerateZoomLevel(_tileReverseTransforms[zoomLevel], data, tilesetDirectory, zoomLevel,
							smallTileSize, grid, defaultTileNames, defaultedTiles);

						// The abort flag is only checked between levels here; a level that is
						// under way stops at its next section boundary.
						if (_isAborted)
						{
							break;
						}
					}

					GeographicObject.MaximumSearchResults = maximumSearchResults;
				}
			}
		}

		private void GenerateZoomLevel(Matrix tileReverseTransform, GeographicObject data, string tilesetDirectory,
			int zoomLevel, int tileSize, Rectangle tileGridRectangle, IList<string> defaultTileNames, IList<string> defaultedTiles)
		{
			// Number of tiles along one side of a section. Sections are square in tiles, except at
			// the right and bottom edges of the grid.
			int tileCountSide = 0;
			if (_MemoryUsage == MemoryUsageTypes.Automatic)
			{
				tileCountSide = Tileset.CalculateMemoryUsage(tileSize);
			}
			else
			{
				tileCountSide = GetMemoryUsageTile(tileSize);
			}

			// Rounds up so partial sections at the edges are covered. For example, a grid 100
			// tiles wide with 32 tiles per side gives 4 columns of sections, and the last one is 4
			// tiles wide.
			int tileCountWide = Convert.ToInt32(Math.Ceiling(tileGridRectangle.Width / (double)tileCountSide));
			int tileCountHigh = Convert.ToInt32(Math.Ceiling(tileGridRectangle.Height / (double)tileCountSide));

			for (int i = 0; i < tileCountWide; i++)
			{
				for (int j = 0; j < tileCountHigh; j++)
				{
					int left = i * tileCountSide + tileGridRectangle.Left;
					int top = j * tileCountSide + tileGridRectangle.Top;
					// Clamps the section to the grid. In the 100-wide example, the last section
					// starts at left offset 96 and ends at the grid's right edge rather than at
					// 128.
					int right = (left + tileCountSide < tileGridRectangle.Right ? left + tileCountSide : tileGridRectangle.Right);
					int bottom = (top + tileCountSide < tileGridRectangle.Bottom ? top + tileCountSide : tileGridRectangle.Bottom);
					Rectangle tileGridSection = Rectangle.FromLTRB(left, top, right, bottom);

					// get the pre-analyzed tiles in this tile grid extent
					IList<Tile> tiles = GenerateTileSection(data, tileGridSection, tileReverseTransform, zoomLevel, tileSize,
						defaultTileNames, defaultedTiles, _blankTileSearch, _monotoneTileSearch);

					// reclaim the temporary images created for the section
					GC.Collect();

					// When aborting here, the section just rendered is neither counted nor saved.
					if (_isAborted)
					{
						return;
					}

					// status reporting
					int tileGridTotalCount = tileGridSection.Width * tileGridSection.Height;
					// The defaulted-tile list is cumulative across the whole job, and the monotone
					// count holds its previous length. The difference is the number of tiles
					// defaulted in this section only.
					int newDefaultedTiles = defaultedTiles.Count - _generationStatus._tileCountMonotone;
					int tileCountRendered = tiles.Count;

					_generationStatus._tileCountRendered += tileCountRendered;
					// Anything in the section that was neither kept nor defaulted counts as empty.
					// For example, a 32 by 32 section (1024 tiles) with 700 kept and 30 newly
					// defaulted adds 294 empty tiles.
					_generationStatus._tileCountEmpty += tileGridTotalCount - (tileCountRendered + newDefaultedTiles);
					_generationStatus._tileCountMonotone = defaultedTiles.Count;
					_generationStatus._tileCountCompleted = _generationStatus._tileCountRendered +
						_generationStatus._tileCountMonotone + _generationStatus._tileCountEmpty;
					// The interval event is raised before the section is written, so listeners may
					// see counts for tiles whose files do not exist yet.
					OnJobInterval();

					// save the section
					SaveTileSectionAndDispose(tilesetDirectory, tiles);

					if (_isAborted)
					{
						return;
					}
				}
			}
		}

		/// <summary>
		/// Returns the tiles of one section that need their own file. The caller owns the returned
		/// tiles and must dispose them. Blank tiles are left out, and single-colour tiles are
		/// recorded in defaultedTiles instead.
		/// </summary>
		private IList<Tile> GenerateTileSection(GeographicObject data, Rectangle tileGridSection, Matrix tileGridTransform, int zoomLevel, int tileSize,
			IList<string> defaultTileNames, IList<string> defaultedTiles, BlankTileSearchDelegate blankSearch, MonotoneTileSearchDelegate monotoneSearch)
		{
			List<Tile> tiles = new List<Tile>(32);
			RectangleF tileGridExtent = Tileset.GetTileProjectedExtent(tileGridTransform, tileGridSection);

			// first check if there is an empty tile in the set, if so, return immediately
			if (blankSearch(data, tileGridExtent))
			{
				return tiles;
			}

			// The whole section is painted once into a single image that is tileSize pixels per
			// grid cell. This avoids painting the data separately for each tile.
			Rectangle stitchGridExtent = new Rectangle(0, 0, tileGridSection.Width * tileSize, tileGridSection.Height * tileSize);
			GraphicsContext context = new GraphicsContext(data.Projection, GraphicsSettings.HighQuality, tileGridExtent, stitchGridExtent,
				Color.Transparent, Angle.Empty, default(PaintReason), false);
			GraphicsContext.InvokePaintStarted(context);
			data.InvokePaint(context);

			for (int x = 0; x < tileGridSection.Width; x++)
			{
				for (int y = 0; y < tileGridSection.Height; y++)
				{
					// Each tile's own projected extent is tested, so blank tiles inside a
					// non-blank section are still skipped.
					RectangleF extent = Tileset.GetTileProjectedExtent(tileGridTransform, new Rectangle(tileGridSection.Left + x, tileGridSection.Top + y, 1, 1));
					// don't bother processing an empty tiles
					if (!blankSearch(data, extent))
					{
						// crop the final tile for this tile grid
						Bitmap croppedTile = new Bitmap(tileSize, tileSize, GraphicsContext.DefaultPixelFormat);
						using (Graphics g = Graphics.FromImage(croppedTile))
						{
							// Drawing the section image at a negative offset places the tile at
							// column x, row y into the tile-sized bitmap, and the rest is clipped
							// away.
							g.DrawImage(context.ProjectedImage, -x * tileSize, -y * tileSize);
						}

						// monotone images aren't added to the final tileset
						if (!monotoneSearch(croppedTile, zoomLevel, tileSize, tileGridSection.Left + x, tileGridSection.Top + y, 1, defaultTileNames, defaultedTiles))
						{
							// The bitmap now belongs to the tile and is disposed when the section
							// is saved. Bitmaps rejected as monotone are disposed straight away.
							Tile tile = new Tile(data.Projection, croppedTile, zoomLevel, tileGridSection.Left + x, tileGridSection.Top + y);
							tiles.Add(tile);
						}
						else
						{
							croppedTile.Dispose();
						}
					}
				}
			}

			// free up the resources for the empty tile section
			context.Dispose();
			return tiles;
		}

		#endregion

		#region Events

		/// <summary>Occurs when tileset generation starts.</summary>
		public event EventHandler GenerationStarted;

		/// <summary>Occurs after an interval of tiles is created.</summary>
		public event EventHandler GenerationInterval;

		/// <summary>Occurs when generation of a further zoom level starts.</summary>
		public event EventHandler GenerationZoomLevelStarted;

		/// <summary>Occurs when tileset generation is completed.</summary>
		public event EventHandler GenerationCompleted;

		#endregion

		#region Private Fields

		/// <summary>
		/// Set by Generate, or loaded by Append when still null. The worker thread reads it and
		/// saves it when the job ends.
		/// </summary>
		private TilesetConfiguration _configuration;
		private string _tilesetDirectory;
		/// <summary>
		/// Tile transforms indexed by zoom level from 0. The reverse array holds their inverses for
		/// mapping grid cells back to projected extents.
		/// </summary>
		private Matrix[] _tileTransforms;
		private Matrix[] _tileReverseTransforms;
		private TilesetGenerationParameters _parameters;
		private TilesetGenerationStatus _generationStatus;
		/// <summary>
		/// Chosen once in the constructor according to the parameters, so rendering choices cannot
		/// change after construction.
		/// </summary>
		private BlankTileSearchDelegate _blankTileSearch;
		private MonotoneTileSearchDelegate _monotoneTileSearch;
		/// <summary>
		/// Pending results of the asynchronous event calls, one per event. A non-null, unfinished
		/// result blocks the next raise of that event.
		/// </summary>
		private IAsyncResult _asyncStarted;
		private IAsyncResult _asyncInterval;
		private IAsyncResult _asyncZoomLevelStarted;
		private IAsyncResult _asyncCompleted;
		/// <summary>
		/// Created in the constructor but only started by Append. A thread can be started only
		/// once, so each generator runs a single job.
		/// </summary>
		private Thread _generationThread;
		/// <summary>Indicates whether generation was asked to abort.</summary>
		public Boolean _isAborted = false;
		private readonly EventArgs _eventArgs = new EventArgs();

		#endregion

		#region Constructors -----------------------------------------

		/// <summary>Initializes a new instance of the <see cref="TilesetGenerator"/> class.</summary>
		public TilesetGenerator() : this(new TilesetGenerationParameters())
		{
		}

		/// <summary>Initializes a new instance of the <see cref="TilesetGenerator"/> class.</summary>
		/// <param name="zoomLevelDepth"></param>
		public TilesetGenerator(int zoomLevelDepth) : this(new TilesetGenerationParameters())
		{
			_parameters.ZoomLevelDepth = zoomLevelDepth;
		}

		/// <summary>Initializes a new instance of the <see cref="TilesetGenerator"/> class.</summary>
		/// <param name="minimumZoomLevel"></param>
		/// <param name="zoomLevelDepth"></param>
		public TilesetGenerator(int minimumZoomLevel, int zoomLevelDepth) : this(new TilesetGenerationParameters())
		{
			_parameters.MinimumZoomLevel= minimumZoomLevel;
			_parameters.ZoomLevelDepth = zoomLevelDepth;
		}

		/// <summary>Initializes a new instance of the <see cref="TilesetGenerator"/> class.</summary>
		/// <param name="minimumZoomLevel"></param>
		/// <param name="zoomLevelDepth"></param>
		/// <param name="tileSize"></param>
		/// <param name="targetResolution"></param>
		public TilesetGenerator(int minimumZoomLevel, int zoomLevelDepth, TileSizes tileSize, TargetResolutions targetResolution) : this(new TilesetGenerationParameters())
		{
			_parameters.MinimumZoomLevel = minimumZoomLevel;
			_parameters.ZoomLevelDepth = zoomLevelDepth;
			_parameters.TileSize = tileSize;
			_parameters.TargetResolution = targetResolution;
		}

		/// <summary>Initializes a new instance of the <see cref="TilesetGenerator"/> class.</summary>
		/// <param name="parameters">The tile generation parameters.</param>
		public TilesetGenerator(TilesetGenerationParameters parameters)
		{
			// The parameters are cloned, so later changes by the caller do not reach a running
			// job. The blank and monotone choices below read the caller's object, which holds the
			// same values at this point.
			_parameters = parameters.Clone();
			_generationStatus = new TilesetGenerationStatus();
			if (!parameters.AreEmptyTilesRendered)
			{
				_blankTileSearch = new BlankTileSearchDelegate(this.BlankTileSearch);
			}
			else
			{
				_blankTileSearch = new BlankTileSearchDelegate(this.BlankTileSearchSkip);
			}
			if (!parameters.AreMonotoneTilesRendered)
			{
				_monotoneTileSearch = new MonotoneTileSearchDelegate(this.MonotoneTileSearch);
			}
			else
			{
				_monotoneTileSearch = new MonotoneTileSearchDelegate(this.MonotoneTileSearchSkip);
			}
			_generationThread = new Thread(new ParameterizedThreadStart(this.GenerationThreadProc));
			_generationThread.IsBackground = true;
			_generationThread.Priority = ThreadPriority.AboveNormal;
			_generationThread.Name = "GIS.NET Tileset Generation Engine (http://www.gis-vendor.example)";
		}

		~TilesetGenerator()
		{
			// Runs with disposing false, which still stops the worker thread and ends pending
			// event calls but leaves the fields as they are.
			Dispose(false);
		}

		#endregion

		/// <overloads>Generates or appends to a tileset in the specified directory for the specified <see cref="GeographicObject" />.</overloads>
		/// <summary>Generates a tileset in a background thread using the geographic object, tileset extent and parameters specified.
		/// Refer to the <see cref="TilesetGenerator"/> class details for other important information.</summary>
		/// <param name="tilesetDirectory">The directory where data files, pre-rendered tiles and configurations are located.</param>
		/// <param name="data">The GIS object to use as the source for the tiles.</param>
		/// <remarks>
		/// The <see cref="TilesetGenerator.Generate(string,GeographicObject)"/> method generates a tileset. The directory must exist already.
		/// </remarks>
		/// <seealso cref="TilesetGenerator.Append(string, GeographicObject)"/>
		/// <seealso cref="TilesetConfiguration"/>
		public void Generate(string tilesetDirectory, GeographicObject data)
		{
			Generate(tilesetDirectory, data, data.ProjectedExtent);
		}
		

		/// <summary>
		/// Generates a tileset in the specified folder using the geographic object and tileset extent.
		/// Refer to the <see cref="TilesetGenerator"/> class details for other important information.
		/// </summary>
		/// <param name="tilesetDirectory">The directory where tileset is located.</param>
		/// <param name="data">The geographic object.</param>
		/// <param name="tilesetExtent">The extent desired for the tileset
		/// (actual tileset coverage extent may be larger than this extent).</param>
		/// <remarks>
		/// The <see cref="TilesetGenerator.Generate(String,GeographicObject,RectangleF)"/> method generates a tileset. The directory must exist already.
		/// </remarks>
		/// <seealso cref="TilesetGenerator.Generate(string,GeographicObject)"/>
		/// <seealso cref="TilesetGenerator.Append(string,GeographicObject)"/>
		/// <seealso cref="TilesetGenerator.Append(string,GeographicObject,RectangleF)"/>
		/// <seealso cref="TilesetConfiguration"/>
		public void Generate(string tilesetDirectory, GeographicObject data, RectangleF tilesetExtent)
		{
			// A fresh configuration is built from this extent only, so Append will not merge it
			// with any configuration already saved in the directory.
			_configuration = GetConfiguration(tilesetExtent, data.Projection, _parameters);
			Append(tilesetDirectory, data, tilesetExtent);
		}

		/// <summary>Appends to an existing tileset in the specified folder using the geographic object and tileset extent.
		/// Refer to the <see cref="TilesetGenerator"/> class details for other important information.
		/// </summary>
		/// <param name="tilesetDirectory">The directory where tileset is located.</param>
		/// <param name="data">The geographic object.</param>
		/// <remarks>
		/// The <see cref="TilesetGenerator.Append(string,GeographicObject)"/> method appends to an existing tileset. 
		/// The overall spatial extent of the tileset is extended by that of the new data, in addition
		/// to the zoom parameters. This can produce a non-contiguous tileset that can be corrected by using the
		/// maximum coverage extent for both generation operations (see <see cref="TilesetGenerator.Append(string,GeographicObject,RectangleF)"/>).
		/// </remarks>
		/// <seealso cref="TilesetGenerator.Generate(string,GeographicObject)"/>
		/// <seealso cref="TilesetGenerator.Generate(string,GeographicObject,RectangleF)"/>
		/// <seealso cref="TilesetGenerator.Append(string,GeographicObject,RectangleF)"/>
		/// <seealso cref="TilesetConfiguration"/>
		public void Append(string tilesetDirectory, GeographicObject data)
		{
			Append(tilesetDirectory, data, data.ProjectedExtent);
		}

		/// <summary>Appends to an existing tileset in the specified folder using the geographic object and tileset extent.
		/// Refer to the <see cref="TilesetGenerator"/> class details for other important information.
		/// </summary>
		/// <param name="tilesetDirectory">The directory where tileset is located.</param>
		/// <param name="data">The geographic object.</param>
		/// <param name="tilesetExtent">The extent desired for the tileset
		/// (actual tileset coverage extent may be larger than this extent).</param>
		/// <remarks>
		/// The <see cref="TilesetGenerator.Append(string,GeographicObject,RectangleF)"/> method appends to an existing tileset. 
		/// The overall spatial extent of the tileset is extended by that of the new data, in addition
		/// to the zoom parameters. This can produce a non-contiguous tileset that can be corrected by using the
		/// maximum coverage extent for both generation operations.
		/// </remarks>
		/// <seealso cref="Generate(string,GeographicObject)"/>
		/// <seealso cref="Generate(string,GeographicObject,RectangleF)"/>
		/// <seealso cref="TilesetGenerator.Append(string,GeographicObject)"/>
		/// <seealso cref="TilesetConfiguration"/>
		public void Append(string tilesetDirectory, GeographicObject data, RectangleF tilesetExtent)
		{
			// Only when no configuration is set yet, as in a direct Append call, is the saved
			// configuration opened and widened to include the new data's extent and zoom range.
			if (_configuration == null)
			{
				_configuration = TilesetConfiguration.Open(tilesetDirectory);
				UpdateConfiguration(tilesetExtent, data.Projection, ref _parameters, ref _configuration);
			}

			// configure the tileset generation
			float coverageRatio = Tileset.CalculateCoverageRatio((Int32)_configuration.TileSize, (Int32)_configuration.TargetResolution);
			// The transforms run from level 0 to the configuration's maximum, so the array can be
			// indexed directly by zoom level.
			_tileTransforms = Tileset.GetTileCoordinateTransforms(data.Projection, coverageRatio, 0, _configuration.MaximumZoomLevel);
			_tileReverseTransforms = new Matrix[_tileTransforms.Length];
			for (int i = 0; i < _tileTransforms.Length; i++)
			{
				_tileReverseTransforms[i] = _tileTransforms[i].Clone();
				_tileReverseTransforms[i].Invert();
			}

			_tilesetDirectory = tilesetDirectory;
			// start back ground work
			_generationStatus._startTime = DateTime.Now;
			_generationStatus._targetResolution = _parameters.TargetResolution;
			_generationStatus._tileSize = _parameters.TileSize;
			_generationStatus._zoomLevelLow = _parameters.MinimumZoomLevel;
			_generationStatus._zoomLevelHigh = _parameters.MaximumZoomLevel;
			_generationStatus._tileCountTotal = GetProjectedTileCount(data, _configuration.CoverageExtent, _parameters);
			_generationStatus._projectedTime = GetProjectedRunningTime(data, _parameters);
			// Returns at once; the work continues on the background thread. A second call on the
			// same instance fails because the thread has already been started.
			_generationThread.Start(data);
		}
	
		private Boolean MonotoneTileSearch(Bitmap tileImage, int zoomLevel, int tileSize, int tileX, int tileY, int skipWeight,
			IList<string> defaultTileNames, IList<string> defaultedTiles)
		{
			// check whether all pixels away from the tile borders share a single fill color
			long count = tileImage.Height * tileImage.Width * 4 + Marshal.SizeOf(typeof(BitmapData));
			GC.AddMemoryPressure(count);
			// Locks the bitmap as 32-bit ARGB so that each pixel maps to one Int32 in the copied
			// array.
			BitmapData data = tileImage.LockBits(new Rectangle(0, 0, tileImage.Width, tileImage.Height), ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			Int32[] argbValues = new Int32[data.Height * data.Width];
			Int32 arrayLength = argbValues.Length;
			Marshal.Copy(data.Scan0, argbValues, 0, arrayLength);
			// The reference colour is the pixel a quarter of the way through the array, which is
			// index 16384 for a 256-pixel tile.
			Int32 fillColor = argbValues[Convert.ToInt32(tileSize * tileSize * .25)];
			bool isMonotoneTile = true;
			int pixelColor = 0;
			// Starts after the first row and stops before the last. The modulo tests skip the
			// first and last column, so only interior pixels can mark the tile as not monotone.
			for (int i = tileSize + 1; i < arrayLength - tileSize; i += skipWeight)
			{
				pixelColor = argbValues[i];
				// i is LEFT if each are within bounds
				if (fillColor != pixelColor &&
					((i + 1) % tileSize) != 0 &&
					((i) % tileSize) != 0)
				{
					isMonotoneTile = false;
					break;
				}
			}
			tileImage.UnlockBits(data);
			argbValues = null;
			GC.RemoveMemoryPressure(count);
			// A tile whose reference value is zero is still reported as monotone, and so dropped,
			// but no default image is written or recorded for it.
			if (isMonotoneTile && fillColor != 0)
			{
				// The key is the decimal string of the ARGB integer. It names the default image,
				// and its position in defaultTileNames identifies that image.
				string fillColorKey = fillColor.ToString();
				if (!defaultTileNames.Contains(fillColorKey))
				{
					defaultTileNames.Add(fillColorKey);
					// A default image is written only the first time a colour is seen. The tile
					// itself serves as the shared image for every later tile of that colour.
					tileImage.Save(Path.Combine(this._tilesetDirectory, String.Format(TilesetConfiguration.DefaultTilePattern, fillColorKey)), System.Drawing.Imaging.ImageFormat.Png);
				}
				int defaultColorIndex = defaultTileNames.IndexOf(fillColorKey);
				// Each entry is the tile name and the index of its default colour, separated by a
				// comma. GenerateZoomLevel derives the monotone count from this list's length.
				defaultedTiles.Add(String.Format("{0},{1}", Tile.GetTileNameString(zoomLevel, tileX, tileY), defaultColorIndex));
			}
			return isMonotoneTile;
		}

		private Boolean BlankTileSearch(GeographicObject data, RectangleF projectedExtent)
		{
			List<GeographicObject> objects = new List<GeographicObject>(32);
			// A tile or section is blank when no object is found in its extent. With
			// MaximumSearchResults set to 1, the search can stop at the first hit.
			data.Search(projectedExtent, objects);
			return (0 == objects.Count);
		}

		private void GenerationThreadProc(Object data)
		{
			// Runs on the worker thread with the object passed to Thread.Start. The lists held by
			// the configuration collect new default colours and defaulted tiles during the job.
			this.GenerateTileset(data as GeographicObject, _configuration.CoverageExtent, _tilesetDirectory,
				_parameters, _configuration.DefaultTileNames, _configuration.DefaultedTiles);
			// The configuration is saved after the loop finishes, including when the job was
			// aborted, so the directory reflects the merged zoom range and extents; only then is
			// completion announced, so a handler can open the tileset.
			_configuration.Save(_tilesetDirectory);
			OnJobCompleted();
		}

		/// <summary>
		/// Notifies the generator to abort generation as soon as possible. This does not prevent leftover files
		/// from being generated.
		/// </summary>
		public void Abort()
		{
			// Only sets flags. The worker stops after its current section, and files already
			// written stay on disk.
			_isAborted = true;
			_generationStatus._isAborted = true;
		}

		/// <summary>
		/// Gets the current values to use such as updating a progress bar or other visual representation.
		/// </summary>
		public TilesetGenerationStatus StatusValues
		{
			// The same object is updated by the worker thread while the job runs, so values read
			// from it can change between reads.
			get { return _generationStatus; }
		}

		#region Event Raising

		private delegate Boolean BlankTileSearchDelegate(GeographicObject data, RectangleF projectedExtent);
		private delegate Boolean MonotoneTileSearchDelegate(Bitmap bitmap, int zoomLevel, int tileSize, int tileX, int tileY, int skipWeight,
			IList<string> fillColors, IList<string> defaultedTiles);

		/// <summary>
		/// Events are raised with BeginInvoke on a pool thread, so handlers do not run on the
		/// worker or caller thread. If the previous raise of this event is still running, this
		/// raise is dropped.
		/// </summary>
		private void OnJobStarted()
		{
			// prevent concurrency
			if (GenerationStarted != null)
			{
				if (_asyncStarted != null)
				{
					if (_asyncStarted.IsCompleted)
					{
						GenerationStarted.EndInvoke(_asyncStarted);
					}
					else
					{
						return;
					}
				}
				_asyncStarted = GenerationStarted.BeginInvoke(this, _eventArgs, null, null);
			}
		}

		/// <summary>
		/// Interval events can be skipped when a handler is slower than section generation. The
		/// status object always holds the latest counts.
		/// </summary>
		private void OnJobInterval()
		{
			// prevent concurrency
			if (GenerationInterval != null)
			{
				if (_asyncInterval != null)
				{
					if (_asyncInterval.IsCompleted)
					{
						GenerationInterval.EndInvoke(_asyncInterval);
					}
					else
					{
						return;
					}
				}
				_asyncInterval = GenerationInterval.BeginInvoke(this, _eventArgs, null, null);
			}
		}

		private void OnZoomLevelStarted()
		{
			// prevent concurrency
			if (GenerationZoomLevelStarted != null)
			{
				if (_asyncZoomLevelStarted != null)
				{
					if (_asyncZoomLevelStarted.IsCompleted)
					{
						GenerationZoomLevelStarted.EndInvoke(_asyncZoomLevelStarted);
					}
					else
					{
						return;
					}
				}
				_asyncZoomLevelStarted = GenerationZoomLevelStarted.BeginInvoke(this, _eventArgs, null, null);
			}
		}

		private void OnJobCompleted()
		{
			// prevent concurrency
			if (GenerationCompleted != null)
			{
				if (_asyncCompleted != null)
				{
					if (_asyncCompleted.IsCompleted)
					{
						GenerationCompleted.EndInvoke(_asyncCompleted);
					}
					else
					{
						return;
					}
				}
				_asyncCompleted = GenerationCompleted.BeginInvoke(this, _eventArgs, null, null);
			}
		}

		#endregion

		#region IDisposable Members

		///<summary>Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		///By default, calls the <see cref="Dispose(bool)" /> method.</summary>
		public void Dispose()
		{
			// Finalization is suppressed before disposing, so the cleanup below runs only once.
			GC.SuppressFinalize(this);
			this.Dispose(true);
		}

		///<summary>Performs application-defined tasks associated with freeing, releasing, or resetting resources.</summary>
		///<param name="disposing">True if managed objects should be disposed; otherwise,
		///false if only unmanaged resources should be disposed.</param>
		public void Dispose(bool disposing)
		{
			// A running worker is first asked to stop. It is given up to 10 seconds to finish its
			// current section, and only then is the thread itself aborted.
			if (_generationThread != null)
			{
				if (_generationThread.IsAlive)
				{
					Abort();
					if (!_generationThread.Join(10000))
					{
						_generationThread.Abort();
					}
				}
				// With the thread cleared, a later Dispose or finalizer skips the shutdown step.
				_generationThread = null;
			}

			// cleanup and close other asynchronous calls
			if ((_asyncCompleted != null) && (GenerationCompleted != null))
			{
				if (!_asyncCompleted.IsCompleted)
				{
					GenerationCompleted.EndInvoke(_asyncCompleted);
				}
				_asyncCompleted = null;
			}
			if ((_asyncInterval != null) && (GenerationInterval != null))
			{
				if (!_asyncInterval.IsCompleted)
				{
					GenerationInterval.EndInvoke(_asyncInterval);
				}
				_asyncInterval = null;
			}
			if ((_asyncStarted != null) && (GenerationStarted != null))
			{
				if (!_asyncStarted.IsCompleted)
				{
					GenerationStarted.EndInvoke(_asyncStarted);
				}
				_asyncStarted = null;
			}
			if ((_asyncZoomLevelStarted != null) && (GenerationZoomLevelStarted != null))
			{
				if (!_asyncZoomLevelStarted.IsCompleted)
				{
					GenerationZoomLevelStarted.EndInvoke(_asyncZoomLevelStarted);
				}
				_asyncZoomLevelStarted = null;
			}

			// reset instance members back to default state
			if (disposing)
			{
				GenerationCompleted = null;
				GenerationInterval = null;
				GenerationStarted = null;
				GenerationZoomLevelStarted = null;
				_blankTileSearch = null;
				_configuration = null;
				_generationStatus = null;
				_monotoneTileSearch = null;
				_parameters = null;
			}
		}

		#endregion
	}
}
