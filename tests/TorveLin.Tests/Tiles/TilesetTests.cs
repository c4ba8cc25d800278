using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Xml;
using TorveLin.Drawing.Styles;
using TorveLin.Shapes;
using TorveLin.Tests.Map;
using TorveLin.Tilesets.Engine;
using Xunit;

namespace TorveLin.Tests.Tiles
{
	/// <summary>
	/// Tilesets generated from a red box (30°W–30°E, 20°S–40°N) into a temporary folder, at zoom levels 1 and 2
	/// in tiles of 64 pixels: 8 × 8 tiles at level 1 and 16 × 16 at level 2. The generator sets the shared
	/// GeographicObject.MaximumSearchResults while it runs, so these tests run in the Map collection and restore it.
	/// </summary>
	[Collection("Map")]
	public class TilesetTests : IDisposable
	{
		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		readonly string _Directory = Path.Combine(Path.GetTempPath(), "torvelin-tiles-" + Guid.NewGuid().ToString("N"));
		readonly int _MaximumSearchResults = GeographicObject.MaximumSearchResults;
		readonly Layer _Layer = new Layer(new Polygon(new OutlinedFilledStyle(Pens.Black, new SolidBrush(Color.Red)),
			new Position[] { P(40, -30), P(40, 30), P(-20, 30), P(-20, -30) }));

		public TilesetTests()
		{
			Directory.CreateDirectory(_Directory);
		}

		public void Dispose()
		{
			GeographicObject.MaximumSearchResults = _MaximumSearchResults;
			Directory.Delete(_Directory, true);
		}

		static TilesetGenerationParameters Parameters()
		{
			TilesetGenerationParameters parameters = new TilesetGenerationParameters();
			parameters.MinimumZoomLevel = 1;
			parameters.ZoomLevelDepth = 2;
			parameters.TileSize = TileSizes.Small;
			return parameters;
		}

		/// <summary>An extent from tile (x1, y1) to tile (x2, y2) of zoom level 1, in tile units.</summary>
		static RectangleF Extent(float x1, float y1, float x2, float y2)
		{
			RectangleF world = TorveLin.Projections.Projection.Default.MaximumProjectedExtent;
			float tile = world.Width * 64f / 1280f / 2f;
			return RectangleF.FromLTRB(world.Left + x1 * tile, world.Top + y1 * tile, world.Left + x2 * tile, world.Top + y2 * tile);
		}

		/// <summary>The extent of the generated tilesets: tiles 16–23 × 5–12 of level 1, around the box.</summary>
		static readonly RectangleF Covered = Extent(16.2f, 5.2f, 23.8f, 12.8f);

		/// <summary>Generates, opens the tileset when the completion event comes, then waits for the worker to end.</summary>
		TilesetGenerationStatus Generate(TilesetGenerator generator, Layer append, List<string> events)
		{
			ManualResetEvent completed = new ManualResetEvent(false);
			generator.GenerationStarted += delegate { lock (events) events.Add("started"); };
			generator.GenerationZoomLevelStarted += delegate { lock (events) events.Add("zoom level"); };
			generator.GenerationInterval += delegate { lock (events) events.Add("interval"); };
			// The generator raises each event to one handler only (BeginInvoke).
			generator.GenerationCompleted += delegate
			{
				string title;
				try { using (Tileset opened = Tileset.Open(_Directory)) title = opened.Title; }
				catch (IOException e) { title = e.GetType().Name; }
				lock (events) events.Add("completed " + title);
				completed.Set();
			};
			if (append != null)
				generator.Append(_Directory, append, Covered);
			else
				generator.Generate(_Directory, _Layer, Covered);
			Assert.True(completed.WaitOne(30000), "The tileset was not generated in time.");
			TilesetGenerationStatus status = generator.StatusValues;
			generator.Dispose();
			return status;
		}

		string[] Tiles()
		{
			return Directory.GetFiles(_Directory, "*-*-*.png");
		}

		List<string> DefaultedTiles()
		{
			List<string> result = new List<string>();
			XmlDocument document = new XmlDocument();
			document.Load(Path.Combine(_Directory, "_Tileset DefaultTiles.xml"));
			foreach (XmlNode node in document.GetElementsByTagName("defaultedTile"))
				result.Add(node.InnerText);
			return result;
		}

		[Fact]
		public void AShapeLayerIsRenderedIntoPngTilesWithItsConfiguration()
		{
			List<string> events = new List<string>();
			TilesetGenerationParameters parameters = Parameters();
			parameters.Title = "Red box";
			TilesetGenerationStatus status = Generate(new TilesetGenerator(parameters), null, events);

			Assert.Equal(64 + 256, TilesetGenerator.GetProjectedTileCount(_Layer, Covered, Parameters()));
			Assert.Equal(320, status.TotalTileCount);
			// Tiles with part of the box are written, tiles wholly inside it share one red default tile,
			// tiles beside it are left out.
			Assert.Equal(status.RenderedTileCount, Tiles().Length);
			Assert.Equal(status.MonotoneTileCount, DefaultedTiles().Count);
			Assert.True(status.RenderedTileCount > 0 && status.MonotoneTileCount > 0 && status.EmptyTileCount > 0);
			Assert.Equal(320, status.RenderedTileCount + status.MonotoneTileCount + status.EmptyTileCount);
			Assert.True(File.Exists(Path.Combine(_Directory, "_Default" + Color.Red.ToArgb() + ".png")));
			Assert.True(File.Exists(Path.Combine(_Directory, "1-16-5.png")));
			Assert.Contains("2-40-18,0", DefaultedTiles());
			Assert.False(File.Exists(Path.Combine(_Directory, "2-32-10.png")));
			Assert.True(Tileset.Exists(_Directory));
			Assert.Equal(new string[] { "started", "zoom level", "completed Red box" }, events.FindAll(delegate(string e) { return e != "interval"; }));
			Assert.Contains("interval", events);
			// The generator gives back the search limit it narrows for its own tile queries.
			Assert.Equal(_MaximumSearchResults, GeographicObject.MaximumSearchResults);
		}

		[Fact]
		public void AJobAbortedBeforeAnyTileKeepsItsProjectedEndTime()
		{
			TilesetGenerator generator = new TilesetGenerator(Parameters());
			generator.Abort();
			TilesetGenerationStatus status = Generate(generator, null, new List<string>());
			Assert.Equal(0, status.CompletedTileCount);
			Assert.Equal(status.EndTime, status.GetRevisedEndTime());
		}

		[Fact]
		public void TheGeneratedFolderOpensAsATilesetThatPaintsTheBox()
		{
			Generate(new TilesetGenerator(Parameters()), null, new List<string>());
			Tileset tiles = Tileset.Open(_Directory);
			try
			{
				using (MapHost host = new MapHost())
				{
					tiles.HideTileGrid();
					host.Map.Add(tiles);
					host.Map.ZoomTo(Covered);
					Assert.Equal(2, tiles.GetZoomLevel(RectangleF.FromLTRB(host.Map.ProjectedAt(0, 0).X, 0, host.Map.ProjectedAt(640, 0).X, 1)));
					// 38°N 5°E lies in a written edge tile, 10°N 5°E in a defaulted one, 10°N 34°E in an empty one.
					Point edge = host.Map.PixelAt(P(38, 5)), inside = host.Map.PixelAt(P(10, 5)), outside = host.Map.PixelAt(P(10, 34));
					MapHost.Until(delegate
					{
						Bitmap shown = host.Map.ToBitmap();
						return shown.GetPixel(edge.X, edge.Y).ToArgb() == Color.Red.ToArgb() && shown.GetPixel(inside.X, inside.Y).ToArgb() == Color.Red.ToArgb();
					});
					Assert.NotEqual(Color.Red.ToArgb(), host.Map.ToBitmap().GetPixel(outside.X, outside.Y).ToArgb());
				}
			}
			finally
			{
				tiles.Dispose();
			}
		}

		[Fact]
		public void TheTilesAreStillLoadedWhenADefaultImageIsGone()
		{
			Generate(new TilesetGenerator(Parameters()), null, new List<string>());
			File.Delete(Path.Combine(_Directory, "_Default" + Color.Red.ToArgb() + ".png"));
			using (Tileset tiles = Tileset.Open(_Directory))
			using (MapHost host = new MapHost())
			{
				tiles.HideTileGrid();
				host.Map.Add(tiles);
				host.Map.ZoomTo(Covered);
				// The loading thread passes the defaulted tile it cannot read and draws the written edge tile.
				Point edge = host.Map.PixelAt(P(38, 5)), inside = host.Map.PixelAt(P(10, 5));
				MapHost.Until(delegate { return host.Map.ToBitmap().GetPixel(edge.X, edge.Y).ToArgb() == Color.Red.ToArgb(); });
				Assert.NotEqual(Color.Red.ToArgb(), host.Map.ToBitmap().GetPixel(inside.X, inside.Y).ToArgb());
			}
		}

		[Fact]
		public void TheTilesAreStillLoadedWhenOtherTileFilesAreNoImages()
		{
			Generate(new TilesetGenerator(Parameters()), null, new List<string>());
			using (Tileset tiles = Tileset.Open(_Directory))
			using (MapHost host = new MapHost())
			{
				tiles.HideTileGrid();
				host.Map.ZoomTo(Covered);
				// Every written tile of level 2 but the edge tile at 38°N 5°E is spoilt.
				Point edge = host.Map.PixelAt(P(38, 5));
				Rectangle kept = tiles.GetTileCoordinates(2, new RectangleF(host.Map.ProjectedAt(edge.X, edge.Y), new SizeF(1e-3f, 1e-3f)));
				foreach (string file in Directory.GetFiles(_Directory, "2-*-*.png"))
					if (Path.GetFileName(file) != "2-" + kept.Left + "-" + kept.Top + ".png")
						File.WriteAllText(file, "no image");
				// The loading thread passes the tiles it cannot read and draws the edge tile.
				host.Map.Add(tiles);
				MapHost.Until(delegate { return host.Map.ToBitmap().GetPixel(edge.X, edge.Y).ToArgb() == Color.Red.ToArgb(); });
			}
		}

		[Fact]
		public void EmptyAndSingleColourTilesAreWrittenWhenTheParametersAskForThem()
		{
			TilesetGenerationParameters parameters = Parameters();
			parameters.AreEmptyTilesRendered = true;
			parameters.AreMonotoneTilesRendered = true;
			TilesetGenerationStatus status = Generate(new TilesetGenerator(parameters), null, new List<string>());
			Assert.Equal(320, Tiles().Length);
			Assert.Equal(320, status.RenderedTileCount);
			Assert.Empty(DefaultedTiles());
		}

		[Fact]
		public void TileCoordinatesCoverEveryTileTheExtentTouches()
		{
			// Within one tile of level 1 and one of level 2; across a level 2 tile boundary at 16.5.
			Assert.Equal(1 + 1, TilesetGenerator.GetProjectedTileCount(_Layer, Extent(16.1f, 5.1f, 16.4f, 5.4f), Parameters()));
			Assert.Equal(1 + 2, TilesetGenerator.GetProjectedTileCount(_Layer, Extent(16.1f, 5.1f, 16.6f, 5.4f), Parameters()));

			Generate(new TilesetGenerator(Parameters()), null, new List<string>());
			using (Tileset tiles = Tileset.Open(_Directory))
			{
				Assert.Equal(Rectangle.FromLTRB(32, 10, 48, 26), tiles.GetTileCoordinates(2, Covered));
				RectangleF tile = tiles.GetTileProjectedExtent(1, new Rectangle(16, 5, 1, 1));
				Assert.Equal(Extent(16, 5, 17, 6).Left, tile.Left, 0.01);
				Assert.Equal(Extent(16, 5, 17, 6).Bottom, tile.Bottom, 0.01);
				// Levels outside the tileset's range have no tiles.
				Assert.Equal(Rectangle.Empty, tiles.GetTileCoordinates(3, Covered));
			}
		}

		[Fact]
		public void AConfigurationWithoutAnExtentOrWithTilesWiderThanTheScreenIsRejected()
		{
			Assert.Throws<ArgumentOutOfRangeException>(() => TilesetGenerator.GetProjectedTileCount(_Layer, RectangleF.Empty, Parameters()));
			TilesetGenerationParameters parameters = Parameters();
			parameters.TileSize = TileSizes.Large;
			parameters.TargetResolution = TargetResolutions.SmartPhone;
			Assert.Throws<ArgumentOutOfRangeException>(() => TilesetGenerator.GetProjectedTileCount(_Layer, Covered, parameters));
			File.WriteAllText(Path.Combine(_Directory, "_Tileset Configuration.xml"),
				"<tileset><coverageExtent>0,0,1,1</coverageExtent><dataExtent>0,0,1,1</dataExtent><zoomLevelMinimum>40</zoomLevelMinimum></tileset>");
			Assert.Throws<ArgumentOutOfRangeException>(() => Tileset.Open(_Directory));
		}

		[Fact]
		public void ARejectedConfigurationCanBeWrittenAgainAndOpened()
		{
			Generate(new TilesetGenerator(Parameters()), null, new List<string>());
			string file = Path.Combine(_Directory, "_Tileset Configuration.xml"), saved = File.ReadAllText(file);
			File.WriteAllText(file, saved.Replace("<zoomLevelMinimum>1<", "<zoomLevelMinimum>40<"));
			Assert.Throws<ArgumentOutOfRangeException>(() => Tileset.Open(_Directory));
			// The rejected file is closed, so it can be set right at once.
			File.WriteAllText(file, saved);
			using (Tileset tiles = Tileset.Open(_Directory))
				Assert.Equal(1, tiles.MinimumZoomLevel);
		}

		[Fact]
		public void TheSavedConfigurationReadsBackAndAnAppendKeepsTheDefaultedTiles()
		{
			Generate(new TilesetGenerator(Parameters()), null, new List<string>());
			List<string> defaulted = DefaultedTiles();
			using (Tileset tiles = Tileset.Open(_Directory))
			{
				Assert.Equal(1, tiles.MinimumZoomLevel);
				Assert.Equal(2, tiles.ZoomLevelDepth);
				Assert.Equal(TileSizes.Small, tiles.TileSize);
				Assert.Equal(TargetResolutions.DesktopExtraLarge1280, tiles.TargetResolution);
				Assert.Equal(Covered, tiles.DataExtent);
				Assert.IsType(TorveLin.Projections.Projection.Default.GetType(), tiles.Projection);
			}

			// Appending a small blue box beside the red one keeps the red box's defaulted tiles, one line per
			// tile, sorted by zoom level, x and y.
			Layer blue = new Layer(new Polygon(new OutlinedFilledStyle(Pens.Black, new SolidBrush(Color.Blue)),
				new Position[] { P(10, 31), P(10, 35), P(0, 35), P(0, 31) }));
			Generate(new TilesetGenerator(Parameters()), blue, new List<string>());
			List<string> appended = DefaultedTiles();
			Assert.True(defaulted.TrueForAll(appended.Contains));
			Assert.Equal(appended.Count, new HashSet<string>(appended).Count);
			List<string> sorted = new List<string>(appended);
			sorted.Sort(delegate(string a, string b)
			{
				int[] p = Array.ConvertAll(a.Split(',')[0].Split('-'), int.Parse), q = Array.ConvertAll(b.Split(',')[0].Split('-'), int.Parse);
				return p[0] != q[0] ? p[0].CompareTo(q[0]) : p[1] != q[1] ? p[1].CompareTo(q[1]) : p[2].CompareTo(q[2]);
			});
			Assert.Equal(sorted, appended);
			using (Tileset tiles = Tileset.Open(_Directory))
				Assert.Equal(1, tiles.MinimumZoomLevel);
		}
	}
}
