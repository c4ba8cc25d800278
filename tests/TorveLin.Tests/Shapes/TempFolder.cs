/*
 * Gives each test its own folder under the temp path and builds shapefile and dBASE bytes in
 * memory, so tests can write exact files and check how the readers take them. Shapefile wraps
 * record contents from Point or Parts in a 100-byte header and numbered record headers.
 * ReadBigEndian reads back the big-endian integers that BigEndian writes.
 */
using System;
using System.IO;
using System.Text;

namespace TorveLin.Tests.Shapes
{
	/// <summary>A temporary folder for the files a test writes, and builders of small shapefiles and dBASE tables.</summary>
	public class TempFolder : IDisposable
	{
		/// <summary>
		/// A new Guid for each instance keeps tests from sharing a folder.
		/// </summary>
		private readonly string _Path = Path.Combine(Path.GetTempPath(), "torvelin-shapes-" + Guid.NewGuid().ToString("N"));

		public TempFolder()
		{
			Directory.CreateDirectory(_Path);
		}

		public string File(string name)
		{
			return Path.Combine(_Path, name);
		}

		public void Dispose()
		{
			// An IOException, such as from a file still open, leaves the folder behind instead of
			// failing the test.
			try { Directory.Delete(_Path, true); } catch (IOException) { }
		}

		/// <summary>A .shp file with the header box in degrees and the given record contents.</summary>
		public static byte[] Shapefile(int shapeType, double[] box, params byte[][] contents)
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			// Lengths are in 16-bit words: 50 for the header, 4 per record header, and half of
			// each content. A type 1 point of two doubles adds 4 + 10, giving 64 words.
			int words = 50;
			foreach (byte[] content in contents)
				words += 4 + content.Length / 2;
			BigEndian(writer, 9994);
			// Five unused header integers, bytes 4 to 23.
			for (int i = 0; i < 5; i++)
				BigEndian(writer, 0);
			BigEndian(writer, words);
			// Version and shape type are little-endian, unlike the file code and length.
			writer.Write(1000);
			writer.Write(shapeType);
			// box must hold exactly four values, or the header no longer ends at byte 100.
			foreach (double value in box)
				writer.Write(value);
			// Z and M ranges, left at zero.
			for (int i = 0; i < 4; i++)
				writer.Write(0.0);
			for (int i = 0; i < contents.Length; i++)
			{
				// Record numbers start at 1; the content length is also in words.
				BigEndian(writer, i + 1);
				BigEndian(writer, contents[i].Length / 2);
				writer.Write(contents[i]);
			}
			return stream.ToArray();
		}

		/// <summary>Record content: shape type, then the values as doubles.</summary>
		public static byte[] Point(int shapeType, params double[] values)
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write(shapeType);
			foreach (double value in values)
				writer.Write(value);
			return stream.ToArray();
		}

		/// <summary>PolyLine or Polygon record content; each part is a list of x, y pairs.</summary>
		public static byte[] Parts(int shapeType, params double[][] parts)
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write(shapeType);
			// The record box is left at zero.
			for (int i = 0; i < 4; i++)
				writer.Write(0.0);
			int points = 0;
			foreach (double[] part in parts)
				points += part.Length / 2;
			// For Outer and Hole this writes 2 parts, 10 points and starts 0 and 5.
			writer.Write(parts.Length);
			writer.Write(points);
			int start = 0;
			foreach (double[] part in parts)
			{
				writer.Write(start);
				start += part.Length / 2;
			}
			foreach (double[] part in parts)
				foreach (double value in part)
					writer.Write(value);
			return stream.ToArray();
		}

		/// <summary>A dBASE III table; fields are "NAME,TYPE,LENGTH"; values are written as text.</summary>
		public static byte[] Dbase(string[] fields, params string[][] rows)
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			// One byte for each record's deletion flag, plus each field's length.
			int recordLength = 1;
			foreach (string field in fields)
				recordLength += int.Parse(field.Split(',')[2]);
			writer.Write((byte)3);
			writer.Write(new byte[] { 124, 1, 2 });
			// Record count, then header length (32 bytes, plus 32 per field, plus the 0x0D
			// terminator), then record length.
			writer.Write(rows.Length);
			writer.Write((short)(32 + 32 * fields.Length + 1));
			writer.Write((short)recordLength);
			// Reserved bytes finish the 32-byte header.
			writer.Write(new byte[20]);
			foreach (string field in fields)
			{
				string[] parts = field.Split(',');
				// Each 32-byte field descriptor holds an 11-byte zero-padded name, the type
				// letter, 4 reserved bytes, the length, a decimal count of 0 and 14 reserved
				// bytes.
				byte[] name = new byte[11];
				Encoding.ASCII.GetBytes(parts[0]).CopyTo(name, 0);
				writer.Write(name);
				writer.Write((byte)parts[1][0]);
				writer.Write(new byte[4]);
				writer.Write((byte)int.Parse(parts[2]));
				writer.Write((byte)0);
				writer.Write(new byte[14]);
			}
			writer.Write((byte)0x0D);
			foreach (string[] row in rows)
			{
				// A space marks the record as not deleted.
				writer.Write((byte)' ');
				for (int i = 0; i < fields.Length; i++)
				{
					string[] parts = fields[i].Split(',');
					int length = int.Parse(parts[2]);
					// N values are right-aligned and others left-aligned: "ID,N,4" with "1"
					// becomes "   1".
					string text = parts[1] == "N" ? row[i].PadLeft(length) : row[i].PadRight(length);
					writer.Write(Encoding.ASCII.GetBytes(text));
				}
			}
			// End-of-file marker.
			writer.Write((byte)0x1A);
			return stream.ToArray();
		}

		public static int ReadBigEndian(byte[] bytes, int index)
		{
			// Most significant byte first, as the shapefile stores its file code, lengths and
			// record numbers.
			return (bytes[index] << 24) | (bytes[index + 1] << 16) | (bytes[index + 2] << 8) | bytes[index + 3];
		}

		private static void BigEndian(BinaryWriter writer, int value)
		{
			writer.Write(new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
		}
	}
}
