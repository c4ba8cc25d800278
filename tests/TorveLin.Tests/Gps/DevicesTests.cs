using System;
using TorveLin.Gps.Emulators;
using TorveLin.Gps.Nmea;
using TorveLin.IO;
using Xunit;

namespace TorveLin.Tests.Gps
{
	[Collection("Gps devices")]
	public class DevicesTests
	{
		[Fact]
		public void DetectionFinishesAndAGpsStreamOpensTheRegisteredVirtualDevice()
		{
			VirtualDevice device = new VirtualDevice(new DorlerenEtrexVistaNmeaEmulator());
			Devices.RegisterGpsDevice(device);
			Devices.Detect();
			Assert.True(Devices.WaitForDetection(TimeSpan.FromSeconds(30)));
			Assert.True(Devices.IsDetectionComplete);
			Assert.True(Devices.GpsDevices.Contains(device));
			Assert.True(Devices.VirtualGpsDevices.Contains(device));

			using (NmeaStream stream = new NmeaStream(new GpsStream(NmeaInterpreter.ProtocolName)))
			{
				NmeaSentence sentence = NmeaStreamTests.Bounded(() => stream.ReadSentence());
				Assert.True(sentence.IsValid);
				Assert.IsType<VirtualDevice>(((GpsStream)stream.BaseStream).CurrentDevice);
			}
		}
	}
}
