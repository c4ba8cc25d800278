using System;
using System.Collections.Generic;
using System.IO;
using TorveLin;
namespace TorveLin.Shapes.IO
{
	internal sealed class EsriShapefileWriter
	{
		#region Private Members

		private TorveLin.Shapes.IO.ShapefileRecordType _recordType;
		private List<ShapeRecord> _shapeRecords;
		private TorveLin.Projections.Projection _projection;
		private bool _isProjected;

		// _fileName is only set if this object was instantiated with a FileStream
		private String _fileName;
		private BinaryWriter _writer;

		#endregion Private Members

		#region Public Static Methods

		/// <summary>
		/// Writes a TorveLin::Layer to an ESRI Shapefile.
		/// </summary>
		public static void Write(Layer layer, string fileName, ShapefileRecordType recordType, bool isProjected) {
			EsriShapefileWriter writer = new EsriShapefileWriter(fileName, recordType, isProjected ? layer.Projection : null);
			try {
				writer.Write(layer);
			}
			finally {
				writer.Close();
			}
		}

		/// <summary>
		/// Writes a TorveLin::Layer to an ESRI Shapefile.
		/// </summary>
		public static void Write(Layer layer, Stream stream, ShapefileRecordType recordType, bool isProjected) {
			EsriShapefileWriter writer = new EsriShapefileWriter(stream, recordType, isProjected ? layer.Projection : null);
			writer.Write(layer);
			writer.Close();
		}

		#endregion Public Static Methods

		#region Public Constructors

		/// <summary>Initializes a new instance of the <see cref="EsriShapefileWriter"/> class.</summary>
		public EsriShapefileWriter(string fileName, ShapefileRecordType recordType, TorveLin.Projections.Projection projection)
			: this( new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Read, 16384, false), recordType, projection) {}

		/// <summary>Initializes a new instance of the <see cref="EsriShapefileWriter"/> class.</summary>
		public EsriShapefileWriter(Stream stream, ShapefileRecordType recordType, TorveLin.Projections.Projection projection) {

			if (!stream.CanWrite) {
				throw new ArgumentException("Stream not writable");
			}
			if (recordType == ShapefileRecordType.MultiPatch) {
				throw new ArgumentException(string.Format("The {0} record format is not supported.", recordType));
			}

			_projection = projection;
			_isProjected = (_projection != null);

			// initialize
			_recordType = recordType;
			if (stream is FileStream) {
				_fileName = ((FileStream)stream).Name;
			}

			_shapeRecords = new List<ShapeRecord>(1024);

			// set working members
			_writer = new BinaryWriter(stream);
		}

		#endregion Public Constructors

		/// <summary>
		/// Adds the header information to the head of _shapeRecords list.
		/// </summary>
		public void AddHeader(int length, RectangleD boundingBox, double zMin, double zMax, double mMin, double mMax) {
			_shapeRecords.Insert(0, new EsriFileHeader(length, _recordType, boundingBox, zMin, zMax, mMin, mMax));
		}

		/// <summary>
		/// Writes the bag information to file.
		/// </summary>
		public void Write(Layer layer) {
			try {
				int fileLength = 0;
				int length = layer.Count;

				for (int n = 0; n < length; n++) {
					if (_recordType == ShapefileRecordType.PointM || _recordType == ShapefileRecordType.PolyLineM || _recordType == ShapefileRecordType.PolygonM || _recordType == ShapefileRecordType.MultiPointM) {
						Add(layer[n], new double[1]);
					}
					else if (_recordType == ShapefileRecordType.PointZ || _recordType == ShapefileRecordType.PolyLineZ || _recordType == ShapefileRecordType.PolygonZ || _recordType == ShapefileRecordType.MultiPointZ) {
						Add(layer[n], new double[1], new double[1]);
					}
					else {
						Add(layer[n]);
					}
				}
				foreach (ShapeRecord record in _shapeRecords) {
					fileLength += record.RecordLength;
				}
				
				// 16-bit WORD counting
				fileLength = (int)((0.5 * fileLength) + 50);

				// get the header information
				AddHeader(fileLength, GetBoundingBox(layer), 0, 0, 0, 0);

				Flush();
			}
			catch (ArgumentException e) {
				throw e;
			}
		}

		/// <summary>
		/// Flushes the shape records to the output stream.
		/// </summary>
		public void Flush() {
			int length = _shapeRecords.Count;
			for (int n = 0; n < length; n++) {
				_writer.Write(_shapeRecords[n].GetBytes());
			}
		}

		/// <summary>Closes the component file record stream.</summary>
		public void Close() {
			_writer.Close();
		}

		/// <summary>
		/// Adds a GeographicObject to _shapeRecords.
		/// </summary>
		/// <param name="item">A <see cref="GeographicObject"/>.</param>
		public void Add(GeographicObject item) {
			_shapeRecords.Add(CreateRecord(ShapefileRecordType.Point,
				ShapefileRecordType.PolyLine, ShapefileRecordType.Polygon, ShapefileRecordType.MultiPoint, item, new double[0], new double[0]));
		}

		/// <summary>
		/// Adds a GeographicObject to _shapeRecords.
		/// </summary>
		public void Add(GeographicObject item, double [] measures) {
			_shapeRecords.Add(CreateRecord(ShapefileRecordType.PointM,
				ShapefileRecordType.PolyLineM, ShapefileRecordType.PolygonM, ShapefileRecordType.MultiPointM, item, new double[0], measures));
		}

		/// <summary>Adds a GeographicObject to _shapeRecords.</summary>
		public void Add(GeographicObject item, double [] heightValues, double [] measures) {
			_shapeRecords.Add(CreateRecord(ShapefileRecordType.PointZ,
				ShapefileRecordType.PolyLineZ, ShapefileRecordType.PolygonZ, ShapefileRecordType.MultiPointZ, item, heightValues, measures));
		}

		private ShapeRecord CreateRecord(ShapefileRecordType pointType,
			ShapefileRecordType lineType, ShapefileRecordType polygonType, ShapefileRecordType multiType, GeographicObject item, double [] z, double [] m) {

			// create the layer to enumerate geometry
			Layer layer = item as Layer;
			if (layer == null) {
				layer = new Layer(item.Projection, 0);
				layer.Add(item);
			}

			if (layer.Count == 0) {
				return new ShapeRecord(_shapeRecords.Count + 1, ShapefileRecordType.NullShape);
			}

			// only attempt to guess _recordType on first item
			if (_recordType == ShapefileRecordType.Automatic) {
				Layer thisLayer = layer;

				while (thisLayer != null) {
					if (thisLayer.Count <= 0) break;
					GeographicObject inner = thisLayer[0];

					thisLayer = inner as Layer;
					if (thisLayer == null) {
						SetRecordType(inner);
					}
				}
			}

			// create an single esri shape container
			RectangleD bounds = GetBoundingBox(layer);
			EsriShape shape = new EsriShape(_shapeRecords.Count + 1, _recordType, bounds);

			double x, y;
			int count = layer.Count;
			int vertex = 0;

			// add inner rings of polygon to a copy of the collection
			List<GeographicObject> items = new List<GeographicObject>(layer);
			for (int n = 0; n < count; n++) {
				Polygon polygon = layer[n] as Polygon;
				if (polygon != null && polygon.Holes != null) {
					foreach (Polygon hole in polygon.Holes) {
						items.Add(hole);
					}
				}
			}

			count = items.Count;

			// enumerate the geometric parts
			for (int n = 0; n < count; n++) {
				GeographicObject geoItem = items[n];

				// make sure that they can be added to type
				if (CanAdd(pointType, lineType, polygonType, multiType, geoItem)) {
					Marker marker = geoItem as Marker;
					GeographicList pointList = geoItem as GeographicList;

					// add to the shape container
					if (marker != null) {
						// If the shapefile is a POINT, POINTM or POINTZ ShapeType, return the layer's last marker
						// (the markers before it were added as records of their own)
						if (n == (count - 1) && (_recordType == ShapefileRecordType.Point ||
							_recordType == ShapefileRecordType.PointM || _recordType == ShapefileRecordType.PointZ)) {
							return GetPoint(marker.Location, (z.Length == 0) ? null : (object)z[0],
											(m.Length == 0) ? null : (object)m[0]);
						}
						else {
							if (_recordType == ShapefileRecordType.Point || _recordType == ShapefileRecordType.PointM || _recordType == ShapefileRecordType.PointZ) {
								_shapeRecords.Add(GetPoint(marker.Location, (z.Length == 0) ? null : (object)z[0],
													(m.Length == 0) ? null : (object)m[0]));
							}
							else {
								GetXY(marker.Location, out x, out y);
								shape.Add(x, y, (z.Length == 0) ? 0 : z[0], (m.Length == 0) ? 0 : m[0]);
							}
						}
					}
					else if (pointList != null) {

						// if it's a parts or multi type, start the part
						shape.AddPart();

						int pointCount = pointList.Count;

						for (int h = 0; h < pointCount; h++) {
							GetXY(pointList[h], out x, out y);
							shape.Add(x, y, (z.Length == 0) ? 0 : z[Math.Min(vertex, z.Length - 1)], (m.Length == 0) ? 0 : m[Math.Min(vertex, m.Length - 1)]);
							vertex++;
						}
					}
					else {
						throw new ArgumentException(string.Format(
							"Object {0} cannot be written to a file of type {1}",
							item.ToString(), _recordType));
					}
				}
				else {
					throw new ArgumentException(string.Format(
						"Object {0} cannot be written to a file of type {1}",
						item.ToString(), _recordType));
				}
			}

			return shape;
		}

		private RectangleD GetBoundingBox(GeographicObject item) {
			if (_isProjected) {
				return RectangleFHelper.FromRasterRectangle(item.ProjectedExtent);
			}
			else {
				Longitude left = item.Extent.GeographicRectangle.Left;

				return new RectangleD(left.DecimalDegrees,
					item.Extent.GeographicRectangle.Top.DecimalDegrees,
					item.Extent.GeographicRectangle.Right.DecimalDegrees,
					item.Extent.GeographicRectangle.Bottom.DecimalDegrees);
			}
		}

		private void GetXY(Position pos, out double x, out double y) {
			if (_isProjected) {
				ProjectedCoordinate pc = _projection.ToProjectedCoordinate(pos);
				x = pc.EastingValue;
				y = pc.NorthingValue;
			}
			else {
				x = pos.Longitude.DecimalDegrees;
				y = pos.Latitude.DecimalDegrees;
			}
		}

		private EsriPoint GetPoint(Position pos, object z, object m) {
			double x, y;
			GetXY(pos, out x, out y);
			if (z != null && m != null) {
				return new EsriPoint(_shapeRecords.Count + 1, x, y, (double)z, (double)m);
			}
			else if (m != null) {
				return new EsriPoint(_shapeRecords.Count + 1, x, y, (double)m);
			}
			else {
				return new EsriPoint(_shapeRecords.Count + 1, x, y);
			}
		}

		private bool CanAdd(ShapefileRecordType pointType,
			ShapefileRecordType lineType, ShapefileRecordType polygonType, ShapefileRecordType multiType, GeographicObject item) {

			SetRecordType(item);

			if ((_recordType == pointType || _recordType == multiType) && item is Marker) {
				return true;
			}
			else if ((_recordType == polygonType || _recordType == multiType) && item is Polygon) {
				return true;
			}
			else if ((_recordType == lineType || _recordType == multiType) && item is Line) {
				return true;
			}
			else if (_recordType == ShapefileRecordType.NullShape && item is GeographicNull) {
				return true;
			}
			else {
				return false;
			}
		}

		// auto-sense the record type if it wasn't specified
		private void SetRecordType(GeographicObject item) {
			if (_recordType == ShapefileRecordType.Automatic) {
				if (item is Marker) {
					_recordType = ShapefileRecordType.Point;
				}
				else if (item is Polygon) {
					_recordType = ShapefileRecordType.Polygon;
				}
				else if (item is Line) {
					_recordType = ShapefileRecordType.PolyLine;
				}
			}
		}
	} // class: EsriShapefileWriter
} // namespace: TorveLin.Shapes.IO
