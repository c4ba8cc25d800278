/*
 * Writes a small GML document to a temporary file and checks which common shape types
 * StyledGeographicFile builds from its feature members. A feature wrapped in a road, state or city
 * element comes back as a Road, State or City carrying the matching shared style from Styles. A
 * bare feature stays a LabeledPolygon. Opening the same file through OpenStates turns that bare
 * polygon into a State as well. Each data source is waited on before it is queried.
 */
using System.IO;
using System.Linq;
using TorveLin.Drawing.Styles;
using TorveLin.Shapes;
using TorveLin.Shapes.Common;
using TorveLin.Shapes.IO;
using Xunit;

namespace TorveLin.Tests.Drawing
{
	public class StyledGmlJobTests
	{
		/// <summary>
		/// The first feature is an unwrapped polygon; the line string, the second polygon and the
		/// point are each wrapped in an element of the torvelin namespace, and the test expects
		/// those wrappers to pick the shape type.
		/// </summary>
		const string Gml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
			+ "<torvelin:map xmlns:torvelin=\"http://www.prirelin.example/gml\"><gml:featureMembers xmlns:gml=\"http://www.opengis.net/gml\">"
			+ "<gml:featureMember><gml:name>Utah</gml:name><gml:Polygon><gml:exterior><gml:posList dimension=\"2\" count=\"4\">-114 42 -111 42 -109 37 -114 37</gml:posList></gml:exterior></gml:Polygon></gml:featureMember>"
			+ "<torvelin:road><gml:featureMember><gml:name>I-70</gml:name><gml:LineString><gml:posList dimension=\"2\" count=\"3\">-105 39 -104.5 39.2 -104 39.1</gml:posList></gml:LineString></gml:featureMember></torvelin:road>"
			+ "<torvelin:state><gml:featureMember><gml:name>Colorado</gml:name><gml:Polygon><gml:exterior><gml:posList dimension=\"2\" count=\"4\">-109 41 -102 41 -102 37 -109 37</gml:posList></gml:exterior></gml:Polygon></gml:featureMember></torvelin:state>"
			+ "<torvelin:city><gml:featureMember><gml:name>Denver</gml:name><gml:Point><gml:pos>-104.99 39.74</gml:pos></gml:Point></gml:featureMember></torvelin:city>"
			+ "</gml:featureMembers></torvelin:map>";

		[Fact]
		public void AStyledGmlFileLoadsItsElementsAsTheCommonShapes()
		{
			// A random file name keeps repeated runs from colliding, and the finally block deletes
			// the file even when an assertion fails.
			string path = Path.Combine(Path.GetTempPath(), "styled-" + Path.GetRandomFileName() + ".gml");
			File.WriteAllText(path, Gml);
			try
			{
				GeographicDataSource all = StyledGeographicFile.Open(path);
				// Wait is called before any query so that the LINQ calls below see the loaded
				// features.
				all.Wait();
				Road road = all.OfType<Road>().Single();
				State state = all.OfType<State>().Single();
				City city = all.OfType<City>().Single();
				// The untyped feature stays a plain polygon.
				Assert.Equal(typeof(LabeledPolygon), all.Single(o => o is ILabeledGeographicObject && ((ILabeledGeographicObject)o).Text == "Utah").GetType());
				Assert.Equal(RoadType.Interstate, road.RoadType);
				Assert.Same(Styles.Interstate, road.Style);
				Assert.Equal("Colorado", state.Text);
				Assert.Same(Styles.State, state.Style);
				Assert.Equal("Denver", city.Text);
				Assert.Equal(39.74, city.Location.Latitude.DecimalDegrees, 6);

				GeographicDataSource states = StyledGeographicFile.OpenStates(path);
				states.Wait();
				// Opened as states, it becomes one.
				State utah = (State)states.Single(o => o is ILabeledGeographicObject && ((ILabeledGeographicObject)o).Text == "Utah");
				Assert.Same(Styles.State, utah.Style);
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
