/*
 * Tests the forms of Layer.Search: at a position, at a projected point with a distance tolerance,
 * within a projected rectangle, and against a polygon under a SearchMode. It also tests the
 * Selected and Deselected events a layer raises for its shapes. Searches append to the caller's
 * list, so tests clear it between searches.
 */
using System.Collections.Generic;
using System.Drawing;
using TorveLin.Projections;
using TorveLin.Shapes;
using Xunit;

namespace TorveLin.Tests.Drawing
{
	public class SearchJobTests
	{
		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		[Fact]
		public void ALayerFindsItsShapesAtAPointInARectangleAndInAPolygonAndReportsSelection()
		{
			// The west and east squares are 6 degrees wide, one on each side of longitude 0, north
			// of the equator. The marker lies to the south-east.
			Polygon west = new Polygon(P(8, -8), P(8, -2), P(2, -2), P(2, -8));
			Polygon east = new Polygon(P(8, 2), P(8, 8), P(2, 8), P(2, 2));
			Marker marker = new Marker(P(-5, 5), Distance.FromKilometers(50));
			Layer layer = new Layer(west, east, marker);
			List<GeographicObject> found = new List<GeographicObject>();

			layer.Search(P(5, -5), found);
			Assert.Equal(new GeographicObject[] { west }, found);
			found.Clear();
			layer.Search(P(-5, 5), found);
			Assert.Equal(new GeographicObject[] { marker }, found);
			found.Clear();
			// Left 0, top 10, right 10, bottom -10 is the eastern strip, which holds east and the
			// marker but not west.
			layer.Search(Projection.Default.ToRectangleF(new GeographicRectangle(0, 10, 10, -10)), found);
			Assert.Equal(new GeographicObject[] { east, marker }, found);
			found.Clear();
			// This polygon covers latitudes 1 to 9 and longitudes -9 to 9, wholly containing both
			// squares. The marker at latitude -5 lies outside it.
			layer.Search(new Polygon(P(9, -9), P(9, 9), P(1, 9), P(1, -9)), SearchMode.IsCompletelyContained, found);
			Assert.Equal(new GeographicObject[] { west, east }, found);

			List<string> events = new List<string>();
			// The event arguments carry the child shape, so a selection on east is reported
			// through the layer, in call order.
			layer.Selected += (s, e) => events.Add("selected " + (e.GeographicObject == east));
			layer.Deselected += (s, e) => events.Add("deselected " + (e.GeographicObject == east));
			east.Select();
			east.Deselect();
			Assert.Equal(new[] { "selected True", "deselected True" }, events);
		}

		[Fact]
		public void ARectangleOverlapsALineOnlyWhereItMeetsIt()
		{
			Line line = new Line(P(0, 0), P(8, 8));
			Layer layer = new Layer(line);
			List<GeographicObject> found = new List<GeographicObject>();
			// Within the line's box but clear of the line itself.
			layer.Search(new Polygon(P(8, 0), P(8, 2), P(6, 2), P(6, 0)), SearchMode.IsOverlapping, found);
			Assert.Empty(found);
			// This box covers latitudes 3 to 5 and longitudes 3 to 5, around the point (4, 4) on
			// the line.
			layer.Search(new Polygon(P(5, 3), P(5, 5), P(3, 5), P(3, 3)), SearchMode.IsOverlapping, found);
			Assert.Equal(new GeographicObject[] { line }, found);
		}

		[Fact]
		public void ALayerFindsALineWithinTolerance()
		{
			// At longitude -104.5 the line is at 39.25, so the point at 39.22 lies 0.03 degrees
			// south, about 3.3 km at 111 km per degree.
			Line line = new Line(P(39.2, -105), P(39.3, -104));
			Layer layer = new Layer(line);
			List<GeographicObject> found = new List<GeographicObject>();
			// about 3 km south of the line
			PointF point = Projection.Default.ToPointF(P(39.22, -104.5));
			// A 1 km tolerance misses the line, and 5 km reaches it.
			layer.Search(point, found, Distance.FromKilometers(1));
			Assert.Empty(found);
			layer.Search(point, found, Distance.FromKilometers(5));
			Assert.Equal(new GeographicObject[] { line }, found);
		}

		[Fact]
		public void ALayerFindsALineAcrossLongitudeZeroAtAPointAndWithinTolerance()
		{
			// The line's ends lie at longitudes -1 and 1, so it crosses zero. The later point 0.01
			// degrees north is about 1.1 km off, within 5 km.
			Line line = new Line(P(51.5, -1), P(51.5, 1));
			Layer layer = new Layer(line);
			List<GeographicObject> found = new List<GeographicObject>();
			layer.Search(P(51.5, 0.5), found);
			Assert.Equal(new GeographicObject[] { line }, found);
			found.Clear();
			// about 1 km north of the line
			layer.Search(Projection.Default.ToPointF(P(51.51, 0)), found, Distance.FromKilometers(5));
			Assert.Equal(new GeographicObject[] { line }, found);
		}
	}
}
