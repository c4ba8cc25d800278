/*
 * Tests of reading and writing shapefiles and dBASE tables. Each test builds small files byte by
 * byte with TempFolder, or writes a layer through the internal shapefile writer. It then loads the
 * result with GeographicDataSource or DbaseReader and checks the items, labels, coordinates or raw
 * bytes. Shapefile x is longitude and y is latitude, both in the files and in Ring. Sources are
 * loaded through Load, so assertions only run after the source's Wait has returned, and each test
 * works in its own TempFolder, deleted when the test ends.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using TorveLin.Shapes;
using TorveLin.Shapes.IO;
using Xunit;

namespace TorveLin.Tests.Shapes
{
	public class ShapefileTests
	{
		/// <summary>
		/// Header box of x-min, y-min, x-max, y-max lying within degree ranges, so the coordinates
		/// come back unchanged as degrees; CoordinatesOutsideDegreesAreProjected uses a box outside
		/// them instead.
		/// </summary>
		private static readonly double[] DegreesBox = { 0, 0, 20, 60 };
		// Rings with x east and y north: the outer ring clockwise, the hole counter-clockwise.
		private static readonly double[] Outer = { 0, 0, 0, 10, 10, 10, 10, 0, 0, 0 };
		private static readonly double[] Hole = { 2, 2, 4, 2, 4, 4, 2, 4, 2, 2 };
		/// <summary>
		/// A clockwise ring to the right of Outer, sharing none of its area, so within the same
		/// record it starts a second polygon rather than becoming a hole.
		/// </summary>
		private static readonly double[] SecondOuter = { 12, 0, 12, 5, 17, 5, 17, 0, 12, 0 };

		/// <summary>
		/// Waits on the opened source before handing it back, so the assertions read Count and the
		/// items only after Wait has returned.
		/// </summary>
		private static GeographicDataSource Load(string path)
		{
			GeographicDataSource source = GeographicDataSource.Open(path);
			source.Wait();
			return source;
		}

		[Fact]
		public void ReadsAShapefileAndItsDbaseTableIntoALayer()
		{
			using (TempFolder folder = new TempFolder())
			{
				// Three records: a point at x 10, y 50, a two-part PolyLine (type 3), and a
				// Polygon (type 5) of Outer with Hole. The second reads back as a Layer of two
				// lines and the third as a polygon with one hole.
				File.WriteAllBytes(folder.File("towns.shp"), TempFolder.Shapefile(5, DegreesBox,
					TempFolder.Point(1, 10, 50),
					TempFolder.Parts(3, new double[] { 0, 0, 1, 1 }, new double[] { 2, 2, 3, 3 }),
					TempFolder.Parts(5, Outer, Hole)));
				// Row n of the table labels record n through its NAME column: the point reads
				// "Alpha", the second line part "Beta" and the polygon "Gamma".
				File.WriteAllBytes(folder.File("towns.dbf"), TempFolder.Dbase(new[] { "ID,N,4", "NAME,C,10" },
					new[] { "1", "Alpha" }, new[] { "2", "Beta" }, new[] { "3", "Gamma" }));

				GeographicDataSource source = Load(folder.File("towns.shp"));

				// The loaded layer sorts its items by drawing order.
				Assert.Equal(3, source.Count);
				LabeledMarker marker = Assert.Single(source.OfType<LabeledMarker>());
				Assert.Equal("Alpha", marker.Text);
				Assert.Equal(50, marker.Location.Latitude.DecimalDegrees, 9);
				Assert.Equal(10, marker.Location.Longitude.DecimalDegrees, 9);
				Layer parts = Assert.Single(source.OfType<Layer>());
				Assert.Equal(2, parts.Count);
				Assert.Equal("Beta", Assert.IsType<LabeledLine>(parts[1]).Text);
				LabeledPolygon polygon = Assert.Single(source.OfType<LabeledPolygon>());
				Assert.Equal("Gamma", polygon.Text);
				Assert.Single(polygon.Holes);
			}
		}

		[Fact]
		public void ReadsADbaseTableAlone()
		{
			using (TempFolder folder = new TempFolder())
			{
				File.WriteAllBytes(folder.File("a.dbf"), TempFolder.Dbase(new[] { "CODE,C,4", "NAME,C,10" },
					new[] { "X1", "Alpha" }, new[] { "X2", "Beta" }));

				using (DbaseReader reader = new DbaseReader(folder.File("a.dbf")))
				{
					Assert.Equal(2, reader.RecordCount);
					Assert.True(reader.Read());
					Assert.Equal("X1", reader.GetString(0));
					// GetLabel takes NAME, a column named like Name, rather than CODE, which is
					// the first text column.
					Assert.Equal("Alpha", reader.GetLabel());
					// ReadDataTable reads the rows after the current one, so after the first Read
					// its table starts at "Beta", and afterwards Read has no row left.
					DataTable rest = reader.ReadDataTable();
					Assert.Equal("Beta", rest.Rows[0]["NAME"]);
					Assert.False(reader.Read());
				}
			}
		}

		[Fact]
		public void WritesALayerAsAShapefileThatReadsBack()
		{
			using (TempFolder folder = new TempFolder())
			{
				Layer layer = new Layer();
				// Ring makes each x, y pair a position of latitude y and longitude x. Read back,
				// polygon[1] is therefore (0, 10) and polygon[2] is (10, 10), and all five points,
				// the closing one included, are kept.
				layer.Add(new Polygon(Ring(Outer)));

				WriteShapefile(layer, folder.File("out.shp"), ShapefileRecordType.Automatic);

				GeographicDataSource source = Load(folder.File("out.shp"));

				Polygon polygon = Assert.IsAssignableFrom<Polygon>(Assert.Single(source));
				Assert.Equal(5, polygon.Count);
				Assert.Equal(10, polygon[1].Latitude.DecimalDegrees, 6);
				Assert.Equal(10, polygon[2].Longitude.DecimalDegrees, 6);
			}
		}

		[Fact]
		public void WrittenRecordsFollowTheShapefileLayout()
		{
			using (TempFolder folder = new TempFolder())
			{
				Layer layer = new Layer();
				layer.Add(new Polygon(Ring(Outer)));
				// Three files: the Outer ring as type 5; a point plus a nested layer of three
				// markers as type 1; a three-point line as type 8.
				WriteShapefile(layer, folder.File("out.shp"), ShapefileRecordType.Polygon);
				Layer point = new Layer();
				point.Add(new Marker(new Position(new Latitude(50), new Longitude(10))));
				Layer markers = new Layer();
				foreach (double x in new double[] { 1, 3, 5 })
					markers.Add(new Marker(new Position(new Latitude(x + 1), new Longitude(x))));
				point.Add(markers);
				WriteShapefile(point, folder.File("point.shp"), ShapefileRecordType.Point);
				Layer line = new Layer();
				line.Add(new Line(Ring(new double[] { 1, 2, 3, 4, 5, 6 })));
				WriteShapefile(line, folder.File("multi.shp"), ShapefileRecordType.MultiPoint);

				// Offsets: a 100-byte header, then the record header at 100 and 104, then content
				// from 108. The content holds type, box 112–143, part count 144, point count 148,
				// the single part start 152 and points from 156. With one record, the content
				// length is everything after byte 108, halved into words.
				byte[] bytes = File.ReadAllBytes(folder.File("out.shp"));

				// Header: file code and file length in 16-bit words big-endian, version and shape type little-endian.
				Assert.Equal(9994, TempFolder.ReadBigEndian(bytes, 0));
				Assert.Equal(bytes.Length / 2, TempFolder.ReadBigEndian(bytes, 24));
				Assert.Equal(1000, BitConverter.ToInt32(bytes, 28));
				Assert.Equal(5, BitConverter.ToInt32(bytes, 32));
				// Record: number and content length in 16-bit words big-endian, then type, box, counts, part starts, points.
				Assert.Equal(1, TempFolder.ReadBigEndian(bytes, 100));
				Assert.Equal((bytes.Length - 108) / 2, TempFolder.ReadBigEndian(bytes, 104));
				Assert.Equal(5, BitConverter.ToInt32(bytes, 108));
				// Record box: x-min, y-min, x-max, y-max of the ring (0, 0)-(10, 10).
				Assert.Equal(new[] { 0.0, 0.0, 10.0, 10.0 }, Enumerable.Range(0, 4).Select(i => Math.Round(BitConverter.ToDouble(bytes, 112 + 8 * i), 4)));
				Assert.Equal(1, BitConverter.ToInt32(bytes, 144));
				Assert.Equal(5, BitConverter.ToInt32(bytes, 148));
				Assert.Equal(0, BitConverter.ToInt32(bytes, 152));
				// Point 1 starts at 156 + 16; its y, 8 bytes further on, is the 10 of (0, 10).
				Assert.Equal(10.0, BitConverter.ToDouble(bytes, 156 + 16 + 8), 6);

				// A marker without z or m values is a plain Point record (type 1) of 10 words: x and y.
				bytes = File.ReadAllBytes(folder.File("point.shp"));
				Assert.Equal(1, BitConverter.ToInt32(bytes, 108));
				Assert.Equal(10, TempFolder.ReadBigEndian(bytes, 104));
				// A layer of markers is one Point record a marker, all counted in the file length.
				Assert.Equal(100 + 4 * 28, bytes.Length);
				Assert.Equal(bytes.Length / 2, TempFolder.ReadBigEndian(bytes, 24));

				// A MultiPoint record has no part count or part starts.
				bytes = File.ReadAllBytes(folder.File("multi.shp"));
				// The line's three points make one record, again the only one, so its content
				// length is again the rest of the file.
				Assert.Equal((bytes.Length - 108) / 2, TempFolder.ReadBigEndian(bytes, 104));
			}
		}

		[Fact]
		public void EveryMarkerIsWrittenToPointMPointZAndMultiPointFiles()
		{
			using (TempFolder folder = new TempFolder())
			{
				Layer markers = new Layer();
				foreach (double x in new double[] { 1, 3, 5 })
					markers.Add(new Marker(new Position(new Latitude(x + 1), new Longitude(x))));
				Layer layer = new Layer();
				layer.Add(markers);
				// Types 21, 11 and 8 in turn; byte 108 holds the first record's type. The
				// read-back counts a Layer by its items and any other item as one, so three
				// markers are found whether each is its own record or all share one.
				foreach (ShapefileRecordType type in new[] { ShapefileRecordType.PointM, ShapefileRecordType.PointZ, ShapefileRecordType.MultiPoint })
				{
					WriteShapefile(layer, folder.File(type + ".shp"), type);
					Assert.Equal((int)type, BitConverter.ToInt32(File.ReadAllBytes(folder.File(type + ".shp")), 108));
					// A MultiPoint record reads back as one layer of its markers.
					Assert.Equal(3, Load(folder.File(type + ".shp")).Sum(item => item is Layer ? ((Layer)item).Count : 1));
				}
			}
		}

		[Fact]
		public void APolygonWithAHoleWrittenTwiceLeavesTheCallersLayerAsItWas()
		{
			using (TempFolder folder = new TempFolder())
			{
				// A polygon holding Hole, nested one layer down and written twice over the same
				// file. The caller's inner layer must still hold only that polygon, and the file
				// must read back with exactly one hole.
				Polygon polygon = new Polygon(Ring(Outer));
				polygon.AddHole(new Polygon(Ring(Hole)));
				Layer inner = new Layer();
				inner.Add(polygon);
				Layer layer = new Layer();
				layer.Add(inner);

				WriteShapefile(layer, folder.File("out.shp"), ShapefileRecordType.Polygon);
				WriteShapefile(layer, folder.File("out.shp"), ShapefileRecordType.Polygon);

				Assert.Single(inner);
				Assert.Single(Assert.IsAssignableFrom<Polygon>(Assert.Single(Load(folder.File("out.shp")))).Holes);
			}
		}

		[Fact]
		public void AWriteThatFailsClosesItsFile()
		{
			using (TempFolder folder = new TempFolder())
			{
				Layer layer = new Layer();
				layer.Add(new Line(Ring(Outer)));

				// A Line cannot be written as Point records, and Invoke wraps the writer's
				// exception in TargetInvocationException.
				Assert.Throws<TargetInvocationException>(() => WriteShapefile(layer, folder.File("bad.shp"), ShapefileRecordType.Point));
				// Overwriting bad.shp right away is the check that the failed writer released the
				// file.
				File.WriteAllBytes(folder.File("bad.shp"), new byte[0]);
			}
		}

		[Fact]
		public void ClockwiseRingsStartPolygonsAndCounterClockwiseRingsAreHoles()
		{
			using (TempFolder folder = new TempFolder())
			{
				// One Polygon record of three rings: Outer clockwise, Hole counter-clockwise
				// inside it, and SecondOuter clockwise beside it. The result is a layer of two
				// polygons.
				File.WriteAllBytes(folder.File("rings.shp"), TempFolder.Shapefile(5, DegreesBox,
					TempFolder.Parts(5, Outer, Hole, SecondOuter)));

				GeographicDataSource source = Load(folder.File("rings.shp"));

				Layer polygons = Assert.IsType<Layer>(Assert.Single(source));
				Assert.Equal(2, polygons.Count);
				Assert.Single(((Polygon)polygons[0]).Holes);
				// A polygon without holes may report Holes as null, which is taken here as an
				// empty list.
				Assert.Empty(((Polygon)polygons[1]).Holes ?? new System.Collections.Generic.List<Polygon>());
			}
		}

		[Fact]
		public void ZAndMValuesOfARecordAreSkipped()
		{
			using (TempFolder folder = new TempFolder())
			{
				// Type 11 (PointZ) records hold x, y, z, m. The second point has y 6 and z 700, so
				// a latitude of 6 shows that z was not read as y.
				File.WriteAllBytes(folder.File("z.shp"), TempFolder.Shapefile(11, DegreesBox,
					TempFolder.Point(11, 1, 2, 300, 4), TempFolder.Point(11, 5, 6, 700, 8)));

				GeographicDataSource source = Load(folder.File("z.shp"));

				Assert.Equal(2, source.Count);
				Assert.Contains(source.OfType<Marker>(), marker => marker.Location.Latitude.DecimalDegrees == 6);
			}
		}

		[Fact]
		public void CoordinatesOutsideDegreesAreProjected()
		{
			using (TempFolder folder = new TempFolder())
			{
				// The header box reaches 500000, 5000000, outside degree ranges, so the source
				// reads coordinates through its Projection. The expected latitude goes through the
				// same ToPosition.
				File.WriteAllBytes(folder.File("m.shp"), TempFolder.Shapefile(1, new double[] { 0, 0, 500000, 5000000 },
					TempFolder.Point(1, 500000, 5000000)));

				GeographicDataSource source = Load(folder.File("m.shp"));

				Position expected = source.Projection.ToPosition(500000, 5000000);
				Assert.Equal(expected.Latitude.DecimalDegrees, ((Marker)source[0]).Location.Latitude.DecimalDegrees, 9);
			}
		}

		[Fact]
		public void AFileWithoutTheShapefileCodeIsRefused()
		{
			using (TempFolder folder = new TempFolder())
			{
				// A 100-byte header of zeros has file code 0, not 9994, and Open throws on it
				// directly, without a Wait.
				File.WriteAllBytes(folder.File("bad.shp"), new byte[100]);

				Assert.Throws<FormatException>(() => GeographicDataSource.Open(folder.File("bad.shp")));
			}
		}

		[Fact]
		public void DbaseFieldTypesMapToDataTypesAndValuesParseFromText()
		{
			using (TempFolder folder = new TempFolder())
			{
				// Three rows: typed values; blank or false values; blank or "?" values. N and F
				// fields read as float, L as bool, and D as a yyyyMMdd date.
				File.WriteAllBytes(folder.File("t.dbf"), TempFolder.Dbase(new[] { "LONGTEXT,C,12", "SHORT,C,3", "AREA,N,8", "OPEN,L,1", "SINCE,D,8", "RATE,F,8" },
					new[] { "  padded  ", "ab", "12.50", "T", "10480101", "12.75" }, new[] { "x", "y", "", "F", "20240102", "" },
					new[] { "", "", "", "?", "", "" }));

				using (DbaseReader reader = new DbaseReader(folder.File("t.dbf")))
				{
					DataTable schema = reader.GetSchemaTable();
					Assert.Equal(typeof(string), schema.Columns[0].DataType);
					// MaxLength comes from the field's length byte, 12.
					Assert.Equal(12, schema.Columns[0].MaxLength);
					Assert.Equal(typeof(float), schema.Columns[2].DataType);
					Assert.Equal(typeof(bool), schema.Columns[3].DataType);
					Assert.Equal(typeof(DateTime), schema.Columns[4].DataType);
					// With no Title/Name/Label column the longest text column is the label.
					Assert.Same(schema.Columns[0], reader.TitleColumn);

					reader.Read();
					// Text is trimmed at both ends, so "  padded  " reads back as "padded".
					Assert.Equal("padded", reader.GetValue(0));
					Assert.Equal(12.5f, reader.GetValue(2));
					Assert.Equal(true, reader.GetValue(3));
					Assert.Equal(new DateTime(1048, 1, 1), reader.GetValue(4));
					Assert.Equal(12.75f, reader.GetValue(5));
					reader.Read();
					// A blank N field reads as 0 rather than null, while a "?" logical and a blank
					// date read as null.
					Assert.Equal(0f, reader.GetValue(2));
					Assert.Equal(false, reader.GetValue(3));
					reader.Read();
					Assert.Null(reader.GetValue(3));
					// A blank date is no value.
					Assert.Null(reader.GetValue(4));
				}
			}
		}

		[Fact]
		public void ADbaseFileWhoseHeaderIsRefusedIsClosedAgain()
		{
			using (TempFolder folder = new TempFolder())
			{
				byte[] table = TempFolder.Dbase(new[] { "CODE,C,4" }, new[] { "ab" });
				table[10] = table[11] = 0; // a record length of zero
				File.WriteAllBytes(folder.File("bad.dbf"), table);

				// The refused header makes the constructor throw; overwriting bad.dbf next checks
				// that the reader closed the file before throwing.
				Assert.Throws<FormatException>(() => new DbaseReader(folder.File("bad.dbf")));
				File.WriteAllBytes(folder.File("bad.dbf"), new byte[0]);
			}
		}

		[Fact]
		public void AFileThatFailedToOpenIsFinalizedQuietly()
		{
			// The runner dies if a finalizer throws, so passing the collection is the check.
			foreach (string name in new[] { "none.shp", "none.gml", "none.mif" })
				Assert.Throws<FileNotFoundException>(() => GeographicDataSource.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + name)));
			// Forces the finalizers of the three sources that failed to open to run inside this
			// test.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>Calls the shapefile writer, which has no public entry point.</summary>
		private static void WriteShapefile(Layer layer, string path, ShapefileRecordType type)
		{
			// GetMethod matches on the four parameter types. If the writer's signature differs it
			// returns null, and the call fails with NullReferenceException. The final argument is
			// passed as false.
			typeof(GeographicDataSource).Assembly.GetType("TorveLin.Shapes.IO.EsriShapefileWriter")
				.GetMethod("Write", new[] { typeof(Layer), typeof(string), typeof(ShapefileRecordType), typeof(bool) })
				.Invoke(null, new object[] { layer, path, type, false });
		}

		private static Position[] Ring(double[] xy)
		{
			// Integer halving drops a trailing odd value.
			Position[] ring = new Position[xy.Length / 2];
			for (int i = 0; i < ring.Length; i++)
				ring[i] = new Position(new Latitude(xy[2 * i + 1]), new Longitude(xy[2 * i]));
			return ring;
		}
	}
}
