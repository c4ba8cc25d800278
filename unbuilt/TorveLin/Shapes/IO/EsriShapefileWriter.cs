/*
 * Turns the items of a Layer into shapefile records and writes them out. Write(Layer) picks an Add
 * overload from the configured record type, and each Add builds one ShapeRecord through
 * CreateRecord and appends it to an in-memory list. Only after every item is buffered is a header
 * record inserted at the front and the whole list written through a BinaryWriter by Flush.
 * Coordinates come out as easting/northing through the supplied Projection when there is one, and
 * otherwise as decimal-degree longitude/latitude. With the Automatic record type, the first
 * Marker, Polygon or Line met fixes the type for every record that follows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TorveLin.Projections;

namespace TorveLin.Shapes.IO {
	internal sealed class EsriShapefileWriter {
		private BinaryWriter _writer;
		private String _fileName;
		private ShapefileRecordType _recordType;
		/// <summary>
		/// Records in output order. Each record number is this list's Count + 1 at the moment the
		/// record is built, so numbers start at 1 and follow insertion order.
		/// </summary>
		private List<ShapeRecord> _shapeRecords;
		private Projection _projection;
		/// <summary>
		/// Derived from whether a projection was supplied; GetXY and GetBoundingBox use it to
		/// choose between projected and geographic coordinates.
		/// </summary>
		private bool _isProjected;

		/// <summary>
		/// Writes any GeographicObject to an ESRI shapefile
		/// </summary>
		/// <param name="isProjected">True if input coordinates are in Cartesian (Eastings/Northings) space</param>
		public static void Write(Layer layer, String fileName, ShapefileRecordType recordType, bool isProjected) {
			// Passing a null projection when isProjected is false makes the writer emit geographic
			// degrees instead of projected values.
			EsriShapefileWriter writer = new EsriShapefileWriter(fileName, recordType, (isProjected) ? layer.Projection : null);
			try {
				writer.Write(layer);
			} finally {
				// The finally block closes the writer and with it the FileStream, even when Write
				// throws.
				writer.Close();
			}
		}

		/// <summary>
		/// Closing the BinaryWriter also closes the caller's stream.
		/// </summary>
		public static void Write(Layer layer, Stream stream, ShapefileRecordType recordType, bool isProjected) {
			EsriShapefileWriter writer = new EsriShapefileWriter(stream, recordType, (isProjected) ? layer.Projection : null);
			writer.Write(layer);
			writer.Close();
		}

		/// <summary>
		/// FileMode.Create truncates any existing file; the file is opened with a 16 KB buffer, and
		/// other readers may open it while it is being written.
		/// </summary>
		public EsriShapefileWriter(String fileName, ShapefileRecordType recordType, Projection projection) :
			this(new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Read, 16 * 1024, false), recordType, projection) {
		}

		public EsriShapefileWriter(Stream stream, ShapefileRecordType recordType, Projection projection) {
			if(!stream.CanWrite)
				throw new ArgumentException("Stream not writable");

			// MultiPatch is rejected here, before any record is built.
			if(recordType == ShapefileRecordType.MultiPatch)
				throw new ArgumentException(String.Format("The {0} record format is not supported.", recordType));

			this._projection = projection;
			this._isProjected = (projection != null);
			this._recordType = recordType;
			// A file name is only known when the stream is a FileStream; for other streams
			// _fileName stays null.
			FileStream fs = stream as FileStream;
			if(fs != null)
				this._fileName = fs.Name;
			this._shapeRecords = new List<ShapeRecord>(1024);
			this._writer = new BinaryWriter(stream);
		}

		/// <summary>
		/// Inserting at index 0 makes Flush write the header before the records, so this must be
		/// called after all records have been added.
		/// </summary>
		public void AddHeader(int length, RectangleD boundingBox, double zMin, double zMax, double mMin, double mMax) {
			this._shapeRecords.Insert(0, new EsriFileHeader(length, this._recordType, boundingBox, zMin, zMax, mMin, mMax));
		}

		public void Write(Layer layer) {
			try {
				int length = 0;
				int count = layer.Count;
				for(int i = 0;i < count;i++) {
					// M types get an empty measures array and Z types get empty height and measure
					// arrays, so every Z and M value is written as 0. Automatic and the plain
					// types fall through to the two-argument-free Add, which lets CreateRecord
					// resolve the type.
					if(this._recordType == ShapefileRecordType.PointM || this._recordType == ShapefileRecordType.PolyLineM || this._recordType == ShapefileRecordType.PolygonM || this._recordType == ShapefileRecordType.MultiPointM)
						this.Add(layer[i], new double[0]);
					else if(this._recordType == ShapefileRecordType.PointZ || this._recordType == ShapefileRecordType.PolyLineZ || this._recordType == ShapefileRecordType.PolygonZ || this._recordType == ShapefileRecordType.MultiPointZ)
						this.Add(layer[i], new double[0], new double[0]);
					else
						this.Add(layer[i]);
				}
				// Sums the size of every buffered record before the header exists, so the header's
				// own size is not part of this sum.
				foreach(ShapeRecord record in this._shapeRecords)
					length += record.RecordLength;

				// Get file length in 16-bit words
				length = (int)(length * 0.5 + 50);

				// The bounding box spans the whole layer, and the Z and M ranges are always
				// written as 0.
				this.AddHeader(length, this.GetBoundingBox(layer), 0d, 0d, 0d, 0d);
				this.Flush();
			} catch(ArgumentException ex) {
				throw ex;
			}
		}

		/// <summary>
		/// Writes each record's bytes in list order, header first once AddHeader has run.
		/// </summary>
		public void Flush() {
			int count = this._shapeRecords.Count;
			for(int i = 0;i < count;i++)
				this._writer.Write(this._shapeRecords[i].GetBytes());
		}

		public void Close() {
			this._writer.Close();
		}

		/// <summary>
		/// Passes empty Z and M arrays, so every vertex gets 0 for both.
		/// </summary>
		public void Add(GeographicObject item) {
			this._shapeRecords.Add(this.CreateRecord(
				ShapefileRecordType.Point,
				ShapefileRecordType.PolyLine,
				ShapefileRecordType.Polygon, 
				ShapefileRecordType.MultiPoint,
				item, 
				new double[0], new double[0]
				));
		}

		public void Add(GeographicObject item, double[] measures) {
			this._shapeRecords.Add(this.CreateRecord(
				ShapefileRecordType.PointM,
				ShapefileRecordType.PolyLineM,
				ShapefileRecordType.PolygonM, 
				ShapefileRecordType.MultiPointM,
				item, 
				new double[0], measures
				));
		}

		public void Add(GeographicObject item, double[] heightValues, double[] measures) {
			this._shapeRecords.Add(this.CreateRecord(
				ShapefileRecordType.PointZ,
				ShapefileRecordType.PolyLineZ,
				ShapefileRecordType.PolygonZ, 
				ShapefileRecordType.MultiPointZ,
				item, 
				heightValues, measures
				));
		}

		/// <summary>
		/// Builds one record per item. A non-layer item is wrapped in a one-item layer, and an
		/// empty layer yields a NullShape record. With the Automatic type, the chain of first
		/// children is followed down through nested layers until a leaf sets the type. Direct
		/// children are then added, followed by the holes of any polygon child. Each marker adds a
		/// single vertex or becomes its own point record, and each list becomes a new part.
		/// </summary>
		private ShapeRecord CreateRecord(ShapefileRecordType pointType, ShapefileRecordType lineType, ShapefileRecordType polygonType, ShapefileRecordType multiType, GeographicObject item, double[] z, double[] m) {
			Layer layer = item as Layer;

			if(layer == null) {
				layer = new Layer(item.Projection, 0);
				layer.Add(item);
			} else if(layer.Count == 0)
				return new ShapeRecord(this._shapeRecords.Count + 1, ShapefileRecordType.NullShape);

			// Determine shape type if it is unknown
			if(this._recordType == ShapefileRecordType.Automatic) {
				// Example: a layer whose first child is a layer of polygons ends at the first
				// polygon and sets the type to Polygon.
				Layer current = layer;
				while(current != null && current.Count > 0) {
					GeographicObject currentItem = current[0];
					current = currentItem as Layer;
					if(current == null)
						this.SetRecordType(currentItem);
				}
			}

			// Get bounding rectangle
			RectangleD boundingBox = this.GetBoundingBox(layer);

			// Uses the record type as it stands after the Automatic resolution above.
			EsriShape shape = new EsriShape(this._shapeRecords.Count + 1, this._recordType, boundingBox);
			double x, y;
			int vertex = 0;

			// Add polygon holes to the list
			int count = layer.Count;
			// Holes go after all of the outer rings, so they become the last parts of the shape.
			List<GeographicObject> items = new List<GeographicObject>(count);
			for(int i = 0;i < count;i++)
				items.Add(layer[i]);
			for(int i = 0;i < count;i++) {
				Polygon poly = layer[i] as Polygon;
				if(poly != null && poly.Holes != null)
					foreach(Polygon hole in poly.Holes)
						items.Add(hole);
			}

			Marker marker;
			GeographicList list;
			GeographicObject geo;
			count = items.Count;
			for(int i = 0;i < count;i++) {
				geo = items[i];
				// CanAdd may itself change the record type while it is still Automatic.
				if(this.CanAdd(pointType, lineType, polygonType, multiType, geo)) {
					marker = geo as Marker;
					list = geo as GeographicList;
					if(marker != null) {
						// For point types, every marker except the last is appended to
						// _shapeRecords as its own point record, and the last one is returned as
						// this call's record. With 3 markers and 5 records already buffered,
						// numbers 6 and 7 are appended here, and the returned point gets 8 when
						// Add appends it. The shape built above is dropped in this case.
						if(i == count - 1 && (this._recordType == ShapefileRecordType.Point || this._recordType == ShapefileRecordType.PointM || this._recordType == ShapefileRecordType.PointZ)) {
							// The conditional expressions produce boxed doubles, so z and m are
							// never null and GetPoint takes its four-value branch.
							return this.GetPoint(marker.Location, (z.Length == 0) ? 0 : z[0], (m.Length == 0) ? 0 : m[0]);
						} else if(this._recordType == ShapefileRecordType.Point || this._recordType == ShapefileRecordType.PointM || this._recordType == ShapefileRecordType.PointZ) {
							this._shapeRecords.Add(this.GetPoint(marker.Location, (z.Length == 0) ? 0 : z[0], (m.Length == 0) ? 0 : m[0]));
						} else {
							this.GetXY(marker.Location, out x, out y);
							// For multipoint and line types, a marker adds one vertex to the
							// current part and uses the first Z and M values.
							shape.Add(x, y, (z.Length == 0) ? 0 : z[0], (m.Length == 0) ? 0 : m[0]);
						}
					} else if(list != null) {
						// Each list opens a new part. The vertex counter runs on across parts and
						// is clamped to the last array element: with 3 Z values and 5 vertices,
						// the indices used are 0, 1, 2, 2, 2.
						shape.AddPart();
						int itemCount = list.Count;
						for(int j = 0;j < itemCount;j++) {
							this.GetXY(list[j], out x, out y);
							shape.Add(x, y, (z.Length == 0) ? 0 : z[Math.Min(vertex, z.Length - 1)], (m.Length == 0) ? 0 : m[Math.Min(vertex, m.Length - 1)]);
							vertex++;
						}
					} else
						throw new ArgumentException(String.Format("Object {0} cannot be written to a file of type {1}", item, this._recordType));
				} else
					throw new ArgumentException(String.Format("Object {0} cannot be written to a file of type {1}", item, this._recordType));
			}

			return shape;
		}

		/// <summary>
		/// Projected output uses the item's projected extent. Geographic output builds the
		/// rectangle in left, top, right, bottom order from decimal degrees.
		/// </summary>
		private RectangleD GetBoundingBox(GeographicObject item) {
			if(this._isProjected) {
				return RectangleFHelper.FromRasterRectangle(item.ProjectedExtent);
			} else {
				GeographicRectangle temp = item.Extent.GeographicRectangle;
				Longitude tempL = temp.Left;
				return new RectangleD(tempL.DecimalDegrees, item.Extent.GeographicRectangle.Top.DecimalDegrees, item.Extent.GeographicRectangle.Right.DecimalDegrees, item.Extent.GeographicRectangle.Bottom.DecimalDegrees);
			}
		}

		/// <summary>
		/// Converts through _projection only when it is set; otherwise x is longitude and y is
		/// latitude, in degrees.
		/// </summary>
		private void GetXY(Position pos, out double x, out double y) {
			if(this._isProjected) {
				ProjectedCoordinate proj = this._projection.ToProjectedCoordinate(pos);
				x = proj.EastingValue;
				y = proj.NorthingValue;
			} else {
				x = pos.Longitude.DecimalDegrees;
				y = pos.Latitude.DecimalDegrees;
			}
		}

		/// <summary>
		/// The record number is taken from the current count, so it matches the position the point
		/// will occupy once it is appended.
		/// </summary>
		private EsriPoint GetPoint(Position pos, object z, object m) {
			double x, y;
			this.GetXY(pos, out x, out y);

			if(z != null && m != null)
				return new EsriPoint(this._shapeRecords.Count + 1, x, y, (double)z, (double)m);
			if(m != null)
				return new EsriPoint(this._shapeRecords.Count + 1, x, y, (double)m);

			return new EsriPoint(this._shapeRecords.Count + 1, x, y);
		}

		/// <summary>
		/// SetRecordType runs first, so an Automatic writer settles on a type from the first item
		/// checked. The multi type accepts markers, polygons and lines alike.
		/// </summary>
		private bool CanAdd(ShapefileRecordType pointType, ShapefileRecordType lineType, ShapefileRecordType polygonType, ShapefileRecordType multiType, GeographicObject item) {
			this.SetRecordType(item);
			if(((this._recordType == pointType || this._recordType == multiType) && (item is Marker)) ||
				((this._recordType == polygonType || this._recordType == multiType) && (item is Polygon)) ||
				((this._recordType == lineType || this._recordType == multiType) && (item is Line)) ||
				(this._recordType == ShapefileRecordType.Automatic && (item is GeographicNull)))
				return true;

			return false;
		}

		/// <summary>
		/// Only acts while the type is Automatic; the first match decides, and GeographicNull or
		/// other types leave the type unchanged.
		/// </summary>
		private void SetRecordType(GeographicObject item) {
			if(this._recordType == ShapefileRecordType.Automatic) {
				if(item is Marker)
					this._recordType = ShapefileRecordType.Point;
				else if(item is Polygon)
					this._recordType = ShapefileRecordType.Polygon;
				else if(item is Line)
					this._recordType = ShapefileRecordType.PolyLine;
			}
		}
	}
}
