/*
 * Tests for georeferenced pictures: images opened with a world file, Picture tie points and
 * repainting, and GeoTIFF written through GeoTiffKeySummary and read back from files, images and
 * streams. BigEndian, BigEndianGeoTiff and ReadShorts build or inspect raw TIFF bytes. This lets
 * tests check the GeoKey directory layout and read hand-made big-endian files without depending on
 * the writer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TorveLin.Geodesy;
using TorveLin.Projections;
using TorveLin.Shapes;
using TorveLin.Shapes.IO;
using TorveLin.Tests.Drawing;
using Xunit;

namespace TorveLin.Tests.Shapes
{
	public class PictureGeoTiffTests
	{
		private static Position P(double latitude, double longitude)
		{
			return new Position(new Latitude(latitude), new Longitude(longitude));
		}

		private static Picture NewPicture()
		{
			// A 4 by 4 bitmap whose tie points are the top-left corner (50, 10) and the far corner
			// (49, 11), so it spans one degree each way.
			return new Picture(new Bitmap(4, 4), new Position(new Latitude(50), new Longitude(10)), new Position(new Latitude(49), new Longitude(11)));
		}

		[Fact]
		public void OpensAnImageWithItsWorldFileAsAGeoreferencedPicture()
		{
			using (TempFolder folder = new TempFolder())
			{
				using (Bitmap image = new Bitmap(2, 2))
				{
					image.Save(folder.File("city.png"), ImageFormat.Png);
				}
				// Scale x, shear y, shear x, scale y, then the offset of the top-left pixel.
				File.WriteAllText(folder.File("city.pgw"), "0.5\n0\n0\n-0.5\n10\n50\n");

				// Finds city.pgw beside city.png on its own. The second tie point is the far
				// corner past the last pixel: longitude 10 + 2 × 0.5 = 11 and latitude 50 + 2 ×
				// -0.5 = 49.
				Picture picture = Picture.OpenWorldFileImage(folder.File("city.png"));

				Assert.Equal(new Size(2, 2), picture.Image.Size);
				Assert.Equal(50, picture.TiePoints[0].Latitude.DecimalDegrees, 9);
				Assert.Equal(10, picture.TiePoints[0].Longitude.DecimalDegrees, 9);
				Assert.Equal(49, picture.TiePoints[1].Latitude.DecimalDegrees, 9);
				Assert.Equal(11, picture.TiePoints[1].Longitude.DecimalDegrees, 9);
			}
		}

		[Fact]
		public void AWorldFileSavedWithExponentValuesOpensAgain()
		{
			using (TempFolder folder = new TempFolder())
			{
				using (Bitmap image = new Bitmap(2, 2))
				{
					image.Save(folder.File("city.png"), ImageFormat.Png);
				}
				WorldFile world = new WorldFile();
				world.Scale = new PointD(8.98315284119522E-06, -8.98315284119522E-06);
				world.Offset = new PointD(10, 50);
				// Given the image's path, SaveAs writes a world file that OpenWorldFileImage then
				// finds without being told its name. The reader must parse the tiny scale as it
				// was saved.
				world.SaveAs(folder.File("city.png"));

				Picture picture = Picture.OpenWorldFileImage(folder.File("city.png"));

				// The far corner two pixels east: 10 + 2 × 8.98315284119522E-06 ≈ 10.00001797.
				Assert.Equal(10 + 2 * 8.98315284119522E-06, picture.TiePoints[1].Longitude.DecimalDegrees, 9);
			}
		}

		[Fact]
		public void APictureOpenedWithItsWorldFileLetsGoOfBothFilesWhenDisposed()
		{
			using (TempFolder folder = new TempFolder())
			{
				using (Bitmap image = new Bitmap(2, 2))
				{
					image.Save(folder.File("city.png"), ImageFormat.Png);
				}
				File.WriteAllText(folder.File("city.pgw"), "0.5\n0\n0\n-0.5\n10\n50\n");

				Picture.OpenWorldFileImage(folder.File("city.png")).Dispose();
				File.Move(folder.File("city.pgw"), folder.File("city.wld"));
				// The .wld name is not looked for by default, so this time the world file is
				// passed explicitly.
				Picture.OpenWorldFileImage(folder.File("city.png"), folder.File("city.wld"), null).Dispose();

				// Overwriting both files only succeeds if neither Dispose left a handle open on
				// them.
				File.WriteAllBytes(folder.File("city.png"), new byte[0]);
				File.WriteAllBytes(folder.File("city.wld"), new byte[0]);
			}
		}

		[Fact]
		public void APictureMovedByItsTiePointsShowsItsNewPartOfTheView()
		{
			// The left half of the image is red and the right half blue.
			Bitmap image = new Bitmap(20, 20);
			using (Graphics graphics = Graphics.FromImage(image))
			{
				graphics.Clear(Color.Red);
				graphics.FillRectangle(Brushes.Blue, 10, 0, 10, 20);
			}
			// The picture spans latitude 10 to -10 and longitude 0 to 20. The colour boundary at
			// column 10 therefore lies at longitude 10, and longitude 5 is in the red half.
			Picture picture = new Picture(image, P(10, 0), P(-10, 20));
			GeographicRectangle view = new GeographicRectangle(2, 5, 8, -5);
			using (Canvas canvas = new Canvas(Projection.Default, view, 60, 100))
			{
				canvas.Paint(picture);
				Assert.Equal(Color.Red.ToArgb(), canvas.At(P(0, 5)).ToArgb());
			}

			// Moved 8 degrees west, the view now lies in the blue half.
			picture.TiePoints[0] = P(10, -8);
			// Shifted 8 degrees west, the span is longitude -8 to 12 and the boundary moves to
			// longitude 2, so longitude 5 is now blue.
			picture.TiePoints[1] = P(-10, 12);
			// The tie points were edited in place through the indexer, so the test recalculates
			// the picture before painting it again.
			picture.ForceRecalculation();
			using (Canvas canvas = new Canvas(Projection.Default, view, 60, 100))
			{
				canvas.Paint(picture);
				Assert.Equal(Color.Blue.ToArgb(), canvas.At(P(0, 5)).ToArgb());
			}
		}

		[Fact]
		public void WritesAGeoTiffFromASummaryBuiltOfTiePointsScaleAndAProjectedSystemOnly()
		{
			using (TempFolder folder = new TempFolder())
			{
				// A single projected tie point maps pixel (0, 0) to model point (500000, 6650000),
				// with a scale of 10 model units per pixel.
				List<GeoTiffTiePoint> tiePoints = new List<GeoTiffTiePoint> { new GeoTiffProjectedTiePoint(new Point(0, 0), new PointD(500000, 6650000)) };
				// No geographic system is given, only a projected one. Reading back must still
				// convert the tie point, giving longitude 9.
				GeoTiffKeySummary written = new GeoTiffKeySummary(tiePoints, new PointD(10, 10), null, ProjectedCoordinateSystem.FromEPSGNumber(32632), new Size(4, 4));

				using (Bitmap image = new Bitmap(4, 4))
				{
					GeoTiff.CreateTo(image, folder.File("utm.tif"), written);
				}

				GeoTiffKeySummary summary = GeoTiff.FromFile(folder.File("utm.tif"));
				Assert.Equal(ModelTypeCode.ModelTypeProjected, summary.ModelType);
				Assert.Equal(9, summary.TiePoints[0].Longitude.DecimalDegrees, 6);
			}
		}

		[Fact]
		public void AGeoTiffOfAGeographicSystemAloneIsOfTheGeographicModelType()
		{
			using (TempFolder folder = new TempFolder())
			{
				List<GeoTiffTiePoint> tiePoints = new List<GeoTiffTiePoint> { new GeoTiffGeographicTiePoint(new Point(0, 0), new Position(new Latitude(60), new Longitude(10))) };
				// Geographic only, with a scale of 0.25 by 0.375 degrees per pixel.
				GeoTiffKeySummary written = new GeoTiffKeySummary(tiePoints, new PointD(0.25, 0.375), GeographicCoordinateSystem.FromEPSGNumber(4326), null, new Size(4, 4));

				using (Bitmap image = new Bitmap(4, 4))
				{
					GeoTiff.CreateTo(image, folder.File("wgs.tif"), written);
				}

				GeoTiffKeySummary summary = GeoTiff.FromFile(folder.File("wgs.tif"));
				Assert.Equal(ModelTypeCode.ModelTypeGeographic, summary.ModelType);
				// The far corner four pixels down: 60 - 4 × 0.375 = 58.5.
				Assert.Equal(58.5, summary.TiePoints[1].Latitude.DecimalDegrees, 6);
			}
		}

		[Fact]
		public void WritesAGeoreferencedPictureAsGeoTiffAndReadsItsKeysAndTiePointsBack()
		{
			using (TempFolder folder = new TempFolder())
			{
				GeoTiff.CreateTo(NewPicture(), folder.File("a.tif"));

				GeoTiffKeySummary summary = GeoTiff.FromFile(folder.File("a.tif"));

				// A picture given in degrees is still written with the projected model type and
				// pixel-is-area raster type, and with two tie points at its corners.
				Assert.Equal(ModelTypeCode.ModelTypeProjected, summary.ModelType);
				Assert.Equal(RasterTypeCode.RasterPixelIsArea, summary.RasterType);
				Assert.Equal(2, summary.TiePoints.Length);
				Assert.Equal(50, summary.TiePoints[0].Latitude.DecimalDegrees, 3);
				Assert.Equal(10, summary.TiePoints[0].Longitude.DecimalDegrees, 3);
				Assert.Equal(49, summary.TiePoints[1].Latitude.DecimalDegrees, 3);
				Assert.Equal(11, summary.TiePoints[1].Longitude.DecimalDegrees, 3);
			}
		}

		[Fact]
		public void TheGeoKeyDirectoryStartsWithVersionRevisionAndKeyCountAndListsKeysInOrder()
		{
			using (TempFolder folder = new TempFolder())
			{
				GeoTiff.CreateTo(NewPicture(), folder.File("a.tif"));
				byte[] tiff = File.ReadAllBytes(folder.File("a.tif"));

				// Tag 34735 is the GeoTIFF key directory, an array of SHORTs in groups of four.
				ushort[] keys = ReadShorts(tiff, 34735);

				Assert.Equal(new ushort[] { 1, 1, 0 }, new[] { keys[0], keys[1], keys[2] });
				// The header takes up one group of four, so the key count is the number of groups
				// minus one; five keys give 24 shorts and 24 / 4 - 1 = 5.
				Assert.Equal(keys.Length / 4 - 1, keys[3]);
				// GTModelTypeGeoKey first, stored in the key itself (location 0, count 1): projected.
				Assert.Equal(new ushort[] { 1024, 0, 1, 1 }, new[] { keys[4], keys[5], keys[6], keys[7] });
				// Compares each key id with the one before it, so the ids must be strictly
				// ascending.
				for (int i = 8; i < keys.Length; i += 4)
					Assert.True(keys[i] > keys[i - 4]);
			}
		}

		[Fact]
		public void OpensAGeoTiffAsAPictureWithTheTiePointsOfItsTags()
		{
			using (TempFolder folder = new TempFolder())
			{
				GeoTiff.CreateTo(NewPicture(), folder.File("a.tif"));

				GeoTiff picture = new GeoTiff(folder.File("a.tif"));

				Assert.True(picture.IsGeoTiff);
				Assert.Equal(new Size(4, 4), picture.Image.Size);
				Assert.Equal(50, picture.TiePoints[0].Latitude.DecimalDegrees, 3);
			}
		}

		[Fact]
		public void APlainTiffOpensAsAGeoTiffWithoutKeysFromAFileAndFromAnImage()
		{
			using (TempFolder folder = new TempFolder())
			{
				using (Bitmap image = new Bitmap(4, 4))
				{
					image.Save(folder.File("plain.tif"), ImageFormat.Tiff);
				}

				GeoTiff picture = new GeoTiff(folder.File("plain.tif"));
				Assert.False(picture.IsGeoTiff);
				// A TIFF without GeoKeys still opens and still has a Description.
				Assert.NotNull(picture.Description);
				using (Image image = Image.FromFile(folder.File("plain.tif")))
				{
					Assert.Equal(new Size(4, 4), new GeoTiff(image).Image.Size);
				}
			}
		}

		[Fact]
		public void ReadsTheKeysAndTiePointsOfABigEndianGeoTiff()
		{
			// "MM" header; one directory of width and height 4 (shorts in the entry), pixel scale,
			// tie point and key directory (geographic model, WGS 84), then their values.
			MemoryStream tiff = new MemoryStream();
			// "MM" marks big-endian byte order, followed by the TIFF magic number 42.
			BigEndian(tiff, 2, 0x4D4D, 42);
			// The first image directory starts at byte 8.
			BigEndian(tiff, 4, 8);
			BigEndian(tiff, 2, 5);
			// Entries are tag, type, count and value or offset. A single SHORT sits in the high
			// half of the big-endian four-byte field, hence 4 << 16. Offsets: the directory at 8
			// takes 2 + 5 × 12 + 4 = 66 bytes, so the scale starts at 74. The three scale doubles
			// end at 98, where the tie point starts, and its six doubles end at 146.
			foreach (long[] entry in new[] { new long[] { 256, 3, 1, 4 << 16 }, new long[] { 257, 3, 1, 4 << 16 },
				new long[] { 33550, 12, 3, 74 }, new long[] { 33922, 12, 6, 98 }, new long[] { 34735, 3, 12, 146 } })
			{
				BigEndian(tiff, 2, entry[0], entry[1]);
				BigEndian(tiff, 4, entry[2], entry[3]);
			}
			// A next-directory offset of 0 means there is only this one directory.
			BigEndian(tiff, 4, 0);
			// First the three pixel scale values, then the tie point as pixel I, J, K and model X,
			// Y, Z.
			foreach (double value in new double[] { 0.25, 0.25, 0, 0, 0, 0, 10, 50, 0 })
				BigEndian(tiff, 8, BitConverter.DoubleToInt64Bits(value));
			// Key directory header 1, 1, 0 with two keys: model type 2 and geographic system 4326,
			// both stored in the key itself.
			BigEndian(tiff, 2, 1, 1, 0, 2, 1024, 0, 1, 2, 2048, 0, 1, 4326);
			tiff.Position = 0;

			GeoTiffKeySummary summary = GeoTiff.FromStream(tiff);

			Assert.Equal(ModelTypeCode.ModelTypeGeographic, summary.ModelType);
			// The far corner of 4 pixels at 0.25 degrees each: 50 - 1 = 49 and 10 + 1 = 11.
			Assert.Equal(49, summary.TiePoints[1].Latitude.DecimalDegrees, 6);
			Assert.Equal(11, summary.TiePoints[1].Longitude.DecimalDegrees, 6);
		}

		[Fact]
		public void AUserDefinedEllipsoidInFeetKeepsItsInverseFlattening()
		{
			// Geographic model; user-defined system, datum and ellipsoid; linear units of feet;
			// semi-major axis and inverse flattening in the double parameters.
			GeoTiffKeySummary summary = GeoTiff.FromStream(BigEndianGeoTiff(0, 0, new[] { 6378137 / 0.3048, 298.257223563 },
				1024, 0, 1, 2, 2048, 0, 1, 32767, 2050, 0, 1, 32767, 2052, 0, 1, 9002, 2056, 0, 1, 32767,
				2057, 34736, 1, 0, 2059, 34736, 1, 1));

			// Converted back to metres to 3 decimals, while the unitless inverse flattening must
			// not be scaled by the foot factor.
			Assert.Equal(6378137, summary.Ellipsoid.SemiMajorAxis.ToMeters().Value, 3);
			Assert.Equal(298.257223563, summary.Ellipsoid.InverseFlattening, 9);
		}

		[Fact]
		public void AGeographicGeoTiffWithLinearUnitsOfFeetKeepsItsTiePointsAndScaleInDegrees()
		{
			// Scale 1 from (10, 50) over 4 pixels gives a far corner of (14, 46). The feet unit
			// must not rescale degrees.
			GeoTiffKeySummary summary = GeoTiff.FromStream(BigEndianGeoTiff(10, 50, new double[0],
				1024, 0, 1, 2, 2048, 0, 1, 4326, 2052, 0, 1, 9002));

			Assert.Equal(50, summary.TiePoints[0].Latitude.DecimalDegrees, 9);
			Assert.Equal(10, summary.TiePoints[0].Longitude.DecimalDegrees, 9);
			Assert.Equal(46, summary.TiePoints[1].Latitude.DecimalDegrees, 9);
			Assert.Equal(14, summary.TiePoints[1].Longitude.DecimalDegrees, 9);
		}

		[Fact]
		public void AProjectedGeoTiffWithAGeographicSystemButNoOriginLatitudeOrLongitudeOpens()
		{
			// Projected model, WGS 84, transverse Mercator without any origin or centre parameter.
			GeoTiffKeySummary summary = GeoTiff.FromStream(BigEndianGeoTiff(0, 0, new double[0],
				1024, 0, 1, 1, 2048, 0, 1, 4326, 3075, 0, 1, 1));

			// With no origin parameters the tie point still converts, to (0, 0).
			Assert.Equal(0, summary.TiePoints[0].Latitude.DecimalDegrees, 9);
			Assert.Equal(0, summary.TiePoints[0].Longitude.DecimalDegrees, 9);
		}

		[Fact]
		public void APictureWithoutExtentCannotBeWrittenAsGeoTiff()
		{
			// Both tie points are the same, so the picture has no extent and the summary
			// constructor throws.
			Picture picture = new Picture(new Bitmap(4, 4), new Position(new Latitude(50), new Longitude(10)), new Position(new Latitude(50), new Longitude(10)));

			Assert.Throws<GeoTiffInvalidException>(() => new GeoTiffKeySummary(picture));
		}

		/// <summary>Returns a big-endian GeoTIFF of 4 by 4 pixels of scale 1 whose first pixel lies at the given model point,
		/// with the given double parameters and keys (four shorts each: id, location, count, value or index).</summary>
		private static MemoryStream BigEndianGeoTiff(double x, double y, double[] doubles, params long[] keys)
		{
			MemoryStream tiff = new MemoryStream();
			// 8 header bytes, the 2-byte entry count, six 12-byte entries and a 4-byte next offset
			// give 86. The scale starts there, the tie point at 86 + 24, the extra doubles at 86 +
			// 72, and the keys 8 bytes later per double.
			long values = 8 + 2 + 6 * 12 + 4;
			BigEndian(tiff, 2, 0x4D4D, 42);
			BigEndian(tiff, 4, 8);
			BigEndian(tiff, 2, 6);
			foreach (long[] entry in new[] { new long[] { 256, 3, 1, 4 << 16 }, new long[] { 257, 3, 1, 4 << 16 },
				new long[] { 33550, 12, 3, values }, new long[] { 33922, 12, 6, values + 24 },
				new long[] { 34735, 3, keys.Length + 4, values + 72 + 8 * doubles.Length }, new long[] { 34736, 12, doubles.Length, values + 72 } })
			{
				BigEndian(tiff, 2, entry[0], entry[1]);
				BigEndian(tiff, 4, entry[2], entry[3]);
			}
			BigEndian(tiff, 4, 0);
			foreach (double value in new double[] { 1, 1, 0, 0, 0, 0, x, y, 0 })
				BigEndian(tiff, 8, BitConverter.DoubleToInt64Bits(value));
			foreach (double value in doubles)
				BigEndian(tiff, 8, BitConverter.DoubleToInt64Bits(value));
			// The key directory header: version 1, revision 1, minor 0, then the number of
			// four-short keys.
			BigEndian(tiff, 2, 1, 1, 0, keys.Length / 4);
			BigEndian(tiff, 2, keys);
			// Rewound so the reader starts at the "MM" header.
			tiff.Position = 0;
			return tiff;
		}

		/// <summary>Writes each value in the given number of bytes, most significant first.</summary>
		private static void BigEndian(Stream stream, int size, params long[] values)
		{
			// Shifts down from the top byte. With size 2 the value 0x4D4D writes 4D 4D, and with
			// size 4 the value 4 << 16 writes 00 04 00 00. The byte cast keeps only the low eight
			// bits.
			foreach (long value in values)
				for (int shift = 8 * (size - 1); shift >= 0; shift -= 8)
					stream.WriteByte((byte)(value >> shift));
		}

		/// <summary>Returns the SHORT values of a tag of the first directory of a little-endian TIFF.</summary>
		private static ushort[] ReadShorts(byte[] tiff, int tag)
		{
			// BitConverter reads in the machine's byte order, so this parsing matches a
			// little-endian file only on a little-endian machine. Bytes 4 to 7 hold the first
			// directory's offset.
			int directory = BitConverter.ToInt32(tiff, 4);
			int count = BitConverter.ToUInt16(tiff, directory);
			for (int i = 0; i < count; i++)
			{
				// Each 12-byte entry follows the 2-byte entry count.
				int entry = directory + 2 + 12 * i;
				if (BitConverter.ToUInt16(tiff, entry) == tag)
				{
					// The tag must be of type 3, SHORT.
					Assert.Equal(3, BitConverter.ToUInt16(tiff, entry + 2));
					ushort[] values = new ushort[BitConverter.ToInt32(tiff, entry + 4)];
					// The values are read from the offset stored at entry + 8. This assumes they
					// are stored outside the entry, as they are for a key directory longer than
					// two shorts.
					int offset = BitConverter.ToInt32(tiff, entry + 8);
					for (int j = 0; j < values.Length; j++)
						values[j] = BitConverter.ToUInt16(tiff, offset + 2 * j);
					return values;
				}
			}
			// Reached only when the first directory has no entry with this tag.
			throw new InvalidDataException("No tag " + tag);
		}
	}
}
