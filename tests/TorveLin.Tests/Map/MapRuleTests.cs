/*
 * Checks the Map's view arithmetic and mouse actions on a shown 640 × 480 map from MapHost, mostly
 * with the red box over the land. Each test measures the view by where fixed positions fall in
 * pixels, or through the Extents recorder. The class joins the Map collection, so its tests run
 * one at a time and may change the static Selection.MaximumSelectedItems.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TorveLin.Gis;
using TorveLin.Shapes;
using TorveLin.Shapes.Decorations;
using Xunit;

namespace TorveLin.Tests.Map
{
	/// <summary>The rules of the Map's extent and zoom arithmetic and of its mouse actions.</summary>
	[Collection("Map")]
	public class MapRuleTests
	{
		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		/// <summary>Records each extent change of the map.</summary>
		sealed class Extents
		{
			/// <summary>
			/// Last stays null until the first change, so WidthRatio may only be read after one.
			/// </summary>
			public CurrentProjectedExtentChangedEventArgs Last;
			public int Count;

			public Extents(TorveLin.Gis.Map map)
			{
				map.CurrentProjectedExtentChanged += delegate(object sender, CurrentProjectedExtentChangedEventArgs e) { Last = e; Count++; };
			}

			public double WidthRatio
			{
				// Below 1 the view narrowed: 0.8 means a fifth fewer projected units across.
				get { return Last.CurrentProjectedExtent.Width / Last.PreviousProjectedExtent.Width; }
			}
		}

		static PointF Center(RectangleF r)
		{
			return new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
		}

		[Fact]
		public void ZoomInNarrowsTheViewByTwiceTheZoomPercentAndOnlyPercentModeUndoesIt()
		{
			using (MapHost host = new MapHost())
			{
				host.Show(MapJobTests.Box());
				Extents extents = new Extents(host.Map);
				host.Map.ZoomIn();
				// The default zoom takes 10% off each side: 1 − 2 × 0.1 = 0.8, and the centre
				// stays within half a projected unit.
				Assert.Equal(0.8, extents.WidthRatio, 0.001);
				Assert.Equal(Center(extents.Last.PreviousProjectedExtent).X, Center(extents.Last.CurrentProjectedExtent).X, 0.5);
				host.Map.ZoomOut();
				// ZoomOut widens by 1 + 2 × 0.1 = 1.2, so in then out leaves 0.96 of the width.
				Assert.Equal(1.2, extents.WidthRatio, 0.001);

				host.Map.ZoomMode = ZoomModes.PercentZoomLevel;
				host.Map.ZoomPercent = new Percent(0.25f);
				host.Map.ZoomIn();
				// With 25%, zoom in gives 1 − 2 × 0.25 = 0.5, and zoom out gives its inverse, 2,
				// which restores the width.
				Assert.Equal(0.5, extents.WidthRatio, 0.001);
				host.Map.ZoomOut();
				Assert.Equal(2, extents.WidthRatio, 0.001);
			}
		}

		[Fact]
		public void TheViewStaysWithinTheShapes()
		{
			using (MapHost host = new MapHost())
			{
				host.Show(MapJobTests.Box());
				Extents extents = new Extents(host.Map);
				// Zooming far out shows the land (100° × 80°), widened to the map's shape, and no more.
				host.Map.Zoom(new Percent(0.9f));
				// The land's 80° over 480 pixels is 6 pixels a degree. Its 100° then take 600
				// pixels, centred with 20 spare on each side.
				Assert.Equal(new Point(20, 0), host.Map.PixelAt(P(40, -60)));
				Assert.Equal(new Point(620, 480), host.Map.PixelAt(P(-40, 40)));
				// Panning stops at the west edge of that view (20 pixels, 25 once zoomed in), and no change is
				// raised once there.
				host.Map.ZoomIn();
				for (int i = 0; i < 5; i++)
					host.Map.PanLeft();
				// Zooming in by 0.8 scales pixels by 1.25, so the 20-pixel edge becomes 25.
				Assert.Equal(25, host.Map.PixelAt(P(0, -60)).X, 1.0);
				int count = extents.Count;
				host.Map.PanLeft();
				// At the edge, PanLeft changes nothing and raises no event.
				Assert.Equal(count, extents.Count);
			}
		}

		[Fact]
		public void PanningMovesByThePanPercentOfTheDiagonalOrByADistanceAndTheKeysPan()
		{
			using (MapHost host = new MapHost())
			{
				host.Show(MapJobTests.Box());
				Point start = host.Map.PixelAt(P(5, -10));
				// 15% of the 800 pixel diagonal of 640 × 480.
				host.Map.PanRight();
				// Panning the view right by 120 pixels moves the shape left by as much.
				Assert.Equal(start.X - 120, host.Map.PixelAt(P(5, -10)).X, 1.0);
				host.Key(Keys.Left);
				Assert.Equal(start, host.Map.PixelAt(P(5, -10)));
				host.Key(Keys.Down);
				// Down moves the view south, so the shape rises 120 pixels.
				Assert.Equal(start.Y - 120, host.Map.PixelAt(P(5, -10)).Y, 1.0);
				Position back = host.Map.PositionAt(host.Map.PixelAt(P(5, -10)));
				Assert.Equal(5, back.Latitude.DecimalDegrees, 0.2);
				Assert.Equal(-10, back.Longitude.DecimalDegrees, 0.2);
				// A pan by a distance moves the centre that far.
				Position centre = host.Map.PositionAt(320, 240);
				host.Map.PanRight(Distance.FromKilometers(1000));
				Assert.Equal(1000, centre.DistanceTo(host.Map.PositionAt(320, 240)).ToKilometers().Value, 10.0);
				// A pan by a pixel displacement moves the view that many pixels.
				start = host.Map.PixelAt(P(5, -10));
				// The point is the view's displacement: the shape moves the opposite way, 30 right
				// and 20 up.
				host.Map.Pan(new Point(-30, 20));
				Assert.Equal(start.X + 30, host.Map.PixelAt(P(5, -10)).X, 1.0);
				Assert.Equal(start.Y - 20, host.Map.PixelAt(P(5, -10)).Y, 1.0);
			}
		}

		[Fact]
		public void WithATilesetTheViewSnapsToItsZoomLevels()
		{
			string directory = Path.Combine(Path.GetTempPath(), "torvelin-map-" + Guid.NewGuid().ToString("N"));
			Tileset tiles = null;
			try
			{
				MapJobTests.WriteTileset(directory);
				using (MapHost host = new MapHost())
				{
					tiles = new Tileset(directory);
					host.Map.Add(tiles);
					Extents extents = new Extents(host.Map);
					// The written configuration's minimum 2 and depth 2 give levels 2 to 3.
					Assert.Equal(2, host.Map.MinimumZoomLevel);
					Assert.Equal(3, host.Map.MaximumZoomLevel);
					// Level 2 shows a quarter of the world's width; each level in halves it.
					Assert.Equal(host.Map.PixelAt(P(0, 45)).X - host.Map.PixelAt(P(0, -45)).X, 640, 1.0);
					host.Map.ZoomIn();
					Assert.Equal(0.5, extents.WidthRatio, 0.001);
					int count = extents.Count;
					host.Map.ZoomIn();
					// Level 3 is the last, so a further ZoomIn raises no change.
					Assert.Equal(count, extents.Count);
					host.Map.ZoomOut();
					Assert.Equal(2, extents.WidthRatio, 0.001);
				}
			}
			finally
			{
				// tiles stays null if writing or opening the tileset threw, so only a created
				// tileset is disposed.
				if (tiles != null)
					tiles.Dispose();
				Directory.Delete(directory, true);
			}
		}

		[Fact]
		public void DraggingPansOnlyWithThePanActionAndShowsTheMoveCursorMeanwhile()
		{
			using (MapHost host = new MapHost())
			{
				host.Show(MapJobTests.Box());
				Point start = host.Map.PixelAt(P(5, -10));
				host.Mouse("OnMouseDown", MouseButtons.Left, 300, 200);
				// The cursor shows NoMove2D while the left button is down and returns to Cross on
				// release.
				Assert.Equal(Cursors.NoMove2D, host.Map.Cursor);
				host.Mouse("OnMouseMove", MouseButtons.Left, 280, 210);
				host.Mouse("OnMouseUp", MouseButtons.Left, 280, 210);
				Assert.Equal(Cursors.Cross, host.Map.Cursor);
				// The shape follows the mouse exactly: down at (300, 200) and up at (280, 210) is
				// a move of −20, +10.
				Assert.Equal(new Point(start.X - 20, start.Y + 10), host.Map.PixelAt(P(5, -10)));

				host.Map.LeftMouseDragAction = MouseDragAction.None;
				host.Drag(MouseButtons.Left, 300, 200, 350, 230);
				Assert.Equal(new Point(start.X - 20, start.Y + 10), host.Map.PixelAt(P(5, -10)));
			}
		}

		[Fact]
		public void TheWheelAndDoubleClickDoWhatTheirActionsSay()
		{
			using (MapHost host = new MapHost())
			{
				host.Show(MapJobTests.Box());
				Point start = host.Map.PixelAt(P(5, -10));
				host.Map.MouseWheelAction = MouseWheelAction.PanNorthSouth;
				// Under PanNorthSouth, a wheel step of −120 pans the view south, as the Down key
				// does, raising the shape 120 pixels.
				host.Mouse("OnMouseWheel", MouseButtons.None, 320, 240, -120);
				Assert.Equal(start.Y - 120, host.Map.PixelAt(P(5, -10)).Y, 1.0);
				host.Map.MouseWheelAction = MouseWheelAction.None;
				host.Mouse("OnMouseWheel", MouseButtons.None, 320, 240, 120);
				Assert.Equal(start.Y - 120, host.Map.PixelAt(P(5, -10)).Y, 1.0);

				// The middle button recentres on the clicked point; a None action does nothing.
				Point box = host.Map.PixelAt(P(5, -10));
				host.Mouse("OnMouseDoubleClick", MouseButtons.Middle, box.X, box.Y);
				Assert.Equal(new Point(320, 240), host.Map.PixelAt(P(5, -10)));
				host.Map.LeftMouseDoubleClickAction = MouseDoubleClickAction.None;
				host.Mouse("OnMouseDoubleClick", MouseButtons.Left, 100, 100);
				Assert.Equal(new Point(320, 240), host.Map.PixelAt(P(5, -10)));
			}
		}

		[Fact]
		public void SelectingAListStopsAtTheMaximumOfSelectedItems()
		{
			int maximum = Selection.MaximumSelectedItems;
			// MaximumSelectedItems is static and shared by every map, so finally restores it for
			// the tests that follow.
			Selection.MaximumSelectedItems = 1;
			try
			{
				using (MapHost host = new MapHost())
				{
					host.Map.Selection.Select(new GeographicObject[] { MapJobTests.Box(), MapJobTests.Box() });
					Assert.Single(host.Map.Selection.Items);
				}
			}
			finally
			{
				Selection.MaximumSelectedItems = maximum;
			}
		}

		[Fact]
		public void AHandledSelectionSelectsNothingAndAClickInsideASelectionZoomsToIt()
		{
			using (MapHost host = new MapHost())
			{
				host.Show(MapJobTests.Box());
				bool handled = true;
				// Marking the event handled keeps the dragged rectangle as a selection shape but
				// selects no items.
				host.Map.SelectComplete += delegate(object sender, SelectionEventArgs e) { e.IsHandled = handled; };
				Point a = host.Map.PixelAt(P(12, -22)), b = host.Map.PixelAt(P(-2, 2));
				host.Drag(MouseButtons.Right, a.X, a.Y, b.X, b.Y);
				Assert.Empty(host.Map.Selection.Items);
				Assert.Equal(1, host.Map.Selection.SelectionShapes.Count);

				// The selection drawn shows the zoom cursor over it; a right click inside zooms to it and clears it.
				Point inside = host.Map.PixelAt(P(5, -10));
				int width = host.BoxWidth();
				host.Mouse("OnMouseDown", MouseButtons.Right, inside.X, inside.Y);
				host.Mouse("OnMouseUp", MouseButtons.Right, inside.X, inside.Y);
				Assert.True(host.Map.Selection.IsEmpty);
				// Zooming to the selection fits its pixel width, b.X − a.X, into the 640-pixel
				// map, so the box's width grows by 640 / (b.X − a.X).
				Assert.Equal(width * 640 / (b.X - a.X), host.BoxWidth(), 2.0);
			}
		}
	}
}
