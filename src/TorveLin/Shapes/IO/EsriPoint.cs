/*
 * Builds one point record. Each constructor fixes the shape type by how many doubles it takes, and
 * GetBytes appends those doubles after the bytes from the base class.
 */
using System;

namespace TorveLin.Shapes.IO
{
	/// <summary>A Point, PointM or PointZ record: X, Y, then M, or Z and M (little-endian doubles).</summary>
	internal sealed class EsriPoint : ShapeRecord
	{
		private double[] _Values;

		public EsriPoint(int recordNumber, double x, double y)
			: base(recordNumber, ShapefileRecordType.Point)
		{
			_Values = new double[] { x, y };
		}

		public EsriPoint(int recordNumber, double x, double y, double m)
			: base(recordNumber, ShapefileRecordType.PointM)
		{
			_Values = new double[] { x, y, m };
		}

		public EsriPoint(int recordNumber, double x, double y, double z, double m)
			: base(recordNumber, ShapefileRecordType.PointZ)
		{
			_Values = new double[] { x, y, z, m };
		}

		public override int ContentLength
		{
			// Counts four units per 8-byte double, so a PointZ adds 16 to the base length.
			get { return base.ContentLength + 4 * _Values.Length; }
		}

		public override byte[] GetBytes()
		{
			byte[] header = base.GetBytes();
			byte[] bytes = new byte[header.Length + 8 * _Values.Length];
			header.CopyTo(bytes, 0);
			// The doubles go in the order given, at 8-byte steps after the header.
			for (int i = 0; i < _Values.Length; i++)
			{
				BitConverter.GetBytes(_Values[i]).CopyTo(bytes, header.Length + 8 * i);
			}
			return bytes;
		}
	}
}
