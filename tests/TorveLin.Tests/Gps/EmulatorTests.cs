/*
 * Checks the NMEA emulators: the sentence types they send and their checksums, a binary emulator
 * that sends nothing unasked, satellite fixing over repeated emulation passes, and one emulator's
 * altitude sentences. SteppedEmulator runs passes by hand through the protected OnEmulation.
 */
using System;
using System.Collections.Generic;
using TorveLin.Gps;
using TorveLin.Gps.Emulators;
using TorveLin.Gps.Nmea;
using Xunit;

namespace TorveLin.Tests.Gps
{
	public class EmulatorTests
	{
		[Theory]
		[InlineData(typeof(DeLormeEarthmateUsbEmulator))]
		[InlineData(typeof(DorlerenEtrexVistaNmeaEmulator))]
		public void EmulatorsSendPositionFixAndSatelliteSentencesWithGoodChecksums(Type type)
		{
			// Each listed type needs a public parameterless constructor.
			NmeaEmulator emulator = (NmeaEmulator)Activator.CreateInstance(type);
			emulator.IsFixed = true;
			List<string> commands = new List<string>();
			using (NmeaStream stream = new NmeaStream(emulator))
			{
				// Reads for up to three seconds or 40 sentences, whichever comes first, and every
				// sentence read must have a valid checksum.
				DateTime end = DateTime.Now.AddSeconds(3);
				while (DateTime.Now < end && commands.Count < 40)
				{
					NmeaSentence sentence = stream.ReadSentence();
					Assert.True(sentence.IsValid, sentence.Value);
					commands.Add(sentence.Command);
				}
			}
			foreach (string command in new[] { "$GPRMC", "$GPGGA", "$GPGSA", "$GPGSV", "$GPGLL" })
				Assert.Contains(command, commands);
		}

		[Fact]
		public void ReadFromAnEmptyQueueReturnsZeroBytes()
		{
			// The binary emulator sends nothing until it is asked.
			DorlerenEtrexVistaBinaryEmulator emulator = new DorlerenEtrexVistaBinaryEmulator();
			try
			{
				Assert.Equal(0, emulator.Read(new byte[8], 0, 8));
			}
			finally
			{
				emulator.Close();
			}
		}

		/// <summary>A program's own NMEA emulator whose passes are run on demand rather than by its thread.</summary>
		private sealed class SteppedEmulator : NmeaEmulator
		{
			/// <summary>
			/// Runs one emulation pass on the calling thread, so the test controls the exact number
			/// of passes.
			/// </summary>
			public void RunPass() { OnEmulation(); }
		}

		[Fact]
		public void FixedSatellitesStayFixedPassAfterPass()
		{
			SteppedEmulator emulator = new SteppedEmulator();
			for (int pass = 0; pass < 60; pass++)
				emulator.RunPass();
			// After 60 passes exactly four satellites are fixed and the horizontal dilution is
			// rated Good.
			Assert.Equal(4, emulator.Satellites.FixedSatellites.Count);
			Assert.Equal(DilutionOfPrecision.Good, emulator.HorizontalDilutionOfPrecision);
		}

		[Fact]
		public void DorlerenEmulatorReportsItsOwnAltitudeEveryPass()
		{
			DorlerenEtrexVistaNmeaEmulator emulator = new DorlerenEtrexVistaNmeaEmulator();
			int altitudes = 0;
			using (NmeaStream stream = new NmeaStream(emulator))
			{
				DateTime end = DateTime.Now.AddSeconds(5);
				while (altitudes < 3)
				{
					Assert.True(DateTime.Now < end, "Too few $PGRMZ sentences.");
					// Sentences of other types become null through the cast and are skipped.
					PgrmzSentence pgrmz = stream.ReadSentence() as PgrmzSentence;
					if (pgrmz == null)
						continue;
					// Each reported altitude must be within 5 m of the emulator's own.
					Assert.InRange(pgrmz.Altitude.ToMeters().Value - emulator.Altitude.ToMeters().Value, -5, 5);
					altitudes++;
				}
			}
		}
	}
}
