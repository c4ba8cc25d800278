/*
 * Exercises device discovery and the streams beneath it. It covers detection of the registered
 * virtual receiver and reading NMEA from it through GpsStream, a SharedReadStream fed by an
 * anonymous pipe, and protocol detection on a single virtual device. It also checks serial and
 * Bluetooth devices backed by a temporary file or by nothing. The class shares a collection with
 * the other tests that use the process-wide Devices lists, so they do not run in parallel.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using TorveLin.Gps;
using TorveLin.Gps.Emulators;
using TorveLin.Gps.Nmea;
using TorveLin.IO;
using TorveLin.IO.Bluetooth;
using TorveLin.IO.Serial;
using Xunit;

namespace TorveLin.Tests.Gps
{
	[Collection("Gps devices")]
	public class DevicesTests
	{
		[Fact]
		public void DetectionFinishesAndAGpsStreamOpensTheRegisteredVirtualDevice()
		{
			// Reading VirtualGps.Device runs its static set-up, which registers the emulator, so
			// this must come before Detect.
			VirtualDevice device = VirtualGps.Device;
			Devices.Detect();
			Assert.True(Devices.WaitForDetection(TimeSpan.FromSeconds(30)));
			Assert.True(Devices.IsDetectionComplete);
			Assert.True(Devices.GpsDevices.Contains(device));
			Assert.True(Devices.VirtualGpsDevices.Contains(device));

			using (NmeaStream stream = new NmeaStream(new GpsStream(NmeaInterpreter.ProtocolName)))
			{
				// Bounded fails the test after ten seconds instead of letting a read that gets no
				// data hang it.
				NmeaSentence sentence = NmeaStreamTests.Bounded(() => stream.ReadSentence());
				Assert.True(sentence.IsValid);
				Assert.Same(device, ((GpsStream)stream.BaseStream).CurrentDevice);
			}
		}

		[Fact]
		public void ASharedReadStreamGivesEveryByteToAReaderAndKeepsItsUnreadDefaultBufferWithinItsCapacity()
		{
			byte[] line = Encoding.ASCII.GetBytes(NmeaStreamTests.Gga + "\r\n");
			using (AnonymousPipeServerStream pipe = new AnonymousPipeServerStream(PipeDirection.Out))
			using (SharedReadStream shared = new SharedReadStream(new AnonymousPipeClientStream(PipeDirection.In, pipe.ClientSafePipeHandle)))
			{
				// A second reader on the shared pipe; the stream's default subscriber is never
				// read, so its buffer keeps filling.
				DualChannelStream reader = shared.GetStream();
				byte[] read = new byte[line.Length];
				// The reader takes each sentence as it arrives; the default subscriber is never read.
				NmeaStreamTests.Bounded(() =>
				{
					// 400 lines of 67 bytes (65 characters of Gga plus CR LF) is 26800 bytes, far
					// more than the 8192 that the default buffer may keep.
					for (int i = 0; i < 400; i++)
					{
						pipe.Write(line, 0, line.Length);
						// Read can return fewer bytes than asked, so it is repeated until the
						// whole line has arrived.
						for (int total = 0; total < line.Length; )
							total += reader.Read(read, total, line.Length - total);
						Assert.Equal(line, read);
					}
					return 0;
				});
				// It holds at most the stated 8192 bytes and one chunk.
				Assert.InRange(shared.Length, 1, 8192 + shared.BufferSize);
			}
		}

		[Fact]
		public void AfterWaitingForProtocolDetectionTheDeviceGivesAnInterpreterOfTheDetectedType()
		{
			Devices.RegisterInterpreter(typeof(NmeaInterpreter));
			VirtualDevice device = new VirtualDevice(new DeLormeEarthmateUsbEmulator());
			try
			{
				// Starts detection, then blocks until the protocol is known, so IsGpsDevice can be
				// asserted.
				device.DetectProtocol();
				device.WaitForProtocolDetection();
				Assert.True(device.IsGpsDevice);
				using (Interpreter interpreter = device.GetInterpreter())
					Assert.IsType<NmeaInterpreter>(interpreter);
			}
			finally
			{
				// Lets the detection thread finish registering the device, then takes it out of
				// the shared lists again.
				while (device.IsDetectionInProgress)
					Thread.Sleep(10);
				// The interpreter tests expect VirtualGps.Device as the device found for NMEA, so
				// this extra device is not left in the lists.
				Devices.GpsDevices.Remove(device);
				Devices.VirtualGpsDevices.Remove(device);
			}
		}

		[Fact]
		public void OffWindowsASerialPortIsReadAsAFileAndMissingPortsOrBluetoothAreNotDevices()
		{
			string path = Path.Combine(Path.GetTempPath(), "torvelin-port-" + Guid.NewGuid().ToString("N"));
			File.WriteAllText(path, NmeaStreamTests.Gga + "\r\n" + NmeaStreamTests.Rmc + "\r\n");
			try
			{
				DeviceRecognitionResult found = new NmeaInterpreter().IsDeviceRecognizable(new SerialDevice(path));
				Assert.True(found.IsGpsDevice);
				Assert.IsType<SerialStream>(found.DeviceStream);
				// Closes the device stream so the file can be deleted in the finally block.
				found.DeviceStream.Close();
			}
			finally
			{
				File.Delete(path);
			}

			const string missing = "/dev/torvelin-no-such-port";
			// For a port path that does not exist, TryOpen reports false, Open throws IOException,
			// and recognition gives the shared NotRecognized result.
			Assert.False(new SerialStream(missing).TryOpen(false));
			Assert.Throws<IOException>(() => new SerialStream(missing).Open());
			Assert.Same(DeviceRecognitionResult.NotRecognized, new NmeaInterpreter().IsDeviceRecognizable(new SerialDevice(missing)));
			Assert.Null(new BluetoothDevice(BluetoothAddress.Parse("00:11:22:33:44:55")).GetHardwareStream());
		}
	}
}
