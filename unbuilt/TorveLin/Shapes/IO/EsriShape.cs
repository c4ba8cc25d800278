/*
 * Builds one shape record in memory and turns it into bytes. Points arrive through the Add
 * overloads: each list overload starts a new part by recording the current point count as that
 * part's start index, while the four-value overload also tracks z and m ranges. ContentLength
 * sizes the record and GetBytes writes it, both choosing sections by ShapeType. Clear empties
 * points, parts and value lists but keeps the bounding box and record number.
 */
using System;
using System.Collections.Generic;
using TorveLin;

namespace TorveLin.Shapes.IO {
	internal sealed class EsriShape : ShapeRecord {
		public EsriShape(int recordNumber, ShapefileRecordType shapeType, RectangleD boundingBox) :
			base(recordNumber, shapeType) {
			this._points = new List<EsriPoint>();
			this._indices = new List<Int32>();
			this._zValues = new List<double>();
			this._mValues = new List<double>();

			this._boundingBox = boundingBox;
		}

		/// <summary>
		/// Each call opens a new part. For example, a list of 3 positions followed by a list of 2
		/// gives indices [0, 3] over 5 points. Longitude is stored as x and latitude as y.
		/// </summary>
		public void Add(IList<Position> items) {
			this._indices.Add(this._points.Count);
			foreach(Position item in items) 
				this._points.Add(new EsriPoint(this.RecordNumber, item.Longitude.DecimalDegrees, item.Latitude.DecimalDegrees));
		}

		public void Add(IList<ProjectedCoordinate> items) {
			this._indices.Add(this._points.Count);
			foreach(ProjectedCoordinate item in items)
				this._points.Add(new EsriPoint(this.RecordNumber, item.EastingValue, item.NorthingValue));
		}

		/// <summary>
		/// Records a part start at the current point count without adding points, so parts can be
		/// built point by point through Add(x, y, z, m).
		/// </summary>
		public void AddPart() {
			this._indices.Add(this._points.Count);
		}

		/// <summary>
		/// Appends one point with its z and m values and widens the running ranges. It records no
		/// part start, so for parted shapes AddPart must come before each part's first point.
		/// </summary>
		public void Add(double x, double y, double z, double m) {
			// Set bounding Z Values
			if(z > this._zMax)
				this._zMax = z;
			if(z < this._zMin)
				this._zMin = z;

			// Set bounding M Values
			if(m > this._mMax)
				this._mMax = m;
			if(m < this._mMin)
				this._mMin = m;

			this._zValues.Add(z);
			this._mValues.Add(m);
			this._points.Add(new EsriPoint(this.RecordNumber, x, y));
		}

		public void Clear() {
			this._indices.Clear();
			this._points.Clear();
			this._zValues.Clear();
			this._mValues.Clear();
			// Min and max are reset to opposite extremes so the next added value sets both.
			this._zMin = Double.MaxValue;
			this._zMax = Double.MinValue;
			this._mMin = Double.MaxValue;
			this._mMax = Double.MinValue;
		}

		private List<Int32> _indices;
		private List<EsriPoint> _points;
		private RectangleD _boundingBox;
		/// <summary>
		/// Starting at opposite extremes lets the first Add(x, y, z, m) replace both bounds. If
		/// that overload is never called, these extremes are what GetBytes writes.
		/// </summary>
		private double _zMin = Double.MaxValue;
		private double _zMax = Double.MinValue;
		private double _mMin = Double.MaxValue;
		private double _mMax = Double.MinValue;
		private List<double> _zValues;
		private List<double> _mValues;

		public override int ContentLength {
			get {
				// Sizes count units of two bytes, matching the GetBytes layout: the 32-byte box
				// counts 16, the 4-byte count 2 and each 16-byte point 8. A PolyLine with 2 parts
				// and 5 points gives base + 16 + 2 + 40 + 2 + 4 = base + 64, which is 128 bytes.
				Int32 contentLength = base.ContentLength + 16 + 2 + (this._points.Count * 4 * 2);

				// Add NumParts and the parts array if the ShapeType has parts
				if(this.ShapeType == ShapefileRecordType.Polygon || this.ShapeType == ShapefileRecordType.PolygonM || this.ShapeType == ShapefileRecordType.PolygonZ || this.ShapeType == ShapefileRecordType.PolyLine || this.ShapeType == ShapefileRecordType.PolyLineM || this.ShapeType == ShapefileRecordType.PolyLineZ)
					contentLength += 2 + (this._indices.Count * 2);

				// Add ZMin, ZMax, and array of z-values if the ShapeType is Z shape
				if(this.ShapeType == ShapefileRecordType.MultiPointZ || this.ShapeType == ShapefileRecordType.PolygonZ || this.ShapeType == ShapefileRecordType.PolyLineZ)
					contentLength += 8 + (this._zValues.Count * 4);

				// Add MMin, MMax, and array of measures if the ShapeType is M shape
				if(this.ShapeType == ShapefileRecordType.MultiPointM || this.ShapeType == ShapefileRecordType.PolygonM || this.ShapeType == ShapefileRecordType.PolyLineM)
					contentLength += 8 + (this._mValues.Count * 4);

				return contentLength;
			}
		}

		public override byte[] GetBytes() {

			Int32 numPoints = this._points.Count;

			byte[] recordHeader = base.GetBytes();
			byte[] bound = new byte[32];
			byte[] parts = new byte[0];
			byte[] numParts = BitConverter.GetBytes(numPoints);
			byte[] indices = new byte[0];
			byte[] pts = new byte[numPoints * 16];
			byte[] zMinBytes = new byte[0];
			byte[] zMaxBytes = new byte[0];
			byte[] zArrayBytes = new byte[0];
			byte[] mMinBytes = new byte[0];
			byte[] mMaxBytes = new byte[0];
			byte[] mArrayBytes = new byte[0];

			BitConverter.GetBytes(this._boundingBox.Left).CopyTo(bound, 0);
			BitConverter.GetBytes(this._boundingBox.Bottom).CopyTo(bound, 8);
			BitConverter.GetBytes(this._boundingBox.Right).CopyTo(bound, 16);
			BitConverter.GetBytes(this._boundingBox.Top).CopyTo(bound, 24);

			// Each point contributes 16 bytes, copied from offset 12 of its own GetBytes result,
			// so the points lie back to back.
			for(int i = 0;i < numPoints;i++)
				Array.Copy(this._points[i].GetBytes(), 12, pts, i * 16, 16);

			// The m array reads one value per point, so every point of an M shape must come
			// through Add(x, y, z, m).
			if(this.ShapeType == ShapefileRecordType.MultiPointM || this.ShapeType == ShapefileRecordType.PolygonM || this.ShapeType == ShapefileRecordType.PolyLineM) {
				mMinBytes = BitConverter.GetBytes(this._mMin);
				mMaxBytes = BitConverter.GetBytes(this._mMax);
				mArrayBytes = new byte[numPoints * 8];
				for(int i = 0;i < numPoints;i++)
					BitConverter.GetBytes(this._mValues[i]).CopyTo(mArrayBytes, i * 8);
			}

			if(this.ShapeType == ShapefileRecordType.MultiPointZ || this.ShapeType == ShapefileRecordType.PolygonZ || this.ShapeType == ShapefileRecordType.PolyLineZ) {
				zMinBytes = BitConverter.GetBytes(this._zMin);
				zMaxBytes = BitConverter.GetBytes(this._zMax);
				zArrayBytes = new byte[numPoints * 8];
				for(int i = 0;i < numPoints;i++)
					BitConverter.GetBytes(this._zValues[i]).CopyTo(zArrayBytes, i * 8);
			}

			// Part data is written only for polygon and polyline types, as a part count followed
			// by each part's starting point index in 4 bytes.
			if(this.ShapeType == ShapefileRecordType.Polygon || this.ShapeType == ShapefileRecordType.PolygonM || this.ShapeType == ShapefileRecordType.PolygonZ  || this.ShapeType == ShapefileRecordType.PolyLine || this.ShapeType == ShapefileRecordType.PolyLineM || this.ShapeType == ShapefileRecordType.PolyLineZ) {
				int partCount = this._indices.Count;
				parts = BitConverter.GetBytes(partCount);
				indices = new byte[partCount * 4];
				for(int i = 0;i < partCount;i++)
					BitConverter.GetBytes(this._indices[i]).CopyTo(indices, i * 4);
			}

			// Sections that do not apply stay zero-length arrays, so they add nothing to the size
			// or to the offsets below.
			byte[] buffer = new byte[recordHeader.Length + bound.Length + parts.Length + numParts.Length + indices.Length + pts.Length + zMinBytes.Length + zMaxBytes.Length + zArrayBytes.Length + mMinBytes.Length + mMaxBytes.Length + mArrayBytes.Length];

			// The layout is: header, box, part count, point count, part starts, points, then the z
			// min, max and array, and finally the m min, max and array. Each offset is the sum of
			// the lengths written before it.
			recordHeader.CopyTo(buffer, 0);
			bound.CopyTo(buffer, recordHeader.Length);
			parts.CopyTo(buffer, recordHeader.Length + bound.Length);
			numParts.CopyTo(buffer, recordHeader.Length + bound.Length + parts.Length);
			indices.CopyTo(buffer, recordHeader.Length + bound.Length + parts.Length + numParts.Length);
			pts.CopyTo(buffer, recordHeader.Length + bound.Length + parts.Length + numParts.Length + indices.Length);
			zMinBytes.CopyTo(buffer, recordHeader.Length + bound.Length + parts.Length + numParts.Length + indices.Length + pts.Length);
			zMaxBytes.CopyTo(buffer, recordHeader.Length + bound.Length + parts.Length + numParts.Length + indices.Length + pts.Length + zMinBytes.Length);
			zArrayBytes.CopyTo(buffer, recordHeader.Length + bound.Length + parts.Length + numParts.Length + indices.Length + pts.Length + zMinBytes.Length + zMaxBytes.Length);
			mMinBytes.CopyTo(buffer, recordHeader.Length + bound.Length + parts.Length + numParts.Length + indices.Length + pts.Length + zMinBytes.Length + zMaxBytes.Length + zArrayBytes.Length);
			mMaxBytes.CopyTo(buffer, recordHeader.Length + bound.Length + parts.Length + numParts.Length + indices.Length + pts.Length + zMinBytes.Length + zMaxBytes.Length + zArrayBytes.Length + mMinBytes.Length);
			mArrayBytes.CopyTo(buffer, recordHeader.Length + bound.Length + parts.Length + numParts.Length + indices.Length + pts.Length + zMinBytes.Length + zMaxBytes.Length + zArrayBytes.Length + mMinBytes.Length + mMaxBytes.Length);

			return buffer;
		}

		public override string ToString() {
			return String.Format("{0}: XMin={1}, XMax={2}, YMin={3}, YMax={4}, ZMin={5}, ZMax={6}, MMin={7}, MMax={8}", base.ToString(), this._boundingBox.Left, this._boundingBox.Bottom, this._boundingBox.Right, this._boundingBox.Top, this._zMax, this._zMin, this._mMax, this._mMin);
		}
	}
}
