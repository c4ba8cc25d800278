using System;

namespace TorveLin.Shapes.IO
{
	/// <summary>
	/// The 100-byte main header of a .shp file: file code 9994 and the file length in 16-bit words
	/// (big-endian), version 1000, shape type and the bounding box Xmin, Ymin, Xmax, Ymax, Zmin, Zmax,
	/// Mmin, Mmax (little-endian).
	/// </summary>
	internal sealed class EsriFileHeader : ShapeRecord
	{
		public const int FileCode = 9994;
		public const int Version = 1000;
		public const int Length = 100;

		private int _FileLength;
		private double[] _Box;

		public EsriFileHeader(int fileLength, ShapefileRecordType shapeType, RectangleD boundingBox, double zMin, double zMax, double mMin, double mMax)
			: base(0, shapeType)
		{
			_FileLength = fileLength;
			_Box = new double[] {
				Math.Min(boundingBox.Left, boundingBox.Right), Math.Min(boundingBox.Top, boundingBox.Bottom),
				Math.Max(boundingBox.Left, boundingBox.Right), Math.Max(boundingBox.Top, boundingBox.Bottom),
				zMin, zMax, mMin, mMax };
		}

		public override byte[] GetBytes()
		{
			byte[] bytes = new byte[Length];
			WriteBigEndian(bytes, 0, FileCode);
			WriteBigEndian(bytes, 24, _FileLength);
			BitConverter.GetBytes(Version).CopyTo(bytes, 28);
			BitConverter.GetBytes((int)ShapeType).CopyTo(bytes, 32);
			for (int i = 0; i < _Box.Length; i++)
			{
				BitConverter.GetBytes(_Box[i]).CopyTo(bytes, 36 + 8 * i);
			}
			return bytes;
		}
	}
}
