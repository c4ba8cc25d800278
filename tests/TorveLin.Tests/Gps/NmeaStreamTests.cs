/*
 * Tests reading NMEA sentences from streams and files, checksum rules, partial and malformed
 * sentences, hemisphere signs, and the round trip of built sentences back to their values. The
 * recorded example sentences are shared as constants with the device tests. Record writes text to
 * a unique temporary file that each test deletes in its finally block. Bounded runs a read on its
 * own thread, so a read that never finds its sentence fails the test instead of hanging it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using TorveLin.Gps;
using TorveLin.Gps.Nmea;
using Xunit;

namespace TorveLin.Tests.Gps
{
	public class NmeaStreamTests
	{
		// Recorded sentences with their real checksums (the classic NMEA-0183 examples).
		internal const string Rmc = "$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W*6A";
		internal const string Gga = "$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47";
		internal const string Gsa = "$GPGSA,A,3,04,05,,09,12,,,24,,,,,2.5,1.3,2.1*39";
		internal const string Gsv1 = "$GPGSV,2,1,08,01,40,083,46,02,17,308,41,12,07,344,39,14,22,228,45*75";
		internal const string Gsv2 = "$GPGSV,2,2,08,19,55,120,38,22,10,200,,25,70,045,44,31,33,310,30*70";
		internal const string Vtg = "$GPVTG,054.7,T,034.4,M,005.5,N,010.2,K*48";
		internal const string Pgrmz = "$PGRMZ,5404,f*31";

		/// <summary>Runs a read that loops until it finds its sentence, failing instead of hanging.</summary>
		internal static T Bounded<T>(Func<T> read)
		{
			T result = default(T);
			Exception error = null;
			// The read's exception is caught on the worker thread and kept, since an unhandled
			// exception there would end the process rather than fail the test.
			Thread thread = new Thread(() => { try { result = read(); } catch (Exception e) { error = e; } });
			// A background thread does not keep the process alive if the read never returns.
			thread.IsBackground = true;
			thread.Start();
			// After ten seconds the test fails, and a read still running is left on its background
			// thread.
			Assert.True(thread.Join(TimeSpan.FromSeconds(10)), "The read did not finish in time.");
			if (error != null)
				throw new InvalidOperationException("The read failed.", error);
			return result;
		}

		private static string Record(string text)
		{
			// A new GUID in the name keeps tests from sharing a file.
			string path = Path.Combine(Path.GetTempPath(), "torvelin-nmea-" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(path, text);
			return path;
		}

		[Fact]
		public void ReadsPositionFixDopSatellitesSpeedBearingAndAltitudeFromARecordedFile()
		{
			// Each Read call moves forward to the next sentence that carries its value, so this
			// order matters. Position comes from the first RMC, fix quality from GGA, dilution
			// from GSA, satellites from the first GSV and speed from VTG. Bearing comes from the
			// second RMC, because ReadSpeed has already passed VTG, and altitude comes from PGRMZ.
			string path = Record(string.Join("\r\n", Rmc, Gga, Gsa, Gsv1, Gsv2, Vtg, Rmc, Pgrmz) + "\r\n");
			try
			{
				using (NmeaStream stream = new NmeaStream(File.OpenRead(path)))
				{
					Position position = Bounded(() => stream.ReadPosition());
					Assert.Equal(48 + 7.038 / 60, position.Latitude.DecimalDegrees, 6);
					Assert.Equal(11 + 31.0 / 60, position.Longitude.DecimalDegrees, 6);
					Assert.Equal(FixQuality.GpsFix, Bounded(() => stream.ReadFixQuality()));
					// 2.5 is the first of the three dilution values in the GSA sentence.
					Assert.Equal(2.5f, Bounded(() => stream.ReadMeanDilutionOfPrecision()).Value);
					SatelliteCollection satellites = Bounded(() => stream.ReadSatellites());
					// The first GSV sentence lists satellites 01, 02, 12 and 14, and satellite 01
					// has a signal-to-noise ratio of 46.
					Assert.Equal(new[] { 1, 2, 12, 14 }, new[] { satellites[0].PseudorandomNumber, satellites[1].PseudorandomNumber, satellites[2].PseudorandomNumber, satellites[3].PseudorandomNumber });
					Assert.Equal(46, satellites[0].SignalToNoiseRatio.Value);
					// 010.2,K in the VTG sentence is 10.2 km/h.
					Assert.Equal(10.2, Bounded(() => stream.ReadSpeed()).ToKilometersPerHour().Value, 6);
					Assert.Equal(84.4, Bounded(() => stream.ReadTrueBearing()).DecimalDegrees, 6);
					// 5404,f in the PGRMZ sentence is an altitude of 5404 feet.
					Assert.Equal(5404, Bounded(() => stream.ReadAltitude()).ToUnitType(DistanceUnit.Feet).Value, 6);
					// At the end of the stream no sentence is left, and ReadPosition gives an
					// empty position rather than blocking.
					Assert.Null(stream.ReadSentence());
					Assert.True(Bounded(() => stream.ReadPosition()).IsEmpty);
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void OnlySentencesWithAGoodChecksumAreReadUnlessPartialParsingIsAllowed()
		{
			// The computed checksum matches the two characters after the star in the recorded
			// sentence.
			Assert.Equal("47", NmeaSentence.CalculateChecksum(Gga));
			Assert.True(new NmeaSentence(Gga).IsValid);
			// One changed digit no longer matches the checksum, and a sentence without its star
			// and checksum is not valid either.
			string corrupted = Gga.Replace("4807.038", "4807.039");
			Assert.False(new NmeaSentence(corrupted).IsValid);
			Assert.False(new NmeaSentence(Gga.Substring(0, Gga.IndexOf('*'))).IsValid);

			// An invalid sentence yields an empty position unless partial parsing is allowed.
			Assert.True(new GpggaSentence(corrupted).Position.IsEmpty);
			// The flag is static and shared by every sentence, so it is set back to false in
			// finally to leave other tests unaffected.
			NmeaSentence.IsPartialSentenceParsingAllowed = true;
			try
			{
				Assert.Equal(48 + 7.039 / 60, new GpggaSentence(corrupted).Position.Latitude.DecimalDegrees, 6);
			}
			finally
			{
				NmeaSentence.IsPartialSentenceParsingAllowed = false;
			}
		}

		[Fact]
		public void AMalformedFieldRaisesAnNmeaSentenceException()
		{
			// The letter O in place of a zero, under a checksum that matches it.
			NmeaSentenceException error = Assert.Throws<NmeaSentenceException>(() => new GpggaSentence("$GPGGA,123519,48O7.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*38"));
			// The field's parse error is kept as the inner exception, and the exception carries
			// the sentence text.
			Assert.IsType<FormatException>(error.InnerException);
			Assert.StartsWith("$GPGGA", error.Sentence.Value);
		}

		[Fact]
		public void APartialSentenceKeepsWhatItHasAndAnUnfinishedLineIsNotRead()
		{
			// A sentence cut short after its latitude, with a checksum that matches, is valid. Its
			// time is read, its position stays empty because the longitude is missing, and its fix
			// quality defaults to NoFix.
			GpggaSentence partial = new GpggaSentence("$GPGGA,123519,4807.038,N*27");
			Assert.True(partial.IsValid);
			Assert.Equal(new TimeSpan(12, 35, 19), partial.UtcDateTime.TimeOfDay);
			Assert.True(partial.Position.IsEmpty);
			Assert.Equal(FixQuality.NoFix, partial.FixQuality);

			// The second line stops after 30 characters with no line end, so only the RMC sentence
			// is returned and the next read gives null.
			string path = Record(Rmc + "\r\n" + Gga.Substring(0, 30));
			try
			{
				using (NmeaStream stream = new NmeaStream(File.OpenRead(path)))
				{
					Assert.IsType<GprmcSentence>(stream.ReadSentence());
					Assert.Null(stream.ReadSentence());
				}
			}
			finally
			{
				File.Delete(path);
			}

			// A line reaching the length limit without a line feed still gives its whole sentence.
			using (NmeaStream stream = new NmeaStream(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(Gga + new string(' ', 128)))))
				Assert.True(stream.ReadSentence().IsValid);
		}

		[Fact]
		public void SouthAndWestAreNegativeAndAnyOtherHemisphereLetterIsRefused()
		{
			GpgllSentence gll = new GpgllSentence("$GPGLL,3751.650,S,14507.360,W,225444,A*25");
			// 3751.650,S is 37 degrees 51.65 minutes south, -37.86083 degrees; W negates the
			// longitude in the same way.
			Assert.Equal(-(37 + 51.65 / 60), gll.Position.Latitude.DecimalDegrees, 6);
			Assert.Equal(-(145 + 7.36 / 60), gll.Position.Longitude.DecimalDegrees, 6);
			Assert.True(gll.IsFixObtained);

			// X is neither N nor S, so parsing throws.
			Assert.Throws<NmeaSentenceException>(() => new GpggaSentence("$GPGGA,123519,4807.038,X,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*51"));
		}

		[Fact]
		public void BuiltSentencesReadBackToTheirValues()
		{
			// The milliseconds are part of the time, and the exact equality below needs them to
			// survive writing and reading.
			DateTime time = new DateTime(2009, 7, 14, 9, 5, 7, 42, DateTimeKind.Utc);
			Position position = new Position(new Latitude(-33.8568), new Longitude(151.2153));
			// 18.52 km/h is 10 knots, which is why the read speed divided by 1.852 is compared
			// with 10.
			GprmcSentence rmc = new GprmcSentence(time, true, position, new Speed(18.52, SpeedUnit.KilometersPerHour), new Azimuth(271.5), new Longitude(-12.5));
			Assert.True(rmc.IsValid);
			GprmcSentence rmcRead = new GprmcSentence(rmc.Value);
			Assert.Equal(time, rmcRead.UtcDateTime);
			Assert.Equal(-33.8568, rmcRead.Position.Latitude.DecimalDegrees, 4);
			Assert.Equal(151.2153, rmcRead.Position.Longitude.DecimalDegrees, 4);
			Assert.Equal(10, rmcRead.Speed.ToKilometersPerHour().Value / 1.852, 6);
			Assert.Equal(271.5, rmcRead.Bearing.DecimalDegrees, 6);
			Assert.Equal(-12.5, rmcRead.MagneticVariation.DecimalDegrees, 6);

			GpggaSentence gga = new GpggaSentence(time, position, FixQuality.DifferentialGpsFix, 7, new DilutionOfPrecision(1.2), new Distance(35.5, DistanceUnit.Meters), Distance.Empty, TimeSpan.Zero, 23);
			GpggaSentence ggaRead = new GpggaSentence(gga.Value);
			Assert.Equal(position.Latitude.DecimalDegrees, ggaRead.Position.Latitude.DecimalDegrees, 4);
			Assert.Equal(position.Longitude.DecimalDegrees, ggaRead.Position.Longitude.DecimalDegrees, 4);
			Assert.Equal(FixQuality.DifferentialGpsFix, ggaRead.FixQuality);
			Assert.Equal(7, ggaRead.FixedSatelliteCount);
			Assert.Equal(35.5, ggaRead.Altitude.ToMeters().Value, 6);
			Assert.Equal(23, ggaRead.DifferentialGps.StationId);
			// A sentence built with a differential age of 12.5 seconds, written and read back,
			// gives that age again.
			Assert.Equal(12.5, new GpggaSentence(new GpggaSentence(time, position, FixQuality.DifferentialGpsFix, 7, new DilutionOfPrecision(1.2), Distance.Empty, Distance.Empty, TimeSpan.FromSeconds(12.5), 23).Value).DifferentialGps.Age.TotalSeconds, 6);

			HchdgSentence hdg = new HchdgSentence(new HchdgSentence(new Azimuth(120), new Longitude(2.5), new Longitude(10.1)).Value);
			Assert.Equal(2.5, hdg.MagneticDeviation.DecimalDegrees, 6);
			Assert.Equal(10.1, hdg.MagneticVariation.DecimalDegrees, 6);

			// Random(1) has to give the same eight satellites on every run for the second GSV
			// sentence to start with PRN 20; at four per sentence, eight satellites fill two
			// sentences.
			GpgsvSentence[] gsv = GpgsvSentence.FromSatellites(SatelliteCollection.Random(1));
			Assert.Equal(2, gsv.Length);
			GpgsvSentence second = new GpgsvSentence(gsv[1].Value);
			Assert.Equal(2, second.MessageNumber);
			Assert.Equal(8, second.SatellitesInView);
			Assert.Equal(20, second.Satellites[0].PseudorandomNumber);

			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// A culture that writes a comma as decimal separator checks that PGRME and GGK numbers
			// are written and read independently of the thread culture; the original culture is
			// restored in finally.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				PgrmeSentence pgrme = new PgrmeSentence(new PgrmeSentence(new Distance(4.5, DistanceUnit.Meters), new Distance(6.5, DistanceUnit.Meters), new Distance(7.8, DistanceUnit.Meters)).Value);
				Assert.Equal(4.5, pgrme.HorizontalPositionError.ToMeters().Value, 6);
				Assert.Equal(6.5, pgrme.VerticalPositionError.ToMeters().Value, 6);
				Assert.Equal(7.8, pgrme.MeanPositionError.ToMeters().Value, 6);
				GpggkSentence ggk = new GpggkSentence(new GpggkSentence(time, position, FixQuality.RealTimePositionAmbiguitiesFixed, 7, new DilutionOfPrecision(1.2), new Distance(45.3, DistanceUnit.Meters)).Value);
				Assert.Equal(45.3, ggk.AltitudeAboveEllipsoid.ToMeters().Value, 6);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void GgaWritesTheRealTimeKinematicQualitiesItReads()
		{
			// Both real-time kinematic qualities must be written in a form that reads back as the
			// same quality.
			foreach (FixQuality quality in new[] { FixQuality.RealTimePositionAmbiguitiesFixed, FixQuality.RealTimePositionAmbiguitiesNotFixed })
			{
				GpggaSentence gga = new GpggaSentence(DateTime.UtcNow, new Position(new Latitude(48.1), new Longitude(11.5)), quality, 7, new DilutionOfPrecision(1.2), Distance.Empty, Distance.Empty, TimeSpan.Zero, 0);
				Assert.Equal(quality, new GpggaSentence(gga.Value).FixQuality);
			}
		}
	}
}
