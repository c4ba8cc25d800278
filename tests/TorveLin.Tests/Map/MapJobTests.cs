using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TorveLin.Drawing.Styles;
using TorveLin.Gis;
using TorveLin.Projections;
using TorveLin.Shapes;
using TorveLin.Shapes.Decorations;
using Xunit;

namespace TorveLin.Tests.Map
{
	/// <summary>The jobs of the Map, each run as a caller would, with the map shown in a form.</summary>
	[Collection("Map")]
	public class MapJobTests
	{
		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		/// <summary>Red box of 20° × 10° whose centre (5°N, 10°W) is the centre of <see cref="MapHost.Show"/>'s view.</summary>
		internal static Polygon Box()
		{
			return new Polygon(new OutlinedFilledStyle(Pens.Black, new SolidBrush(Color.Red)), P(10, -20), P(10, 0), P(0, 0), P(0, -20));
		}

		static int Argb(Bitmap bitmap, Point pixel)
		{
			return bitmap.GetPixel(pixel.X, pixel.Y).ToArgb();
		}

		[Fact]
		public void LayersAndShapesArePaintedThroughTheMapsProjection()
		{
			// The shapes are added before the Map is put on the form and shown, as a plain caller does, and nothing
			// else is called: the control itself paints them, fitted to its first size.
			using (MapHost host = new MapHost(false))
			{
				Polygon box = Box();
				Layer layer = new Layer(
					new Line(new OutlinedStyle(new Pen(Color.Blue, 100)), P(-10, -30), P(-10, 10)),
					new Marker(new OutlinedFilledStyle(Pens.Black, new SolidBrush(Color.Lime)), P(20, 10), Distance.FromKilometers(300)));
				host.Show(box, layer);
				Bitmap bitmap = host.Draw();
				Assert.Equal(3, host.Map.Count);
				Assert.Equal(Color.Red.ToArgb(), Argb(bitmap, host.Map.PixelAt(P(5, -10))));
				Assert.Equal(Color.Blue.ToArgb(), Argb(bitmap, host.Map.PixelAt(P(-10, -10))));
				Assert.Equal(Color.Lime.ToArgb(), Argb(bitmap, host.Map.PixelAt(P(20, 10))));
				Assert.Equal(MapHost.Land.ToArgb(), Argb(bitmap, host.Map.PixelAt(P(20, -30))));
				// Plate Carrée: equal steps of longitude are equal steps of pixels.
				Assert.Equal(host.Map.PixelAt(P(0, 0)).X - host.Map.PixelAt(P(0, -10)).X, host.Map.PixelAt(P(0, -10)).X - host.Map.PixelAt(P(0, -20)).X, 1.0);
			}
		}

		[Fact]
		public void ACompassIsTurnedToTheNorthOfTheProjectionSetOnTheMap()
		{
			using (MapHost host = new MapHost())
			{
				host.Map.BackColor = MapHost.Land;
				host.Map.Add(new Compass(ContentAlignment.BottomLeft, CompassBearingOrigin.CenterCompass));
				host.Map.Add(new Compass(ContentAlignment.BottomRight, CompassBearingOrigin.CenterCompass));
				host.Map.Projection = new SansonFlamsteed();
				host.Map.ZoomTo(new GeographicRectangle(70, 60, 130, 30));
				MapHost.Pump(200);
				Bitmap bitmap = host.Draw();
				// The rose's four arms lie 90° apart from its turn; each rose's centre is 37 pixels in from its corner.
				foreach (Point centre in new Point[] { new Point(57, host.Map.Height - 37), new Point(host.Map.Width - 37, host.Map.Height - 37) })
				{
					double s = 0, c = 0;
					for (int degree = 0; degree < 360; degree++)
					{
						double a = degree * Math.PI / 180;
						if (bitmap.GetPixel(centre.X + (int)Math.Round(20 * Math.Cos(a)), centre.Y + (int)Math.Round(20 * Math.Sin(a))).ToArgb() != MapHost.Land.ToArgb())
						{
							s += Math.Sin(4 * a);
							c += Math.Cos(4 * a);
						}
					}
					Point north = host.Map.PixelAt(host.Map.PositionAt(centre).TranslateTo(0.0, Distance.FromKilometers(100)));
					double expected = Math.Atan2(north.Y - centre.Y, north.X - centre.X) * 180 / Math.PI;
					Assert.True(Math.Abs(expected + 90) > 10, "north leans on this projection");
					Assert.Equal(0, Math.IEEERemainder(Math.Atan2(s, c) * 45 / Math.PI - expected, 90), 3.0);
				}
			}
		}

		[Fact]
		public void ARotatedMapIsPointedAtClickedAndDraggedWhereItIsDrawn()
		{
			using (MapHost host = new MapHost())
			{
				Polygon east = new Polygon(new OutlinedFilledStyle(Pens.Black, new SolidBrush(Color.Orange)), P(12, 8), P(12, 12), P(8, 12), P(8, 8));
				host.Show(east);
				host.Map.Rotation = new Angle(30);
				MapHost.Pump(200);
				Point pixel = host.Map.PixelAt(P(10, 10));
				Assert.Equal(Color.Orange.ToArgb(), Argb(host.Draw(), pixel));
				host.Drag(MouseButtons.Left, pixel.X, pixel.Y, pixel.X - 50, pixel.Y + 30);
				Assert.Equal(new Point(pixel.X - 50, pixel.Y + 30), host.Map.PixelAt(P(10, 10)));
				host.Mouse("OnMouseDoubleClick", MouseButtons.Middle, pixel.X - 50, pixel.Y + 30);
				Assert.Equal(new Point(320, 240), host.Map.PixelAt(P(10, 10)));
			}
		}

		[Fact]
		public void TheMouseZoomsWithTheWheelAndDoubleClicksAndPansByDragging()
		{
			using (MapHost host = new MapHost())
			{
				host.Show(Box());
				Point before = host.Map.PixelAt(P(10, -20));
				host.Drag(MouseButtons.Left, 300, 200, 350, 230);
				Assert.Equal(new Point(before.X + 50, before.Y + 30), host.Map.PixelAt(P(10, -20)));

				int width = host.BoxWidth();
				host.Mouse("OnMouseWheel", MouseButtons.None, 320, 240, 120);
				Assert.Equal(width / 0.8, host.BoxWidth(), 2.0);
				host.Mouse("OnMouseWheel", MouseButtons.None, 320, 240, -120);
				host.Mouse("OnMouseDoubleClick", MouseButtons.Right, 320, 240);
				Assert.True(host.BoxWidth() < width);
				host.Mouse("OnMouseDoubleClick", MouseButtons.Left, 320, 240);
				Assert.True(host.BoxWidth() > width * 0.9);
			}
		}

		[Fact]
		public void ChangingTheExtentInCodeRaisesCurrentProjectedExtentChanged()
		{
			using (MapHost host = new MapHost())
			{
				host.Show(Box());
				CurrentProjectedExtentChangedEventArgs raised = null;
				host.Map.CurrentProjectedExtentChanged += delegate(object sender, CurrentProjectedExtentChangedEventArgs e) { raised = e; };
				host.Map.ZoomTo(Box());
				Assert.NotNull(raised);
				// The box now fills the width of the map; the old view was wider around the same centre.
				Assert.Equal(640, host.BoxWidth(), 1.0);
				Assert.True(raised.PreviousProjectedExtent.Contains(raised.CurrentProjectedExtent));
				Assert.Equal(host.Map.PixelAt(P(5, -10)), new Point(320, 240));
			}
		}

		[Fact]
		public void ShapesAreSelectedByDraggingARectangleAndByClicking()
		{
			using (MapHost host = new MapHost())
			{
				// No land here, whose search would find it under the click: a margin lets the view pass the shapes.
				Polygon box = Box();
				Polygon east = new Polygon(new OutlinedFilledStyle(Pens.Black, new SolidBrush(Color.Orange)), P(10, 10), P(10, 15), P(5, 15), P(5, 10));
				host.Map.GeographicMargin = Distance.FromKilometers(5000);
				host.Map.Add(box);
				host.Map.Add(east);
				host.Map.ZoomTo(new GeographicRectangle(-40, 30, 20, -20));
				int completed = 0;
				host.Map.SelectComplete += delegate { completed++; };
				// The right button drags a rectangle around the box (and around half of the other shape).
				Point a = host.Map.PixelAt(P(12, -22)), b = host.Map.PixelAt(P(-2, 12));
				host.Drag(MouseButtons.Right, a.X, a.Y, b.X, b.Y);
				Assert.Equal(1, completed);
				Assert.Equal(new GeographicObject[] { box }, host.Map.Selection.Items);

				host.Map.Selection.Clear();
				host.Map.Selection.SelectionShape = SelectionShape.Object;
				Point c = host.Map.PixelAt(P(7, 12));
				host.Mouse("OnMouseDown", MouseButtons.Right, c.X, c.Y);
				host.Mouse("OnMouseUp", MouseButtons.Right, c.X, c.Y);
				Assert.Equal(new GeographicObject[] { east }, host.Map.Selection.Items);
			}
		}

		[Fact]
		public void ATilesetAndALogoAreShownOnTheMap()
		{
			string directory = Path.Combine(Path.GetTempPath(), "torvelin-map-" + Guid.NewGuid().ToString("N"));
			Tileset tiles = null;
			try
			{
				WriteTileset(directory);
				using (MapHost host = new MapHost())
				{
					tiles = new Tileset(directory);
					tiles.HideTileGrid();
					Bitmap logo = new Bitmap(40, 20);
					using (Graphics g = Graphics.FromImage(logo))
						g.Clear(Color.Blue);
					host.Map.Add(tiles);
					host.Map.Add(new Logo(logo, ContentAlignment.TopLeft));
					host.Map.Add(Box());
					Assert.Equal(ZoomModes.FixedZoomLevel, host.Map.ZoomMode);
					// Zoom level 2 of tiles of 128 pixels for a 240 pixel screen: tiles of 48° from 180°W, 90°N.
					// The tiles load on their own threads: wait, bounded, until both of the tiles checked are drawn.
					Bitmap bitmap = null;
					MapHost.Until(delegate { bitmap = host.Draw(); return bitmap.GetPixel(600, 400).ToArgb() == Color.Green.ToArgb() && Argb(bitmap, host.Map.PixelAt(P(20, 20))) == Color.Yellow.ToArgb(); });
					Assert.Equal(Color.Red.ToArgb(), Argb(bitmap, host.Map.PixelAt(P(5, -10))));
					Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(20, 20).ToArgb());
				}
			}
			finally
			{
				if (tiles != null)
					tiles.Dispose();
				Directory.Delete(directory, true);
			}
		}

		/// <summary>A tileset of zoom levels 2 and 3 over the whole world, in green and yellow squares.</summary>
		internal static void WriteTileset(string directory)
		{
			Directory.CreateDirectory(directory);
			RectangleF world = Projection.Default.MaximumProjectedExtent;
			string extent = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", world.Left, world.Top, world.Right, world.Bottom);
			File.WriteAllText(Path.Combine(directory, "_Tileset Configuration.xml"),
				"<tileset><earliestTile>2000-01-01T00:00:00</earliestTile><coverageExtent>" + extent + "</coverageExtent><dataExtent>" + extent +
				"</dataExtent><targetResolution>240</targetResolution><tileSize>128</tileSize><zoomLevelMinimum>2</zoomLevelMinimum>" +
				"<zoomLevelDepth>2</zoomLevelDepth></tileset>");
			for (int zoom = 2; zoom <= 3; zoom++)
				for (int x = 0; x < 8 << (zoom - 2); x++)
					for (int y = 0; y < 4 << (zoom - 2); y++)
						using (Bitmap tile = new Bitmap(128, 128))
						{
							using (Graphics g = Graphics.FromImage(tile))
								g.Clear((x + y) % 2 == 0 ? Color.Green : Color.Yellow);
							tile.Save(Path.Combine(directory, zoom + "-" + x + "-" + y + ".png"), ImageFormat.Png);
						}
		}

		[Fact]
		public void TheMapsShapesAreSavedAsGmlAndLoadBack()
		{
			string file = Path.Combine(Path.GetTempPath(), "torvelin-map-" + Guid.NewGuid().ToString("N") + ".gml");
			try
			{
				using (MapHost host = new MapHost())
				{
					host.Show(Box());
					host.Map.Save(file);
				}
				string gml = null;
				MapHost.Until(delegate
				{
					try { gml = File.ReadAllText(file); }
					catch (IOException) { }
					return gml != null && gml.EndsWith("</torvelin:map>");
				});
				Assert.Contains("-20 10 0 10 0 0 -20 0", gml);
				using (MapHost host = new MapHost())
				{
					host.Map.Load(file);
					host.Map.ZoomToFit();
					Bitmap bitmap = host.Map.ToBitmap();
					Assert.Equal(8, host.Map.PointCount);
					// Both polygons come back in the default style: the box is darker where it lies over the land.
					Color land = bitmap.GetPixel(host.Map.PixelAt(P(20, 20)).X, host.Map.PixelAt(P(20, 20)).Y);
					Color box = bitmap.GetPixel(host.Map.PixelAt(P(5, -10)).X, host.Map.PixelAt(P(5, -10)).Y);
					Assert.True(land.GetBrightness() < 1 && box.GetBrightness() < land.GetBrightness());
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void TheMapIsExportedToABitmapAndPrintedOnAPage()
		{
			using (MapHost host = new MapHost())
			{
				host.Show(Box());
				Bitmap bitmap = host.Map.ToBitmap();
				Assert.Equal(new Size(640, 480), bitmap.Size);
				Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(320, 240).ToArgb());

				// No printer here: the print-page handler draws on a letter-sized bitmap, the view stretched to its shape.
				Bitmap page = new Bitmap(850, 1100);
				using (Graphics g = Graphics.FromImage(page))
				{
					g.Clear(Color.Gray);
					PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
					typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host.Map.PrintDocument, new object[] { e });
				}
				Assert.Equal(Color.Red.ToArgb(), page.GetPixel(425, 550).ToArgb());
				Assert.Equal(MapHost.Land.ToArgb(), page.GetPixel(425, 1050).ToArgb());
				// The box keeps its shape: twice as wide as high.
				int left = 425, right = 425;
				while (page.GetPixel(left - 1, 550).ToArgb() == Color.Red.ToArgb()) left--;
				while (page.GetPixel(right + 1, 550).ToArgb() == Color.Red.ToArgb()) right++;
				int top = 550, bottom = 550;
				while (page.GetPixel(425, top - 1).ToArgb() == Color.Red.ToArgb()) top--;
				while (page.GetPixel(425, bottom + 1).ToArgb() == Color.Red.ToArgb()) bottom++;
				Assert.Equal(2.0, (right - left) / (double)(bottom - top), 0.05);
			}
		}
	}
}
