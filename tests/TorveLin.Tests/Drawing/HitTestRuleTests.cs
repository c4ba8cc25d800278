/*
 * Tests the geometric predicates of paths and point searches. IntersectsWith must mean the
 * boundaries cross, OverlapsWith that the shapes share area, and Encloses that one holds the
 * other. Searches are checked on lines, markers and layers. Diamonds built from four lat/long
 * vertices serve as simple convex shapes.
 */
using System.Collections.Generic;
using System.Drawing;
using TorveLin.Projections;
using TorveLin.Shapes;
using Xunit;

namespace TorveLin.Tests.Drawing
{
	public class HitTestRuleTests
	{
		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		static Polygon Diamond(double lat, double lon, double radius)
		{
			// The diamond's vertices lie north, east, south and west of the centre, radius degrees
			// away.
			return new Polygon(P(lat + radius, lon), P(lat, lon + radius), P(lat - radius, lon), P(lat, lon - radius));
		}

		[Theory]
		[InlineData(BoundryTestBias.Accuracy)]
		[InlineData(BoundryTestBias.Speed)]
		public void PathsTellCrossingFromEnclosingAndApart(BoundryTestBias bias)
		{
			// Accuracy tests the vertices; Speed tests GDI+ regions.
			BoundryTestBias previous = GeographicPath.BoundryTestBias;
			// BoundryTestBias is static and shared by every path, so it is restored in finally;
			// otherwise later tests would run under this bias.
			GeographicPath.BoundryTestBias = bias;
			try
			{
				// The big and crossing diamonds have centres 3 degrees apart and a radius of 4
				// each, so their edges cross. Inner lies wholly inside big. Apart starts 15
				// degrees east of big's east tip.
				Polygon big = Diamond(0, 0, 4), crossing = Diamond(0, 3, 4), inner = Diamond(0, 0, 1), apart = Diamond(0, 20, 1);
				Assert.True(big.IntersectsWith(crossing));
				Assert.False(big.IntersectsWith(inner));
				Assert.True(big.OverlapsWith(inner));
				Assert.False(big.OverlapsWith(apart));
				Assert.True(big.Encloses(inner));
				Assert.False(big.Encloses(crossing));
			}
			finally
			{
				GeographicPath.BoundryTestBias = previous;
			}
		}

		[Fact]
		public void LinesWithSegmentsInLineButApartDoNotCross()
		{
			// The first segment of a and the first of b both lie on latitude 0, at longitudes 0 to
			// 1 and 3 to 4. They are collinear but disjoint.
			Line a = new Line(P(0, 0), P(0, 1), P(5, 1), P(5, 5));
			Line b = new Line(P(0, 3), P(0, 4), P(2, 4));
			Assert.False(a.IntersectsWith(b));
		}

		[Fact]
		public void AnAxisAlignedRectangleCountsAsCrossingUnlessItHoldsTheWholePath()
		{
			Polygon diamond = Diamond(0, 0, 4);
			// The strip at latitudes -1 to 1 and longitudes -1 to 9 cuts across the diamond's east
			// tip at 4. The 10 by 10 square holds the whole diamond, so nothing crosses.
			Assert.True(diamond.IntersectsWith(new Polygon(P(1, -1), P(1, 9), P(-1, 9), P(-1, -1))));
			Assert.False(diamond.IntersectsWith(new Polygon(P(5, -5), P(5, 5), P(-5, 5), P(-5, -5))));
		}

		[Fact]
		public void APointHitsALineOnlyOnItAndAMarkerWithinItsRadius()
		{
			Line line = new Line(P(0, 0), P(4, 4));
			Marker marker = new Marker(P(-5, 5), Distance.FromKilometers(100));
			List<GeographicObject> found = new List<GeographicObject>();
			// (2, 2) lies on the diagonal and (2, 3) does not. (-5.5, 5.5) is about 78 km from the
			// marker, within its 100 km; (-7, 7) is about 310 km away.
			line.Search(P(2, 2), found);
			line.Search(P(2, 3), found);
			marker.Search(P(-5.5, 5.5), found);
			marker.Search(P(-7, 7), found);
			Assert.Equal(new GeographicObject[] { line, marker }, found);
		}

		[Fact]
		public void AHiddenOrUnsearchableLayerFindsNothing()
		{
			Layer layer = new Layer(Diamond(0, 0, 4));
			List<GeographicObject> found = new List<GeographicObject>();
			// Either flag alone blocks the search. Only after Show, with IsSearchable true, is the
			// diamond found.
			layer.IsSearchable = false;
			layer.Search(P(0, 0), found);
			layer.IsSearchable = true;
			layer.Hide();
			layer.Search(P(0, 0), found);
			Assert.Empty(found);
			layer.Show();
			layer.Search(P(0, 0), found);
			Assert.Single(found);
		}
	}
}
