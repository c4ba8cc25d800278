/*
 * Integration tests for reading and writing map data in GML, KML and MapInfo MIF/MID form. Each
 * test writes a small input to a temporary folder, a stream or a local HTTP server, then opens it
 * through GeographicDataSource.Open or a specific reader class and asserts on the shapes. Load
 * waits for the load to finish before any assertion runs. Some tests change static settings
 * (PerformanceBias, MapInfoFile.IsStyleApplied, CultureInfo.CurrentCulture) and restore them in
 * finally, so later tests see the defaults.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using TorveLin.Drawing.Styles;
using TorveLin.Shapes;
using TorveLin.Shapes.IO;
using Xunit;

namespace TorveLin.Tests.Shapes
{
	public class GmlMapInfoTests
	{
		/// <summary>
		/// A KML document with one placemark at "10,50". ReadsAKmlPlacemark expects latitude 50
		/// from it, so the second value is latitude. The b.kml case inserts extra placemarks right
		/// after "&lt;Document&gt;", so that tag must stay in the string.
		/// </summary>
		private const string Kml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document>"
			+ "<Placemark><name>A</name><Point><coordinates>10,50</coordinates></Point></Placemark></Document></kml>\n";

		/// <summary>
		/// Declares one Char column and a comma delimiter, and ends with "Data" and a blank line so
		/// tests can append object records directly. Each row of the paired .mid belongs to the
		/// object at the same position.
		/// </summary>
		private const string MifHeader = "Version 300\nCharset \"WindowsLatin1\"\nDelimiter \",\"\nColumns 1\n  Name Char(20)\nData\n\n";

		/// <summary>
		/// Loading can run in the background (see the IsLoading test), so Wait blocks until it
		/// completes. The same source is returned so calls can be chained.
		/// </summary>
		private static GeographicDataSource Load(GeographicDataSource source)
		{
			source.Wait();
			return source;
		}

		[Fact]
		public void GmlWrittenByGmlWriterReadsBackWithGmlFile()
		{
			using (TempFolder folder = new TempFolder())
			{
				// Position takes latitude first and longitude second, and both are asserted after
				// the round trip, so a swapped axis order would fail.
				LabeledMarker town = new LabeledMarker(new Position(new Latitude(50), new Longitude(10)));
				town.Text = "Alpha";
				new GmlWriter(folder.File("a.gml"), town).Save();

				GeographicDataSource source = Load(new GmlFile(folder.File("a.gml")));

				// Assert.Single fails if the writer emitted extra objects, and IsType demands
				// exactly LabeledMarker, not a base or subclass.
				LabeledMarker read = Assert.IsType<LabeledMarker>(Assert.Single(source));
				Assert.Equal("Alpha", read.Text);
				Assert.Equal(50, read.Location.Latitude.DecimalDegrees, 6);
				Assert.Equal(10, read.Location.Longitude.DecimalDegrees, 6);
			}
		}

		[Theory]
		[InlineData(typeof(LabeledLine))]
		[InlineData(typeof(LabeledPolygon))]
		[InlineData(typeof(Polygon))]
		[InlineData(typeof(Line))]
		[InlineData(typeof(Marker))]
		[InlineData(typeof(LabeledMarker))]
		public void APlainShapeIsWrittenWithoutAWrapperElement(Type type)
		{
			// Only subclasses are wrapped in an element named after their type.
			MemoryStream stream = new MemoryStream();
			// Marker and LabeledMarker are built with one Position argument; every other type gets
			// an empty argument array, which selects its parameterless constructor.
			object[] location = typeof(Marker).IsAssignableFrom(type) ? new object[] { Position.Empty } : new object[0];
			new GmlWriter(stream, (GeographicObject)Activator.CreateInstance(type, location)).Save();

			// Searches the raw UTF-8 text for the prefixed lower-cased type name; for LabeledLine
			// that is "torvelin:labeledline".
			Assert.DoesNotContain("torvelin:" + type.Name.ToLowerInvariant(), Encoding.UTF8.GetString(stream.ToArray()));
		}

		[Fact]
		public void ReadsAPosListSpreadOverLines()
		{
			using (TempFolder folder = new TempFolder())
			{
				// The posList breaks its lines and puts two spaces between 11 and 51, so the
				// reader must split on any run of whitespace. The expected latitude 51 from "11
				// 51" shows the second number of each pair is latitude.
				File.WriteAllText(folder.File("a.gml"), "<torvelin:map xmlns:torvelin=\"http://www.prirelin.example/gml\"><gml:featureMembers xmlns:gml=\"http://www.opengis.net/gml\">"
					+ "<gml:featureMember><gml:LineString><gml:posList dimension=\"2\">\n  10 50\n  11  51\n</gml:posList></gml:LineString></gml:featureMember></gml:featureMembers></torvelin:map>");

				Line line = Assert.IsAssignableFrom<Line>(Assert.Single(Load(new GmlFile(folder.File("a.gml")))));

				Assert.Equal(2, line.Count);
				Assert.Equal(51, line[1].Latitude.DecimalDegrees, 6);
			}
		}

		[Fact]
		public void AnObjectWrittenJustBeforeALayerStaysOutOfIt()
		{
			using (TempFolder folder = new TempFolder())
			{
				LabeledMarker town = new LabeledMarker(new Position(new Latitude(50), new Longitude(10)));
				town.Text = "Alpha";
				// The marker is passed before the layer. The layer's two markers must stay inside
				// it, and the first marker must stay outside.
				Layer layer = new Layer(new LabeledMarker(new Position(new Latitude(51), new Longitude(11))), new LabeledMarker(new Position(new Latitude(52), new Longitude(12))));
				new GmlWriter(folder.File("a.gml"), town, layer).Save();

				GeographicDataSource source = Load(new GmlFile(folder.File("a.gml")));

				// Two top-level items, the marker and the layer. Had the marker joined the layer,
				// the count would be 1 and the layer would hold 3.
				Assert.Equal(2, source.Count);
				Assert.Equal("Alpha", Assert.IsType<LabeledMarker>(source[0]).Text);
				Assert.Equal(2, Assert.IsType<Layer>(source[1]).Count);
			}
		}

		[Fact]
		public void AGmlFileReadByPathIsClosedWithItsReader()
		{
			using (TempFolder folder = new TempFolder())
			{
				new GmlWriter(folder.File("a.gml"), new LabeledMarker(new Position(new Latitude(50), new Longitude(10)))).Save();

				// MoveToContent skips the XML declaration and stops on the root element, whose
				// local name is expected to be "map".
				using (XmlReader reader = GmlFile.CreateXmlReader(folder.File("a.gml")))
				{
					reader.MoveToContent();
					Assert.Equal("map", reader.LocalName);
				}
				// Writing over the file after the reader's using block only succeeds once the
				// reader has let go of it. A handle still held without write sharing makes
				// WriteAllText throw.
				File.WriteAllText(folder.File("a.gml"), "");
			}
		}

		[Fact]
		public void AGmlWriterWhoseFileFailedToOpenIsFinalizedQuietly()
		{
			// The runner dies if a finalizer throws, so passing the collection is the check.
			Assert.Throws<DirectoryNotFoundException>(() => new GmlWriter(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "a.gml")));
			// The directory named by a fresh GUID does not exist, so the constructor throws.
			// Collecting and waiting for finalizers then runs the half-built writer's finalizer
			// inside this test.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		[Fact]
		public void AMidReaderWhoseFileFailedToOpenIsFinalizedQuietly()
		{
			// A random GUID file name does not exist, so the constructor throws
			// FileNotFoundException. The forced collection below finalizes the partly built reader
			// here.
			Assert.Throws<FileNotFoundException>(() => new MapInfoMidReader(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mid")));
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		[Fact]
		public void ReadsAKmlPlacemark()
		{
			using (TempFolder folder = new TempFolder())
			{
				File.WriteAllText(folder.File("a.kml"), Kml);

				// Open chooses the reader from the path it is given; this one ends in ".kml".
				GeographicDataSource source = Load(GeographicDataSource.Open(folder.File("a.kml")));

				LabeledMarker placemark = Assert.IsType<LabeledMarker>(Assert.Single(source));
				Assert.Equal("A", placemark.Text);
				Assert.Equal(50, placemark.Location.Latitude.DecimalDegrees, 6);

				// A MultiGeometry ends at its own end tag; the placemark after it is read too.
				string ring = "<Polygon><outerBoundaryIs><LinearRing><coordinates>0,0 0,1 1,1 0,0</coordinates></LinearRing></outerBoundaryIs></Polygon>";
				// Adds a placemark holding two closed polygon rings in a MultiGeometry before
				// placemark A. A count of 2 shows that reading resumed after the MultiGeometry's
				// end tag.
				File.WriteAllText(folder.File("b.kml"), Kml.Replace("<Document>", "<Document><Placemark><name>M</name><MultiGeometry>" + ring + ring + "</MultiGeometry></Placemark>"));
				Assert.Equal(2, Load(GeographicDataSource.Open(folder.File("b.kml"))).Count);
			}
		}

		[Fact]
		public void OpensGmlFromAUrlWhoseStreamHasNoLength()
		{
			// Binding to port 0 lets the operating system choose a free port. Stopping the probe
			// frees that port for the HttpListener.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();

			using (HttpListener server = new HttpListener())
			{
				// HttpListener prefixes must end with "/".
				server.Prefixes.Add("http://127.0.0.1:" + port + "/");
				server.Start();
				// Chunked, so the response stream has no length.
				Thread serving = new Thread(() =>
				{
					try
					{
						// Blocks until the one request arrives; this thread serves a single
						// request and then ends.
						HttpListenerContext context = server.GetContext();
						byte[] body = Encoding.UTF8.GetBytes(Kml);
						// Set before anything is written, so the response carries no
						// Content-Length and the client's stream cannot report a length.
						context.Response.SendChunked = true;
						context.Response.OutputStream.Write(body, 0, body.Length);
						context.Response.Close();
					}
					catch (HttpListenerException) { }
					catch (ObjectDisposedException) { }
				});
				// A background thread still blocked in GetContext does not keep the process alive.
				serving.IsBackground = true;
				serving.Start();

				// The server answers any path with the same KML body.
				GeographicDataSource source = Load(GeographicDataSource.Open(new Uri("http://127.0.0.1:" + port + "/places.kml")));

				// Waits at most five seconds for the server thread. Disposing the listener at the
				// end of the using block makes a pending GetContext throw, and those exceptions
				// are caught.
				serving.Join(5000);
				Assert.Equal("A", Assert.IsType<LabeledMarker>(Assert.Single(source)).Text);
			}
		}

		[Fact]
		public void ReadsAMapInfoMifMidPair()
		{
			using (TempFolder folder = new TempFolder())
			{
				// A MIF point is "x y": the asserts expect longitude 10 and latitude 50.
				File.WriteAllText(folder.File("a.mif"), MifHeader + "Point 10 50\n");
				// The quoted Char value of the only .mid row becomes the marker's Text.
				File.WriteAllText(folder.File("a.mid"), "\"Alpha\"\n");

				GeographicDataSource source = Load(GeographicDataSource.Open(folder.File("a.mif")));

				LabeledMarker marker = Assert.IsType<LabeledMarker>(Assert.Single(source));
				Assert.Equal("Alpha", marker.Text);
				Assert.Equal(50, marker.Location.Latitude.DecimalDegrees, 6);
				Assert.Equal(10, marker.Location.Longitude.DecimalDegrees, 6);

				// Given the .mid of the pair, the .mif beside it is read.
				Assert.Equal("Alpha", Assert.IsType<LabeledMarker>(Assert.Single(Load(GeographicDataSource.Open(folder.File("a.mid"))))).Text);
			}
		}

		[Fact]
		public void AMapInfoRecordOnTheLastLineIsRead()
		{
			using (TempFolder folder = new TempFolder())
			{
				// The indented Symbol clause belongs to the first point. The last record has no
				// trailing newline, so the reader must still emit the record pending at the end of
				// the file.
				File.WriteAllText(folder.File("b.mif"), MifHeader + "Point 10 50\n    Symbol (35,0,12)\nPoint 11 51");
				File.WriteAllText(folder.File("b.mid"), "\"Alpha\"\n\"Beta\"\n");

				GeographicDataSource source = Load(new MapInfoFile(folder.File("b.mif")));

				Assert.Equal(2, source.Count);
				// Looks the marker up by text, not by index, so only the pairing of "Beta" with
				// the second point (latitude 51) is checked, not the order.
				LabeledMarker last = source.OfType<LabeledMarker>().Single(marker => marker.Text == "Beta");
				Assert.Equal(51, last.Location.Latitude.DecimalDegrees, 6);
			}
		}

		[Fact]
		public void ReadsLogicalAndDateColumnsOfTheMid()
		{
			using (TempFolder folder = new TempFolder())
			{
				// Three columns: Char, Logical and Date.
				File.WriteAllText(folder.File("a.mif"), "Version 300\nDelimiter \",\"\nColumns 3\n  Name Char(20)\n  Open Logical\n  Built Date\nData\n\nPoint 10 50\n");
				File.WriteAllText(folder.File("a.mid"), "\"Alpha\",T,20240315\n");

				GeographicDataSource source = Load(new MapInfoFile(folder.File("a.mif")));

				Assert.Equal("Alpha", Assert.IsType<LabeledMarker>(Assert.Single(source)).Text);

				// A blank logical or date reads as no value.
				File.WriteAllText(folder.File("b.mif"), File.ReadAllText(folder.File("a.mif")) + "Point 11 51\nPoint 12 52\nPoint 13 53\n");
				// Unquoted Char values B, C and D. Row B has an empty date, row C a date of spaces
				// only, and row D an empty logical. Every row must still parse.
				File.WriteAllText(folder.File("b.mid"), "\"Alpha\",T,20240315\nB,F,\nC,T,        \nD,,19991231\n");
				// Concatenating each marker's first character checks count and order together:
				// "ABCD" needs all four rows, in file order.
				Assert.Equal("ABCD", string.Concat(Load(new MapInfoFile(folder.File("b.mif"))).Cast<LabeledMarker>().Select(marker => marker.Text[0])));
			}
		}

		[Fact]
		public void ReadsTheMidInTheEncodingGiven()
		{
			using (TempFolder folder = new TempFolder())
			{
				File.WriteAllText(folder.File("a.mif"), MifHeader + "Point 10 50\n");
				// In ISO Latin-1 the two accented letters are single bytes of 0x80 or above. Read
				// as UTF-8 they would not decode, so the expected text only comes back if the
				// given encoding is used.
				File.WriteAllBytes(folder.File("a.mid"), GeographicDataSource.IsoLatin1.GetBytes("\"\u00d8deg\u00e5rd\"\n"));

				GeographicDataSource source = Load(new MapInfoFile(folder.File("a.mif"), null, null, null, GeographicDataSource.IsoLatin1, "Name"));

				Assert.Equal("\u00d8deg\u00e5rd", Assert.IsType<LabeledMarker>(Assert.Single(source)).Text);
			}
		}

		[Fact]
		public void WaitAndDisposeWaitForALoadOnTheThreadPool()
		{
			// PerformanceBias is static and shared by all tests, so it is restored to
			// Responsiveness in finally.
			GeographicObject.PerformanceBias = PerformanceBias.Speed;
			try
			{
				using (TempFolder folder = new TempFolder())
				{
					// 200 polylines of 500 vertices each, 100,000 coordinate lines, so a load
					// lasts long enough for IsLoading to be seen.
					File.WriteAllText(folder.File("p.mif"), MifHeader + string.Concat(Enumerable.Repeat("Pline 500\n" + string.Concat(Enumerable.Repeat("10 50\n", 500)), 200)));

					Assert.Equal(200, Load(new MapInfoFile(folder.File("p.mif"))).Count);

					// Disposed while it loads, it has stopped loading when Dispose returns.
					MapInfoFile source = new MapInfoFile(folder.File("p.mif"));
					// Waits up to five seconds for the load to start; the test continues either
					// way.
					SpinWait.SpinUntil(() => source.IsLoading, 5000);
					source.Dispose();
					// Dispose must block until the background load has stopped, so IsLoading is
					// already false here.
					Assert.False(source.IsLoading);
				}
			}
			finally
			{
				GeographicObject.PerformanceBias = PerformanceBias.Responsiveness;
			}
		}

		[Fact]
		public void ReadsProjectedCoordinatesInTheCoordSysOfTheMif()
		{
			using (TempFolder folder = new TempFolder())
			{
				// The point's x of 500000 equals the seventh value of the clause. The expected
				// longitude of 9 equals the fourth value.
				File.WriteAllText(folder.File("utm.mif"), "Version 300\nCoordSys Earth Projection 8, 104, \"m\", 9, 0, 0.9996, 500000, 0\nColumns 1\n  Name Char(20)\nData\n\nPoint 500000 6650000\n");

				GeographicDataSource source = Load(new MapInfoFile(folder.File("utm.mif")));

				Position location = Assert.IsAssignableFrom<Marker>(Assert.Single(source)).Location;
				Assert.Equal(9, location.Longitude.DecimalDegrees, 6);
				Assert.Equal(59.987, location.Latitude.DecimalDegrees, 3);
			}
		}

		/// <summary>
		/// Each row gives the clause text after "Projection", a projected x and y, the expected
		/// longitude and latitude, and a culture name. The feet row gives the metre values of the
		/// row below divided by 0.3048: 500000 m is 1640419.9475 ft, 600000 m is 1968503.937 ft and
		/// 6650000 m is 21817585.3 ft. So both rows expect the same position. The empty culture
		/// name is the invariant culture. "de-DE" uses a comma as its decimal separator, so the
		/// clause must not be parsed with the current culture.
		/// </summary>
		[Theory]
		[InlineData("7, 104, \"m\", 10, 50, 45, 0.9996, 500000, 300000", 530000, 320000, 10.420167126, 50.179119434, "")]
		[InlineData("8, 104, \"ft\", 9, 0, 0.9996, 1640419.9475065616, 0", 1968503.937007874, 21817585.30183727, 10.791635284, 59.975171886, "")]
		[InlineData("8, 104, \"m\", 9, 0, 0.9996, 500000, 0", 600000, 6650000, 10.791635284, 59.975171886, "de-DE")]
		[InlineData("27, 104, \"m\", -54, 0, 5000000, 10000000", 5100000, 9800000, -53.101239988, -1.808509071, "")]
		[InlineData("20, 104, \"m\", 5.38763888889, 52.1561605556, 0.9999079, 155000, 463000", 200000, 500000, 6.050142768, 52.486853771, "")]
		[InlineData("25, 104, \"m\", 7.43958333333, 46.9524055556, 600000, 200000", 700000, 250000, 8.7642097841, 47.3945469714, "")]
		public void ReadsEachProjectionParameterOfTheCoordSysFromItsPlace(string projection, double x, double y, double longitude, double latitude, string culture)
		{
			CultureInfo current = CultureInfo.CurrentCulture;
			// Changes the thread's culture only for this test; the finally block puts the previous
			// one back.
			CultureInfo.CurrentCulture = new CultureInfo(culture);
			try
			{
				using (TempFolder folder = new TempFolder())
				{
					// "R" with the invariant culture always writes a period, so only the reader's
					// parsing depends on the current culture.
					File.WriteAllText(folder.File("p.mif"), "Version 300\nCoordSys Earth Projection " + projection + "\nColumns 1\n  Name Char(20)\nData\n\nPoint "
						+ x.ToString("R", CultureInfo.InvariantCulture) + " " + y.ToString("R", CultureInfo.InvariantCulture) + "\n");

					Position location = Assert.IsAssignableFrom<Marker>(Assert.Single(Load(new MapInfoFile(folder.File("p.mif"))))).Location;
					Assert.Equal(longitude, location.Longitude.DecimalDegrees, 5);
					Assert.Equal(latitude, location.Latitude.DecimalDegrees, 5);
				}
			}
			finally
			{
				CultureInfo.CurrentCulture = current;
			}
		}

		[Theory]
		[InlineData("Delimiter \",\"\nColumns 2\nName Char(20)\nIndex Integer\n", ",")]
		[InlineData("Delimiter \",\"\nColumns 2\n  Name Char(20)\n  Version Integer\n", ",")]
		[InlineData("Columns 2\n  Name Char(20)\n  Size Integer\n", "\t")]
		public void ReadsTheColumnsOfTheMifHeader(string columns, string delimiter)
		{
			// Unindented, named after a header keyword, or split by the tab that stands when no delimiter is given.
			using (TempFolder folder = new TempFolder())
			{
				File.WriteAllText(folder.File("a.mif"), "Version 300\n" + columns + "Data\n\nPoint 10 50\n");
				// A .mid row of "Alpha", the delimiter, then 7. In the third row there is no
				// Delimiter line, so the tab must be used to split the fields.
				File.WriteAllText(folder.File("a.mid"), "\"Alpha\"" + delimiter + "7\n");

				MapInfoFile source = new MapInfoFile(folder.File("a.mif"));

				Assert.Equal("Alpha", Assert.IsType<LabeledMarker>(Assert.Single(Load(source))).Text);
				// Must equal the declared 2 in every row, including the row whose column is named
				// like the Version header keyword.
				Assert.Equal(2, source.SummaryData.ColumnCount);
			}
		}

		[Fact]
		public void ARegionWithACounterClockwiseHoleIsOnePolygon()
		{
			// A clockwise outer ring and a counter-clockwise hole, starting at its smallest x and
			// closed by repeating that point, or starting half-way along its left edge.
			foreach (string hole in new[] { "2 2\n8 2\n8 8\n2 8\n2 2\n", "2 3\n2 2\n4 2\n4 4\n2 4\n" })
			using (TempFolder folder = new TempFolder())
			{
				// The outer ring (0,0 to 0,10 to 10,10 to 10,0) is clockwise with y upward, and
				// each hole ring turns the other way. The region comes back as a Layer holding one
				// Polygon with one hole, not as two polygons.
				File.WriteAllText(folder.File("r.mif"), "Version 300\nColumns 1\n  Name Char(20)\nData\n\nRegion 2\n  5\n0 0\n0 10\n10 10\n10 0\n0 0\n  5\n" + hole);

				GeographicDataSource source = Load(new MapInfoFile(folder.File("r.mif")));

				Polygon outer = Assert.IsAssignableFrom<Polygon>(Assert.Single(Assert.IsType<Layer>(Assert.Single(source))));
				Assert.Single(outer.Holes);
			}

			// Two islands, each with its hole: a hole belongs to the outer ring read last before it.
			using (TempFolder folder = new TempFolder())
			{
				// Four unclosed four-point rings: islands at x 0 to 10 and 20 to 30, each followed
				// by a hole lying inside it.
				File.WriteAllText(folder.File("r.mif"), "Version 300\nColumns 1\n  Name Char(20)\nData\n\nRegion 4\n  4\n0 0\n0 10\n10 10\n10 0\n  4\n2 2\n4 2\n4 4\n2 4\n"
					+ "  4\n20 0\n20 10\n30 10\n30 0\n  4\n22 2\n24 2\n24 4\n22 4\n");

				Layer islands = Assert.IsType<Layer>(Assert.Single(Load(new MapInfoFile(folder.File("r.mif")))));
				// Each polygon must hold one hole. Giving both holes to the last outer ring would
				// yield {0, 2}.
				Assert.Equal(new[] { 1, 1 }, islands.Cast<Polygon>().Select(island => island.HoleCount).ToArray());
			}
		}

		[Fact]
		public void AppliesTheIndentedPenBrushAndSymbolOfAMif()
		{
			// IsStyleApplied is static; it is reset to false in finally so other tests read MIF
			// files without styles.
			MapInfoFile.IsStyleApplied = true;
			try
			{
				// The clauses read alike with or without a space after their commas.
				foreach (string comma in new[] { ",", ", " })
				using (TempFolder folder = new TempFolder())
				{
					// The region's polygon is outlined in the pen's colour and filled with the brush's foreground, opaque.
					File.WriteAllText(folder.File("r.mif"), "Version 300\nColumns 1\n  Name Char(20)\nData\n\nRegion 2\n  4\n0 0\n0 10\n10 10\n10 0\n  4\n2 2\n4 2\n4 4\n2 4\n"
						+ "    Pen (1,2,255)\n    Brush (2,16711680,16777215)\n".Replace(",", comma));
					// Replace binds tighter than +, so only the Pen and Brush text gets the spaced
					// commas. The outline is the pen's 255, which is 0x0000FF, made opaque:
					// FF0000FF. The fill is the brush's 16711680, which is 0xFF0000: FFFF0000.
					OutlinedFilledStyle style = Assert.IsType<OutlinedFilledStyle>(((Polygon)Assert.IsType<Layer>(Assert.Single(Load(new MapInfoFile(folder.File("r.mif")))))[0]).Style);
					Assert.Equal("FF0000FF FFFF0000", style.OutlineColor.ToArgb().ToString("X8") + " " + style.FillColor.ToArgb().ToString("X8"));

					// A symbol fills its marker with the symbol's colour.
					File.WriteAllText(folder.File("p.mif"), MifHeader + "Point 10 50\n    Symbol (35,255,12)\nPoint 11 51\n    Symbol (35,255,12)\n".Replace(",", comma));
					GeographicDataSource points = Load(new MapInfoFile(folder.File("p.mif")));
					Assert.Equal(2, points.Count);
					// Again only the Symbol text is rewritten, not MifHeader. Each point's Style
					// must be a FilledStyle whose fill is Color.Blue, the symbol's value 255.
					Assert.All(points, point => Assert.Equal(Color.Blue.ToArgb(), Assert.IsType<FilledStyle>(((GeographicPath)point).Style).FillColor.ToArgb()));
				}
			}
			finally
			{
				MapInfoFile.IsStyleApplied = false;
			}
		}
	}
}
