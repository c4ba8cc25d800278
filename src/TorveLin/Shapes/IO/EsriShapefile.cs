using System;
using System.Collections.Generic;
using System.IO;

namespace TorveLin.Shapes.IO
{
	/// <summary>
	/// Reads an ESRI shapefile (.shp) into markers, lines, polygons and layers, with labels from the
	/// sibling dBASE file (.dbf) when there is one.
	/// </summary>
	/// <remarks>
	/// Multi-part records become a <see cref="Layer"/>. Polygon rings wound clockwise are outer rings;
	/// the others are holes of the outer ring read before them. Coordinates are decimal degrees when
	/// the file's bounding box lies within ±180°/±90°, otherwise projected coordinates turned into
	/// positions by the <see cref="GeographicObject.Projection"/>.
	/// </remarks>
	public class EsriShapefile : GeographicDataSource
	{
		private BinaryReader _Reader;
		private DbaseReader _Dbf;
		private string _BaseFileName;
		private ShapefileRecordType _ShapeType;
		private EsriCoordinateFormat _CoordinateFormat;

		/// <summary>
		/// Opens the shapefile at the path; a path to its .dbf, .idx, .sbx or .sbn opens the .shp beside it.
		/// </summary>
		public EsriShapefile(string filePath, Type pointType, Type lineType, Type polygonType)
			: this(new FileStream(GetSibling(filePath, ".shp"), FileMode.Open, FileAccess.Read, FileShare.Read, 16384),
				pointType, lineType, polygonType, GetSibling(filePath, ".dbf"))
		{
		}

		/// <summary>Reads a shapefile from a stream (without labels).</summary>
		public EsriShapefile(Stream stream, Type pointType, Type lineType, Type polygonType)
			: this(stream, pointType, lineType, polygonType, null)
		{
		}

		private EsriShapefile(Stream stream, Type pointType, Type lineType, Type polygonType, string dbfPath)
			: base(stream, pointType, lineType, polygonType)
		{
			FileStream fileStream = stream as FileStream;
			_BaseFileName = fileStream != null ? Path.GetFileName(fileStream.Name) : stream.GetType().ToString();
			_Reader = new BinaryReader(stream);

			if (File.Exists(dbfPath))
			{
				_Dbf = new DbaseReader(dbfPath, Encoding, null);
			}

			ReadHeader();
			BeginLoad();
		}

		/// <summary>Gets the shape type named in the file header.</summary>
		public ShapefileRecordType ShapeType
		{
			get { return _ShapeType; }
		}

		protected override void ReadHeader()
		{
			if (ReadBigEndianInt32() != EsriFileHeader.FileCode)
			{
				throw new FormatException("The stream is not an ESRI shapefile.");
			}

			// Skips the unused words, the file length and the version.
			_Reader.ReadBytes(28);
			_ShapeType = (ShapefileRecordType)_Reader.ReadInt32();

			double xMin = _Reader.ReadDouble(), yMin = _Reader.ReadDouble();
			double xMax = _Reader.ReadDouble(), yMax = _Reader.ReadDouble();

			for (int i = 0; i < 4; i++)
			{
				SkipDouble();
			}

			_CoordinateFormat = xMin >= -180 && xMax <= 180 && yMin >= -90 && yMax <= 90
				? EsriCoordinateFormat.DecimalDegrees : EsriCoordinateFormat.Meters;
		}

		protected override GeographicObject ReadRecord()
		{
			ReadBigEndianInt32();
			int contentLength = ReadBigEndianInt32() * 2;
			long end = BaseStream.Position + contentLength;
			GeographicObject result = GeographicObject.Empty;

			switch ((ShapefileRecordType)_Reader.ReadInt32())
			{
				case ShapefileRecordType.Point:
				case ShapefileRecordType.PointM:
				case ShapefileRecordType.PointZ:
					result = CreateMarker(ReadPosition());
					break;

				case ShapefileRecordType.MultiPoint:
				case ShapefileRecordType.MultiPointM:
				case ShapefileRecordType.MultiPointZ:
				{
					SkipBox();
					int count = _Reader.ReadInt32();
					Layer layer = CreateLayer();
					for (int i = 0; i < count; i++)
					{
						layer.Add(CreateMarker(ReadPosition()));
					}
					result = layer.Count == 1 ? layer[0] : layer;
					break;
				}

				case ShapefileRecordType.PolyLine:
				case ShapefileRecordType.PolyLineM:
				case ShapefileRecordType.PolyLineZ:
				{
					Layer layer = CreateLayer();
					foreach (List<Position> part in ReadParts())
					{
						layer.Add(CreateLine(part));
					}
					result = layer.Count == 1 ? layer[0] : layer;
					break;
				}

				case ShapefileRecordType.Polygon:
				case ShapefileRecordType.PolygonM:
				case ShapefileRecordType.PolygonZ:
					result = ReadPolygon();
					break;
			}

			// Skips the Z and M values and any content not read above.
			BaseStream.Seek(end, SeekOrigin.Begin);
			return result;
		}

		private GeographicObject ReadPolygon()
		{
			Layer layer = CreateLayer();
			Polygon outer = null;

			foreach (List<Position> ring in ReadParts())
			{
				Polygon polygon = CreatePolygon(ring);

				if (outer != null && !IsClockwise(ring))
				{
					outer.AddHole(polygon);
				}
				else
				{
					outer = polygon;
					layer.Add(polygon);
				}
			}

			return layer.Count == 1 ? layer[0] : layer;
		}

		/// <summary>Tells whether a ring turns clockwise with x east and y north (negative shoelace area).</summary>
		private static bool IsClockwise(List<Position> ring)
		{
			double area = 0;

			for (int i = 0, count = ring.Count; i < count; i++)
			{
				Position a = ring[i];
				Position b = ring[(i + 1) % count];
				area += a.Longitude.DecimalDegrees * b.Latitude.DecimalDegrees - b.Longitude.DecimalDegrees * a.Latitude.DecimalDegrees;
			}

			return area < 0;
		}

		/// <summary>Reads the box, part and point counts, part starts and points of a PolyLine or Polygon.</summary>
		private List<List<Position>> ReadParts()
		{
			SkipBox();
			int partCount = _Reader.ReadInt32();
			int pointCount = _Reader.ReadInt32();
			int[] starts = new int[partCount + 1];

			for (int i = 0; i < partCount; i++)
			{
				starts[i] = _Reader.ReadInt32();
			}

			starts[partCount] = pointCount;
			List<List<Position>> parts = new List<List<Position>>(partCount);

			for (int i = 0; i < partCount; i++)
			{
				List<Position> part = new List<Position>(starts[i + 1] - starts[i]);

				for (int j = starts[i]; j < starts[i + 1]; j++)
				{
					part.Add(ReadPosition());
				}

				parts.Add(part);
			}

			return parts;
		}

		private Position ReadPosition()
		{
			double x = _Reader.ReadDouble();
			double y = _Reader.ReadDouble();

			if (_CoordinateFormat == EsriCoordinateFormat.Meters)
			{
				return Projection.ToPosition(x, y);
			}

			return new Position(new Latitude(y), new Longitude(x));
		}

		private void SkipBox()
		{
			for (int i = 0; i < 4; i++)
			{
				SkipDouble();
			}
		}

		private int ReadBigEndianInt32()
		{
			byte[] bytes = _Reader.ReadBytes(4);

			if (bytes.Length < 4)
			{
				throw new EndOfStreamException();
			}

			return (bytes[0] << 24) | (bytes[1] << 16) | (bytes[2] << 8) | bytes[3];
		}

		protected override string ReadLabel()
		{
			if (_Dbf != null && _Dbf.Read())
			{
				return _Dbf.GetLabel();
			}

			return null;
		}

		public override void Close()
		{
			if (_Dbf != null)
			{
				_Dbf.Close();
				_Dbf = null;
			}

			base.Close();
		}

		public override string ToString(string format, IFormatProvider formatProvider)
		{
			return "ESRI Shapefile (" + _BaseFileName + ")";
		}
	}
}
