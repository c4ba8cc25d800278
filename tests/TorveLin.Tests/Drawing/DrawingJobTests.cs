/*
 * Paints the basic shapes and their labeled forms onto Canvas bitmaps, then checks the result by
 * sampling the pixel colour at a position or counting pixels of one colour in a lat/long box.
 * Further tests cover polygon area closure and searching a layer of lines. Pixels are read inside
 * each using block, because disposing the canvas disposes its graphics context.
 */
using System.Collections.Generic;
using System.Drawing;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;
using TorveLin.Shapes;
using Xunit;

namespace TorveLin.Tests.Drawing
{
	public class DrawingJobTests
	{
		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		[Fact]
		public void ShapesOfALayerAppearOnTheBitmap()
		{
			// Pens and fonts are sized in projected units: one degree is 10 pixels on this canvas.
			float degree = Projection.Default.ToPointF(P(0, 1)).X;
			// The font is three degrees high in projected units, so each label spans several
			// degrees and leaves enough black pixels for the counts below.
			TextStyle text = new TextStyle(new Font(FontFamily.GenericSansSerif, degree * 3, FontStyle.Bold), new SolidBrush(Color.Black),
				LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
			Pen blue = new Pen(Color.Blue, degree / 2);
			// The shapes sit in separate cells of the 40 by 20 degree canvas. The plain polygon,
			// line and marker lie at longitudes -19 to -5, and their labeled twins at 1 to 18, so
			// each check below reads a single shape.
			Layer layer = new Layer(
				new Polygon(new OutlinedFilledStyle(Pens.Black, new SolidBrush(Color.Red)), P(8, -18), P(8, -12), P(2, -12), P(2, -18)),
				new Line(new OutlinedStyle(blue), P(-5, -19), P(-5, -11)),
				new Marker(new OutlinedFilledStyle(Pens.Black, new SolidBrush(Color.Lime)), P(5, -5), Distance.FromKilometers(100)),
				new LabeledPolygon("HH", text, new OutlinedFilledStyle(Pens.Black, new SolidBrush(Color.Yellow)), P(9, 1), P(9, 9), P(1, 9), P(1, 1)),
				new LabeledLine("HH", text, new OutlinedStyle(blue), P(-5, 1), P(-5, 9)),
				new LabeledMarker("HH", text, new OutlinedFilledStyle(Pens.Black, new SolidBrush(Color.Lime)), P(5, 15), Distance.FromKilometers(100)));
			using (Canvas canvas = new Canvas(Projection.Default, new GeographicRectangle(-20, 10, 20, -10), 400, 200))
			{
				canvas.Paint(layer);
				Assert.Equal(Color.Red.ToArgb(), canvas.At(P(5, -15)).ToArgb());
				Assert.Equal(Color.Blue.ToArgb(), canvas.At(P(-5, -15)).ToArgb());
				Assert.Equal(Color.Lime.ToArgb(), canvas.At(P(5, -5)).ToArgb());
				Assert.True(Canvas.IsWhite(canvas.At(P(-5, -5))));
				// The labeled polygon is filled with its label inside; the line and marker carry theirs too.
				Assert.True(canvas.Count(Color.Yellow, P(9, 1), P(1, 9)) > 1000);
				// Each count box must name its north-west corner first: Count loops from that
				// corner's pixel up to the other's and returns 0 when they are reversed. The box
				// of latitude 3 to 7, longitude 3 to 7 stays clear of the polygon's black outline
				// at 1 and 9, so its black pixels come from the label.
				Assert.True(canvas.Count(Color.Black, P(7, 3), P(3, 7)) > 100);
				// This box covers latitude -8 to -2 and longitude 1 to 9, around the labeled line
				// at latitude -5.
				Assert.True(canvas.Count(Color.Black, P(-2, 1), P(-8, 9)) > 100);
				Assert.True(canvas.Count(Color.Black, P(7, 12), P(3, 18)) > 100);
				// This box covers latitude -9 to -1 and longitude 11 to 19, an empty cell between
				// the labeled line and the labeled marker, so no label may reach into it.
				Assert.Equal(0, canvas.Count(Color.Black, P(-1, 11), P(-9, 19)));
			}
		}

		[Fact]
		public void ALabeledLineAndPolygonMadePlainlyPaintTheirTextInTheDefaultStyle()
		{
			// Shapes are built empty, with points and text added afterwards. The polygon gets only
			// three points. The test passes if painting throws nothing, since Canvas.Paint
			// rethrows the inner exception of the reflected call.
			LabeledLine line = new LabeledLine();
			line.Add(P(-5, 1));
			line.Add(P(-5, 9));
			line.Text = "HH";
			LabeledPolygon polygon = new LabeledPolygon(Projection.Default);
			polygon.Add(P(9, 1));
			polygon.Add(P(9, 9));
			polygon.Add(P(1, 9));
			polygon.Text = "HH";
			using (Canvas canvas = new Canvas(400, 200))
			{
				canvas.Paint(line);
				canvas.Paint(polygon);
			}
		}

		[Fact]
		public void APolygonClosedByRepeatingItsFirstPointHasTheSameArea()
		{
			Polygon open = new Polygon(P(0, 0), P(0, 2), P(2, 2), P(2, 0));
			Polygon closed = new Polygon(P(0, 0), P(0, 2), P(2, 2), P(2, 0), P(0, 0));
			// The ratio of the two areas is 1 to six decimal places, so repeating the first point
			// adds no area.
			Assert.Equal(1, closed.Area.ToUnitType(AreaUnit.SquareMeter).Value / open.Area.ToUnitType(AreaUnit.SquareMeter).Value, 6);
		}

		[Fact]
		public void AnArcFromNinetyToOneHundredEightyDegreesCoversOneQuarterOfItsCircle()
		{
			// The arc has a 500 km radius around the origin, with a pen half a degree wide.
			Arc arc = new Arc(new OutlinedStyle(new Pen(Color.Blue, Projection.Default.ToPointF(P(0, 1)).X / 2)), P(0, 0),
				Distance.FromKilometers(500), new Azimuth(90), new Azimuth(180));
			using (Canvas canvas = new Canvas(200, 200))
			{
				canvas.Paint(arc);
				int quarters = 0;
				// The four boxes are the 10-degree quadrants around the origin. Exactly one of
				// them may hold blue pixels.
				foreach (Position[] box in new[] { new[] { P(10, -10), P(0, 0) }, new[] { P(10, 0), P(0, 10) }, new[] { P(0, -10), P(-10, 0) }, new[] { P(0, 0), P(-10, 10) } })
					if (canvas.Count(Color.Blue, box[0], box[1]) > 0)
						quarters++;
				Assert.Equal(1, quarters);
			}
		}

		[Fact]
		public void ALayerOfALevelLineIsPaintedAndFindsItAtAPointOnIt()
		{
			// This is a horizontal line at latitude -5 from longitude -9 to -1.
			Line road = new Line(new OutlinedStyle(new Pen(Color.Blue, Projection.Default.ToPointF(P(0, 1)).X / 2)), P(-5, -9), P(-5, -1));
			Layer layer = new Layer(road);
			using (Canvas canvas = new Canvas(Projection.Default, new GeographicRectangle(-10, 0, 10, -10), 200, 100))
			{
				canvas.Paint(layer);
				Assert.Equal(Color.Blue.ToArgb(), canvas.At(P(-5, -5)).ToArgb());
			}
			List<GeographicObject> found = new List<GeographicObject>();
			// The list is not cleared between searches. The first search's hit on road stays in
			// it, which is why road appears twice in the expected result.
			layer.Search(P(-5, -3), found);
			// a layer of two level lines holds and finds both
			Line other = new Line(P(-7, -9), P(-7, -1));
			layer = new Layer(road, other);
			layer.Search(P(-5, -3), found);
			layer.Search(P(-7, -3), found);
			Assert.Equal(new GeographicObject[] { road, road, other }, found);
		}
	}
}
