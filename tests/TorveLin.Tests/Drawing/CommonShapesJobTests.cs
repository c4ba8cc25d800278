/*
 * Tests the ready-made road, state, city and great-circle shapes. It checks that each picks its
 * shared style from Styles, that each paints visibly through Canvas, and that derived data keeps
 * in step with the inputs it comes from: a road's shields with its text, and a circle's points and
 * arc length with its end points. Shield assertions always come after a Paint call on the road.
 */
using System.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Geodesy;
using TorveLin.Projections;
using TorveLin.Shapes;
using TorveLin.Shapes.Common;
using Xunit;

namespace TorveLin.Tests.Drawing
{
	public class CommonShapesJobTests
	{
		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		[Fact]
		public void RoadStateAndCityPaintWithTheStylesOfStyles()
		{
			Projection projection = Projection.Default;
			// Nine points 0.1 degrees apart run the road along latitude 39.2 from longitude -104.9
			// to -104.1, inside the canvas box of -105 to -104.
			Position[] route = new Position[9];
			for (int i = 0; i < route.Length; i++)
				route[i] = P(39.2, -104.9 + i * 0.1);
			Road road = new Road(projection, route);
			road.Text = "I-70, US 40";
			// The state's corners sit 0.05 degrees inside the canvas box, so the check at (39.5,
			// -104.95) lands on its west border.
			State state = new State(projection, P(39.9, -104.95), P(39.9, -104.05), P(39.1, -104.05), P(39.1, -104.95));
			City city = new City(projection, P(39.6, -104.5));
			Layer layer = new Layer(state, road, city);

			Assert.Equal(RoadType.Interstate, road.RoadType);
			Assert.Same(Styles.Interstate, road.Style);
			Assert.Same(Styles.State, state.Style);
			Assert.Same(Styles.Building, city.Style);

			using (Canvas canvas = new Canvas(projection, new GeographicRectangle(-105, 40, -104, 39), 400, 400))
			{
				canvas.Paint(layer);
				// The city shows its (placeholder) building icon, the road and the state border their pens.
				Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), canvas.At(P(39.6, -104.5)).ToArgb());
				// The road is sampled between its ends at -104.7. The point (39.4, -104.3) below
				// lies inside the state but clear of the road, the border and the city, so the
				// state's interior is expected to stay white.
				Assert.False(Canvas.IsWhite(canvas.At(P(39.2, -104.7))));
				Assert.False(Canvas.IsWhite(canvas.At(P(39.5, -104.95))));
				Assert.True(Canvas.IsWhite(canvas.At(P(39.4, -104.3))));
			}
			// One shield for each name, numbers only.
			Assert.Equal(new[] { "70", "40" }, road.Shields.ConvertAll(s => s.Text).ToArray());
		}

		[Fact]
		public void ARoadLaidOutAgainShowsOnlyTheShieldsOfItsNewText()
		{
			Position[] route = new Position[9];
			for (int i = 0; i < route.Length; i++)
				route[i] = P(39.2, -104.9 + i * 0.1);
			Road road = new Road(Projection.Default, route);
			road.Text = "I-70, US 40";
			using (Canvas canvas = new Canvas(Projection.Default, new GeographicRectangle(-105, 40, -104, 39), 400, 400))
			{
				canvas.Paint(road);
				// Painting again after the text changes replaces the shield list rather than
				// adding to it, so only "25" remains.
				road.Text = "I-25";
				canvas.Paint(road);
				Assert.Equal(new[] { "25" }, road.Shields.ConvertAll(s => s.Text).ToArray());

				// Without text the shields go, also when the projection changes afterwards.
				road.Text = " ";
				canvas.Paint(road);
				// This switches to a projected coordinate system looked up by its EPSG number
				// after the blank-text paint. The shields must stay null and not be rebuilt.
				road.Projection = ProjectedCoordinateSystem.FromEPSGNumber(32613).Projection;
				Assert.Null(road.Shields);
			}
		}

		[Fact]
		public void AGreatCircleEndsAtItsEndPointWithTheArcsLength()
		{
			Position start = P(-0.2, 0.05), end = P(-0.2, 0.45);
			// This asks for ten points. The last must equal the end point exactly, and the arc
			// length must match the direct distance to two decimal places of kilometres.
			GreatCircle circle = new GreatCircle(start, end, 10);
			// the points are made with the extent
			Assert.True(circle.ProjectedExtent.Width > 0);
			Assert.Equal(10, circle.Count);
			Assert.Equal(end, circle[circle.Count - 1]);
			Assert.Equal(start.DistanceTo(end).ToKilometers().Value, circle.ArcLength.ToKilometers().Value, 2);
		}
	}
}
