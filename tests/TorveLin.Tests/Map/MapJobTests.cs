using System.Drawing;
using System.Windows.Forms;
using TorveLin.Drawing.Styles;
using TorveLin.Shapes;
using Xunit;

namespace TorveLin.Tests.Map
{
	[Collection("Map")]
	public class MapJobTests
	{
		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		[Fact]
		public void ShapesAddedToTheMapArePaintedThroughItsProjection()
		{
			using (MapHost host = new MapHost())
			{
				Polygon box = new Polygon(new OutlinedFilledStyle(Pens.Black, new SolidBrush(Color.Red)), P(10, -20), P(10, 0), P(0, 0), P(0, -20));
				host.Map.Add(box);
				host.Map.ZoomToFit();
				Bitmap bitmap = host.Map.ToBitmap();
				bitmap.Save("/tmp/h/map/shot1.png");
				host.Draw().Save("/tmp/h/map/shot1b.png");
				Point inside = host.Map.PixelAt(P(5, -10));
				Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(inside.X, inside.Y).ToArgb());
			}
		}
	}
}
