/*
 * Collects the parts and points of a multipoint, polyline or polygon record and serializes them as
 * one record. Callers start parts with Add(list) or AddPart, then add points. _indices keeps where
 * each part starts in _points, and Add(x, y, z, m) also keeps Z and M values and their range.
 * ContentLength and GetBytes both use the shape type to decide which sections exist, so the two
 * must agree on the layout. Clear resets the lists and ranges so the object can be refilled.
 */
using System;
using System.Collections.Generic;

using TorveLin;
using TorveLin.Drawing;

namespace TorveLin.Shapes.IO {
	/// <summary>
	/// A shape object representing an ESRI shape
	/// </summary>
	internal sealed class EsriShape : ShapeRecord {

		/// <summary>
		/// Each entry is the index in _points where a part begins: adding four positions then three
		/// gives 0 and 4.
		/// </summary>
		private List<int> _indices;
		private List<EsriPoint> _points;
		private RectangleD _boundingBox;

		private List<double> _zValues;
		private List<double> _mValues;

		/// <summary>
		/// These start at the opposite extremes so the first Add sets both bounds; with no Z or M
		/// values they stay at these sentinels.
		/// </summary>
		private double _zMin = Double.MaxValue;
		private double _zMax = Double.MinValue;
		private double _mMin = Double.MaxValue;
		private double _mMax = Double.MinValue;

		/// <summary>Initializes a new instance of the <see cref="EsriShape"/> class.</summary>
		public EsriShape(Int32 recordNumber, ShapefileRecordType shapeType, RectangleD boundingBox)
			: base(recordNumber, shapeType) {

			_points = new List<EsriPoint>();
			_indices = new List<Int32>();
			_zValues = new List<Double>();
			_mValues = new List<Double>();
			_boundingBox = boundingBox;
		}

		public void Add(IList<TorveLin.Position> items) {

			// The start is taken before the loop, so an empty list still adds a part, which starts
			// where the next one does.
			_indices.Add(_points.Count);

			foreach (TorveLin.Position pos in items) {
				// Longitude becomes X and latitude Y, and no Z or M values are kept.
				_points.Add(new EsriPoint(RecordNumber,
					pos.Longitude.DecimalDegrees, pos.Latitude.DecimalDegrees));
			}
		}

		public void Add(IList<ProjectedCoordinate> items) {

			_indices.Add(_points.Count);

			foreach (ProjectedCoordinate pos in items) {
				_points.Add(new EsriPoint(RecordNumber, 
					pos.EastingValue, pos.NorthingValue));
			}
		}

		public void AddPart() {
			_indices.Add(_points.Count);
		}

		/// <summary>
		/// Adds a point to the current part without starting a new one. Z and M types need every
		/// point added here, since GetBytes reads one Z and one M value per point.
		/// </summary>
		public void Add(double x, double y, double z, double m) {

			if (z > _zMax) _zMax = z;
			if (z < _zMin) _zMin = z;
			if (m > _mMax) _mMax = m;
			if (m < _mMin) _mMin = m;

			_zValues.Add(z);
			_mValues.Add(m);
			_points.Add(new EsriPoint(RecordNumber, x, y));
		}

		#region public void Clear()
		public void Clear() {
			_indices.Clear();
			_points.Clear();
			_zValues.Clear();
			_mValues.Clear();
			_zMin = Double.MaxValue;
			_zMax = Double.MinValue;
			_mMin = Double.MaxValue;
			_mMax = Double.MinValue;
		}
		#endregion

		#region public Int32 ContentLength
		/// <summary>
		/// Gets the content length in units (4 bytes per unit).
		/// </summary>
		/// <value>The content length in units.</value>
		public override Int32 ContentLength {
			get {
				// This is the base units, plus 16 for the 32-byte box, 2 for the point count and 8
				// per 16-byte point. A Polygon with one part of five points gives base + 16 + 2 +
				// 40 + 2 + 2 = base + 62.
				int unitLength = base.ContentLength + 16 + 2 + _points.Count * 4 * 2;

				if (ShapeType != ShapefileRecordType.MultiPoint && ShapeType != ShapefileRecordType.MultiPointM &&
					ShapeType != ShapefileRecordType.MultiPointZ) {
					// Only polylines and polygons carry a part count and 4-byte part starts, at 2
					// units each.
					unitLength += 2 + _indices.Count * 2;
				}

				if (ShapeType == ShapefileRecordType.MultiPointZ || ShapeType == ShapefileRecordType.PolygonZ ||
					ShapeType == ShapefileRecordType.PolyLineZ) {
					// Eight units for the 16-byte range, then four per 8-byte value.
					unitLength += 8 + (_zValues.Count * 4);
				}

				if (ShapeType == ShapefileRecordType.MultiPointM || ShapeType == ShapefileRecordType.PolygonM ||
					ShapeType == ShapefileRecordType.PolyLineM) {

					unitLength += 8 + (_mValues.Count * 4);
				}
				return unitLength;
			}
		}
		#endregion

		/// <summary>Returns GetBytes represented as a byte array.</summary>
		public override byte[] GetBytes() {

			Int32 count = _points.Count;

			byte[] baseBytes = base.GetBytes();
			byte[] coordBytes = new byte[32];
			byte[] numIndices = new byte[0];
			byte[] numPoints = BitConverter.GetBytes(count);

			byte[] indexBytes = new byte[0];
			byte[] pointBytes = new byte[(count) * 16];

			byte[] zMinBytes = new byte[0];
			byte[] zMaxBytes = new byte[0];
			byte[] zValues = new byte[0];

			byte[] mMinBytes = new byte[0];
			byte[] mMaxBytes = new byte[0];
			byte[] mValues = new byte[0];

			// The box is written as Left, Bottom, Right, Top at 8-byte steps, in the order given.
			BitConverter.GetBytes(_boundingBox.Left).CopyTo(coordBytes, 0);
			BitConverter.GetBytes(_boundingBox.Bottom).CopyTo(coordBytes, 8);
			BitConverter.GetBytes(_boundingBox.Right).CopyTo(coordBytes, 16);
			BitConverter.GetBytes(_boundingBox.Top).CopyTo(coordBytes, 24);

			for (int n = 0; n < count; n++) {
				// Takes 16 bytes from offset 12 of each point's own record bytes and places them
				// at 16-byte steps.
				Array.Copy(_points[n].GetBytes(), 12, pointBytes, n * 16, 16);
			}

			// The M and Z sections are filled only for their shape types; otherwise they stay
			// empty arrays and add nothing to the result.
			if (ShapeType == ShapefileRecordType.MultiPointM ||
				ShapeType == ShapefileRecordType.PolygonM ||
				ShapeType == ShapefileRecordType.PolyLineM) {

				mMinBytes = BitConverter.GetBytes(_mMin);
				mMaxBytes = BitConverter.GetBytes(_mMax);
				mValues = new byte[count * 8];

				for (int n = 0; n < count; n++) {
					// This is indexed by point, so _mValues must hold at least as many entries as
					// _points.
					BitConverter.GetBytes(_mValues[n]).CopyTo(mValues, (n * 8));
				}
			}

			if (ShapeType == ShapefileRecordType.MultiPointZ ||
				ShapeType == ShapefileRecordType.PolygonZ ||
				ShapeType == ShapefileRecordType.PolyLineZ) {

				zMinBytes = BitConverter.GetBytes(_zMin);
				zMaxBytes = BitConverter.GetBytes(_zMax);
				zValues = new byte[count * 8];

				for (int n = 0; n < count; n++) {
					BitConverter.GetBytes(_zValues[n]).CopyTo(zValues, (n * 8));
				}
			}

			if (ShapeType == ShapefileRecordType.Polygon ||
				ShapeType == ShapefileRecordType.PolygonM ||
				ShapeType == ShapefileRecordType.PolygonZ ||
				ShapeType == ShapefileRecordType.PolyLine ||
				ShapeType == ShapefileRecordType.PolyLineM ||
				ShapeType == ShapefileRecordType.PolyLineZ) {

				// count is reused here for the number of parts.
				count = _indices.Count;
				numIndices = BitConverter.GetBytes(count);
				indexBytes = new byte[count * 4];

				for (int n = 0; n < count; n++) {
					BitConverter.GetBytes(_indices[n]).CopyTo(indexBytes, (n * 4));
				}
			}

			// Sections are laid out as base, box, part count, point count, part starts, points, Z
			// range, Z values, M range, M values; each offset is the sum of the lengths before it.
			byte[] returnValue = new byte[baseBytes.Length + coordBytes.Length + numIndices.Length + numPoints.Length +
				indexBytes.Length + pointBytes.Length + zMinBytes.Length + zMaxBytes.Length + zValues.Length +
				mMinBytes.Length + mMaxBytes.Length + mValues.Length];

			baseBytes.CopyTo(returnValue, 0);
			coordBytes.CopyTo(returnValue, baseBytes.Length);
			numIndices.CopyTo(returnValue, (baseBytes.Length + coordBytes.Length));
			numPoints.CopyTo(returnValue, (baseBytes.Length + coordBytes.Length + numIndices.Length));
			indexBytes.CopyTo(returnValue, (baseBytes.Length + coordBytes.Length + numIndices.Length + numPoints.Length));
			pointBytes.CopyTo(returnValue, (baseBytes.Length + coordBytes.Length + numIndices.Length +
				numPoints.Length + indexBytes.Length));
			zMinBytes.CopyTo(returnValue, (baseBytes.Length + coordBytes.Length + numIndices.Length +
				numPoints.Length + indexBytes.Length + pointBytes.Length));
			zMaxBytes.CopyTo(returnValue, (baseBytes.Length + coordBytes.Length + numIndices.Length +
				numPoints.Length + indexBytes.Length + pointBytes.Length + zMinBytes.Length));
			zValues.CopyTo(returnValue, (baseBytes.Length + coordBytes.Length + numIndices.Length +
				numPoints.Length + indexBytes.Length + pointBytes.Length + zMinBytes.Length + zMaxBytes.Length));
			mMinBytes.CopyTo(returnValue, (baseBytes.Length + coordBytes.Length + numIndices.Length +
				numPoints.Length + indexBytes.Length + pointBytes.Length + zMinBytes.Length + zMaxBytes.Length + zValues.Length));
			mMaxBytes.CopyTo(returnValue, (baseBytes.Length + coordBytes.Length + numIndices.Length +
				numPoints.Length + indexBytes.Length + pointBytes.Length + zMinBytes.Length + zMaxBytes.Length +
				zValues.Length + mMinBytes.Length));
			mValues.CopyTo(returnValue, (baseBytes.Length + coordBytes.Length + numIndices.Length +
				numPoints.Length + indexBytes.Length + pointBytes.Length + zMinBytes.Length + zMaxBytes.Length +
				zValues.Length + mMinBytes.Length + mMaxBytes.Length));

			return returnValue;
		}

		/// <summary>Returns a String that represents the current Object.</summary>
		public override String ToString() {
			// special case for shape-normalized bounding box:
			return String.Format("{0}: XMin={1}, XMax={2}, YMin={3}, YMax={4}, ZMin={5}, ZMax={6}, MMin={7}, MMax={8}", base.ToString(),
				_boundingBox.Left, _boundingBox.Bottom, _boundingBox.Right, _boundingBox.Top, _zMax, _zMin, _mMax, _mMin);
		}
	} // class: EsriShape
} // namespace: TorveLin.Shapes.IO
