/*
 * Tests for the fixed-width text protocol: sentences are parsed and written directly, read through
 * the text stream from a temporary file, and fed through the interpreter from an emulator or a
 * file, where events come after Start returns and are awaited with wait handles and a timeout. The
 * tests also check device recognition and that malformed text raises a sentence exception.
 */
using System;
using System.IO;
using System.Threading;
using TorveLin;
using TorveLin.Gps;
using TorveLin.Gps.Dorleren;
using TorveLin.Gps.Emulators;
using TorveLin.IO;
using Xunit;

namespace TorveLin.Tests.Dorleren
{
	public class DorlerenTextTests
	{
		// 7 June 2000 20:46:55 UTC, 60°12.249'N 11°07.556'E, 15 m error, 130 m altitude,
		// 2.1 m/s east, 1.8 m/s north, no vertical speed.
		private const string Sentence = "@000607204655N6012249E01107556S015+00130E0021N0018U0000";

		[Fact]
		public void TextInterpreter_FromEmulator_RaisesPositionAltitudeSpeedAndBearing()
		{
			ManualResetEvent position = new ManualResetEvent(false);
			ManualResetEvent altitude = new ManualResetEvent(false);
			ManualResetEvent speed = new ManualResetEvent(false);
			ManualResetEvent bearing = new ManualResetEvent(false);
			Position received = Position.Empty;
			DorlerenTextInterpreter gps = DorlerenTextInterpreter.FromEmulator();
			gps.PositionChanged += delegate(object sender, PositionEventArgs e) { received = e.Position; position.Set(); };
			gps.AltitudeChanged += delegate { altitude.Set(); };
			gps.SpeedChanged += delegate { speed.Set(); };
			gps.BearingChanged += delegate { bearing.Set(); };
			try
			{
				gps.Start();
				// The events are raised after Start returns, so the test waits up to 15 seconds
				// for all four.
				Assert.True(WaitHandle.WaitAll(new WaitHandle[] { position, altitude, speed, bearing }, TimeSpan.FromSeconds(15)));
				Assert.False(received.IsEmpty);
				Assert.True(gps.Speed.ToMetersPerSecond().Value > 0);
			}
			finally
			{
				gps.Dispose();
			}
		}

		[Fact]
		public void TextInterpreter_StampsThePositionWithItsSentencesTime()
		{
			DateTime received = DateTime.MinValue;
			DorlerenTextInterpreter gps = new DorlerenTextInterpreter();
			gps.PositionChanged += delegate(object sender, PositionEventArgs e) { received = e.UtcDateTime; };
			gps.ParseSentence(new DorlerenTextSentence(Sentence));
			// The position is stamped with the sentence's time, not the clock; DateTime equality
			// ignores the UTC kind.
			Assert.Equal(new DateTime(2000, 6, 7, 20, 46, 55), received);
		}

		[Fact]
		public void TextInterpreter_RecognisesTheTextEmulatorsDeviceButNotAnNmeaOne()
		{
			DeviceRecognitionResult found = new DorlerenTextInterpreter().IsDeviceRecognizable(new VirtualDevice(new DorlerenTextEmulator()));
			Assert.True(found.IsGpsDevice);
			// A recognised device's stream comes back open, so the test closes it.
			found.DeviceStream.Close();
			Assert.False(new DorlerenTextInterpreter().IsDeviceRecognizable(new VirtualDevice(new DeLormeEarthmateUsbEmulator())).IsGpsDevice);
		}

		[Fact]
		public void TextInterpreter_WaitsQuietlyAtTheEndOfAFile()
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, Sentence + "\r\n");
			ManualResetEvent position = new ManualResetEvent(false);
			int exceptions = 0;
			DorlerenTextInterpreter gps = new DorlerenTextInterpreter(new FileStream(path, FileMode.Open, FileAccess.Read));
			gps.PositionChanged += delegate { position.Set(); };
			gps.ExceptionOccurred += delegate { exceptions++; };
			try
			{
				gps.Start();
				Assert.True(position.WaitOne(TimeSpan.FromSeconds(15)));
				// After the only sentence the reader sits at end of file; half a second more must
				// raise no exception.
				Thread.Sleep(500);
				Assert.Equal(0, exceptions);
			}
			finally
			{
				gps.Dispose();
				File.Delete(path);
			}
		}

		[Fact]
		public void TextInterpreter_RaisesSentenceExceptionOccurredForAMalformedSentence()
		{
			string path = Path.GetTempFileName();
			// 06x7 spoils the date field, so parsing fails.
			File.WriteAllText(path, Sentence.Replace("0607", "06x7") + "\r\n");
			ManualResetEvent raised = new ManualResetEvent(false);
			Exception received = null;
			DorlerenTextInterpreter gps = new DorlerenTextInterpreter(new FileStream(path, FileMode.Open, FileAccess.Read));
			gps.SentenceExceptionOccurred += delegate(object sender, ExceptionEventArgs e) { received = e.Exception; raised.Set(); };
			try
			{
				gps.Start();
				Assert.True(raised.WaitOne(TimeSpan.FromSeconds(15)));
				Assert.IsType<DorlerenTextSentenceException>(received);
			}
			finally
			{
				gps.Dispose();
				File.Delete(path);
			}
		}

		[Fact]
		public void TextSentence_KeepsTheHemisphereBelowOneDegree()
		{
			DorlerenTextSentence west = new DorlerenTextSentence(Sentence.Replace("N6012249E01107556", "N5130000W00007650"));
			// 0°07.650' W has zero degrees, so the sign must come from the letter: -(7.65 / 60) =
			// -0.1275.
			Assert.Equal(-(7.65 / 60), west.Position.Longitude.DecimalDegrees, 6);
			DorlerenTextSentence south = new DorlerenTextSentence(Sentence.Replace("N6012249E01107556", "S0013000W07831000"));
			// S0013000 is 0°13.000' south, -0.21667, and W07831000 is 78°31.000' west.
			Assert.Equal(-(13.0 / 60), south.Position.Latitude.DecimalDegrees, 6);
			Assert.Equal(-(78 + 31.0 / 60), south.Position.Longitude.DecimalDegrees, 6);
		}

		[Fact]
		public void TextStream_ReadsSentencesFromAFile()
		{
			string path = Path.GetTempFileName();
			try
			{
				// The second sentence is south 33°52.000' and west 070°07.556', keeping the first
				// sentence's remaining minute digits.
				File.WriteAllText(path, Sentence + "\r\n" + Sentence.Replace("N6012249E011", "S3352000W070") + "\r\n");
				using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
				{
					DorlerenTextStream stream = new DorlerenTextStream(file);
					DorlerenTextSentence first = stream.ReadSentence();
					Assert.Equal(new DateTime(2000, 6, 7, 20, 46, 55), first.UtcDateTime);
					Assert.Equal(60 + 12.249 / 60, first.Position.Latitude.DecimalDegrees, 6);
					Assert.Equal(11 + 7.556 / 60, first.Position.Longitude.DecimalDegrees, 6);
					Assert.Equal(15, first.HorizontalPositionError.ToMeters().Value, 6);
					Assert.Equal(130, first.Altitude.ToMeters().Value, 6);
					// Speed is the length of the east and north parts, √(2.1² + 1.8²) ≈ 2.77 m/s,
					// and bearing is atan2(east, north) ≈ 49.4° from north.
					Assert.Equal(Math.Sqrt(2.1 * 2.1 + 1.8 * 1.8), first.Speed.ToMetersPerSecond().Value, 6);
					Assert.Equal(Math.Atan2(2.1, 1.8) * 180 / Math.PI, first.Bearing.DecimalDegrees, 4);

					Position second = stream.ReadPosition();
					Assert.Equal(-(33 + 52.0 / 60), second.Latitude.DecimalDegrees, 6);
					Assert.Equal(-(70 + 7.556 / 60), second.Longitude.DecimalDegrees, 6);
					// A third read at end of file returns null rather than throwing.
					Assert.Null(stream.ReadSentence());
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void TextSentence_RejectsMalformedSentences()
		{
			Assert.Throws<DorlerenTextSentenceException>(() => new DorlerenTextSentence("$GPGGA,204655,6012.249,N"));
			DorlerenTextSentenceException e = Assert.Throws<DorlerenTextSentenceException>(() => new DorlerenTextSentence(Sentence.Replace("0607", "06x7")));
			// The parse failure is wrapped, with the FormatException kept as the inner exception.
			Assert.IsType<FormatException>(e.InnerException);
		}

		[Fact]
		public void TextSentence_LeavesFieldsMarkedUnknownEmpty()
		{
			// Underscores fill each field, grouped by width as 12, 17, 1, 9, 10 and 5 characters
			// after the '@', giving the 55-character sentence.
			DorlerenTextSentence sentence = new DorlerenTextSentence("@____________" + "_________________" + "_" + "_________" + "__________" + "_____");
			Assert.True(sentence.Position.IsEmpty);
			Assert.True(sentence.Altitude.IsEmpty);
			Assert.True(sentence.Speed.IsEmpty);
		}

		[Fact]
		public void TextSentence_WritesTheFormatItReads()
		{
			Position position = new Position(new Latitude(-(33 + 52.0 / 60)), new Longitude(151 + 12.5 / 60));
			// Arguments are time, position, fix method, fix quality, horizontal error, altitude,
			// bearing, speed and vertical speed.
			DorlerenTextSentence written = new DorlerenTextSentence(new DateTime(2008, 1, 2, 3, 4, 5), position, FixMethod.Fix3D,
				FixQuality.GpsFix, new Distance(8, DistanceUnit.Meters), new Distance(-12, DistanceUnit.Meters), new Azimuth(90),
				new Speed(3, SpeedUnit.MetersPerSecond), new Speed(-1.5, SpeedUnit.MetersPerSecond));
			DorlerenTextSentence read = new DorlerenTextSentence(written.ToString());
			Assert.Equal(55, written.ToString().Length);

			Assert.Equal(new DateTime(2008, 1, 2, 3, 4, 5), read.UtcDateTime);
			// Coordinates come back to four places, since minutes are written in thousandths,
			// about 0.00002 degrees.
			Assert.Equal(position.Latitude.DecimalDegrees, read.Position.Latitude.DecimalDegrees, 4);
			Assert.Equal(position.Longitude.DecimalDegrees, read.Position.Longitude.DecimalDegrees, 4);
			Assert.Equal(-12, read.Altitude.ToMeters().Value, 6);
			Assert.Equal(3, read.Speed.ToMetersPerSecond().Value, 6);
			Assert.Equal(90, read.Bearing.DecimalDegrees, 4);
			Assert.Equal(-1.5, read.VerticalSpeed.ToMetersPerSecond().Value, 6);
			Assert.Equal(FixMethod.Fix3D, read.FixMethod);
			Assert.Equal(FixQuality.GpsFix, read.FixQuality);

			DorlerenTextSentence estimated = new DorlerenTextSentence(new DorlerenTextSentence(new DateTime(2008, 1, 2, 3, 4, 5), position, FixMethod.Fix3D,
				FixQuality.Estimated, new Distance(8, DistanceUnit.Meters), new Distance(-12, DistanceUnit.Meters), new Azimuth(90),
				new Speed(3, SpeedUnit.MetersPerSecond), new Speed(-1.5, SpeedUnit.MetersPerSecond)).ToString());
			// An estimated fix quality does not survive the round trip and reads back as Unknown,
			// while altitude and vertical speed still do.
			Assert.Equal(FixQuality.Unknown, estimated.FixQuality);
			Assert.Equal(-12, estimated.Altitude.ToMeters().Value, 6);
			Assert.Equal(-1.5, estimated.VerticalSpeed.ToMetersPerSecond().Value, 6);

			DorlerenTextSentence feet = new DorlerenTextSentence(new DorlerenTextSentence(new DateTime(2008, 1, 2, 3, 4, 5), position, FixMethod.Fix3D,
				FixQuality.GpsFix, new Distance(20, DistanceUnit.Feet), new Distance(-12, DistanceUnit.Meters), new Azimuth(90),
				new Speed(3, SpeedUnit.MetersPerSecond), new Speed(-1.5, SpeedUnit.MetersPerSecond)).ToString());
			// The error is written in whole meters: 20 ft = 6.096 m reads back as 6.
			Assert.Equal(6, feet.HorizontalPositionError.ToMeters().Value, 6);
		}
	}
}
