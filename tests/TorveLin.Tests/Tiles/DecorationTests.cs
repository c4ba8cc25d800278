using System;
using System.Drawing;
using System.IO;
using System.Linq;
using TorveLin.Shapes.Decorations;
using TorveLin.Tests.Map;
using Xunit;

namespace TorveLin.Tests.Tiles
{
	[Collection("Map")]
	public class DecorationTests
	{
		static bool Near(Color color, Color expected)
		{
			return Math.Abs(color.R - expected.R) < 40 && Math.Abs(color.G - expected.G) < 40 && Math.Abs(color.B - expected.B) < 40;
		}

		[Fact]
		public void EachDecorationIsPaintedAtItsAlignment()
		{
			MemoryStream loading = new MemoryStream(new byte[1000]), monitored = new MemoryStream(new byte[1000]);
			loading.Position = 250;
			monitored.Position = 750;
			using (MapHost host = new MapHost())
			{
				Bitmap image = new Bitmap(40, 20);
				using (Graphics g = Graphics.FromImage(image))
					g.Clear(Color.Blue);
				host.Map.Add(new Logo(image, ContentAlignment.BottomCenter));
				host.Map.Add(new Compass(ContentAlignment.TopRight, CompassBearingOrigin.CenterCompass));
				host.Map.Add(new Compass(ContentAlignment.MiddleLeft, CompassBearingOrigin.CenterScreen));
				ProgressIndicator progress = new ProgressIndicator(100);
				progress.Value = 40;
				host.Map.Add(progress);
				StreamProgressBar bar = new StreamProgressBar(loading, new SizeF(150, 20), ContentAlignment.BottomLeft, Color.White, Color.Green, Color.Black, Color.Black, ProgressIndicator.DefaultFont);
				host.Map.Add(bar);
				StreamMonitor.Current.Add(monitored);
				host.Map.Add(StreamMonitor.Current);
				try
				{
					// Far from the pole's meridian the compasses still point straight up, as the meridians run.
					host.Map.ZoomTo(new GeographicRectangle(0, 40, 80, -20));
					// The stream bars take their values on their refresh timers' first ticks, late on a busy machine.
					Bitmap map = null;
					MapHost.Until(() => bar.Value == 250 && Near((map = host.Map.ToBitmap()).GetPixel(590, 470), ProgressIndicator.DefaultFillColor));
					// The logo keeps 10 pixels from the bottom, centred: (300, 450) to (340, 470).
					Assert.Equal(Color.Blue.ToArgb(), map.GetPixel(301, 469).ToArgb());
					Assert.NotEqual(Color.Blue.ToArgb(), map.GetPixel(320, 472).ToArgb());
					// The compass turns about its centre, where its quadrants meet, 47 pixels in from its corner (556, 10).
					Assert.NotEqual(Color.White.ToArgb(), map.GetPixel(603, 57).ToArgb());
					Assert.Equal(Color.White.ToArgb(), map.GetPixel(540, 57).ToArgb());
					// Their north arms, 30 pixels up from their centres: (603, 57), and (57, 250) at the middle left.
					Assert.NotEqual(Color.White.ToArgb(), map.GetPixel(603, 27).ToArgb());
					Assert.NotEqual(Color.White.ToArgb(), map.GetPixel(57, 220).ToArgb());
					// 150 × 20 bars: the indicator at the top centre filled to 40 %, the stream's bar at the
					// bottom left filled to 25 %, the monitored stream's bar 4 pixels in from the bottom right at 75 %.
					Assert.True(Near(map.GetPixel(290, 15), ProgressIndicator.DefaultFillColor));
					Assert.False(Near(map.GetPixel(350, 15), ProgressIndicator.DefaultFillColor));
					Assert.Equal(Color.Green.ToArgb(), map.GetPixel(30, 475).ToArgb());
					Assert.Equal(Color.White.ToArgb(), map.GetPixel(45, 475).ToArgb());
					Assert.True(Near(map.GetPixel(590, 470), ProgressIndicator.DefaultFillColor));
					Assert.False(Near(map.GetPixel(625, 470), ProgressIndicator.DefaultFillColor));
				}
				finally
				{
					StreamMonitor.Current.Remove(monitored);
					bar.Dispose();
				}
			}
		}

		[Fact]
		public void ACompassAloneIsPaintedInItsCornerAfterAZoomAndAPan()
		{
			using (MapHost host = new MapHost())
			{
				host.Map.Add(new Compass());
				host.Map.ZoomTo(new GeographicRectangle(0, 40, 80, -20));
				// Its centre, where the quadrants meet, is 47 pixels in from its corner (556, 10).
				Assert.NotEqual(Color.White.ToArgb(), host.Map.ToBitmap().GetPixel(603, 57).ToArgb());
				host.Drag(System.Windows.Forms.MouseButtons.Left, 300, 300, 200, 250);
				Assert.NotEqual(Color.White.ToArgb(), host.Draw().GetPixel(603, 57).ToArgb());
			}
		}

		[Fact]
		public void AProgressIndicatorFillsFromItsMinimum()
		{
			using (MapHost host = new MapHost())
			{
				ProgressIndicator progress = new ProgressIndicator(50, 150, new SizeF(100, 20), ContentAlignment.TopLeft, Color.White, Color.Green, Color.Black, Color.Black, ProgressIndicator.DefaultFont);
				host.Map.Add(progress);
				// Until its value is set it shows its minimum, 0 %, not -50: nothing is written past the first digit.
				Bitmap start = host.Map.ToBitmap();
				Assert.DoesNotContain(Enumerable.Range(0, 30 * 14), i => start.GetPixel(16 + i % 30, 3 + i / 30).GetBrightness() < 0.3);
				progress.IsPercentageDisplayed = false;
				progress.Value = 100;
				Bitmap map = host.Map.ToBitmap();
				Assert.Equal(Color.Green.ToArgb(), map.GetPixel(45, 10).ToArgb());
				Assert.Equal(Color.White.ToArgb(), map.GetPixel(55, 10).ToArgb());
			}
		}

		[Fact]
		public void AProgressValueOutsideItsRangeIsRejected()
		{
			ProgressIndicator progress = new ProgressIndicator(100);
			Assert.Throws<ArgumentOutOfRangeException>(() => progress.Value = 101);
			progress.Value = 100;
			Assert.Equal(100, progress.Value);
		}
	}
}
