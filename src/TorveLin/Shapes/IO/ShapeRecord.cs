using System;

namespace TorveLin.Shapes.IO
{
	/// <summary>
	/// A record of an ESRI shapefile (.shp): the 8-byte big-endian record header (record number,
	/// content length in 16-bit words) and the little-endian shape type. Alone it is a null shape.
	/// </summary>
	internal class ShapeRecord
	{
		private int _RecordNumber;
		private ShapefileRecordType _ShapeType;

		public ShapeRecord(int recordNumber, ShapefileRecordType shapeType)
		{
			_RecordNumber = recordNumber;
			_ShapeType = shapeType;
		}

		public int RecordNumber
		{
			get { return _RecordNumber; }
		}

		public ShapefileRecordType ShapeType
		{
			get { return _ShapeType; }
		}

		/// <summary>Gets the length of the record content in 16-bit words (the shape type takes 2).</summary>
		public virtual int ContentLength
		{
			get { return 2; }
		}

		/// <summary>Gets the length of the whole record in bytes, header included.</summary>
		public int RecordLength
		{
			get { return 8 + 2 * ContentLength; }
		}

		/// <summary>Returns the record header and the shape type (12 bytes); derived records append their content.</summary>
		public virtual byte[] GetBytes()
		{
			byte[] bytes = new byte[12];
			WriteBigEndian(bytes, 0, _RecordNumber);
			WriteBigEndian(bytes, 4, ContentLength);
			BitConverter.GetBytes((int)_ShapeType).CopyTo(bytes, 8);
			return bytes;
		}

		internal static void WriteBigEndian(byte[] bytes, int index, int value)
		{
			bytes[index] = (byte)(value >> 24);
			bytes[index + 1] = (byte)(value >> 16);
			bytes[index + 2] = (byte)(value >> 8);
			bytes[index + 3] = (byte)value;
		}

		public override string ToString()
		{
			return string.Format("Record {0}: {1}", _RecordNumber, _ShapeType);
		}
	}
}
