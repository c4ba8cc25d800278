using System;
using System.Collections.Generic;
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
			NmeaEmulator emulator = (NmeaEmulator)Activator.CreateInstance(type);
			emulator.IsFixed = true;
			List<string> commands = new List<string>();
			using (NmeaStream stream = new NmeaStream(emulator))
			{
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
	}
}
