/*
 * Tests the NMEA interpreter on live data from a registered emulator, on single parsed sentences
 * and on its run states, and writes some sentences to check their number format. VirtualGps
 * registers one fixed emulator in the process-wide device list the first time it is touched.
 * GpsDevicesCollection makes the classes in its collection run one after the other, because they
 * share that list.
 */
using System;
using System.Threading;
using TorveLin.Gps;
using TorveLin.Gps.Emulators;
using TorveLin.Gps.Nmea;
using TorveLin.IO;
using Xunit;

namespace TorveLin.Tests.Gps
{
	/// <summary>Tests that use the process-wide device list run one after the other.</summary>
	[CollectionDefinition("Gps devices", DisableParallelization = true)]
	public class GpsDevicesCollection
	{
	}

	/// <summary>The emulated receiver registered once with the process-wide device list.</summary>
	internal static class VirtualGps
	{
		/// <summary>
		/// Static initializers run in textual order, so Emulator exists before Register uses it to
		/// build Device.
		/// </summary>
		public static readonly DeLormeEarthmateUsbEmulator Emulator = new DeLormeEarthmateUsbEmulator();
		public static readonly VirtualDevice Device = Register();

		private static VirtualDevice Register()
		{
			// The emulator reports a 3D GPS fix, which the interpreter test later checks as
			// FixQuality.GpsFix.
			Emulator.IsFixed = true;
			Emulator.FixQuality = FixQuality.GpsFix;
			Emulator.FixMethod = FixMethod.Fix3D;
			VirtualDevice device = new VirtualDevice(Emulator);
			// Registration runs once per process, however many tests touch Device.
			Devices.RegisterGpsDevice(device);
			return device;
		}
	}

	[Collection("Gps devices")]
	public class NmeaInterpreterTests
	{
		private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

		/// <summary>
		/// Polls the condition every 50 ms and fails the test once Timeout has passed.
		/// </summary>
		private static void WaitFor(Func<bool> condition)
		{
			DateTime end = DateTime.Now.Add(Timeout);
			while (!condition())
			{
				Assert.True(DateTime.Now < end, "The interpreter did not reach the expected state in time.");
				Thread.Sleep(50);
			}
		}

		[Fact]
		public void RaisesTheEmulatorsValuesThroughARegisteredVirtualDeviceAndRestarts()
		{
			// The interpreter below is given no device, so the test expects it to use the device
			// the list returns for the NMEA protocol.
			Assert.Same(VirtualGps.Device, Devices.GetDeviceByProtocol(NmeaInterpreter.ProtocolName));

			ManualResetEvent position = new ManualResetEvent(false), speed = new ManualResetEvent(false), bearing = new ManualResetEvent(false);
			ManualResetEvent satellites = new ManualResetEvent(false), fixQuality = new ManualResetEvent(false);
			Position reported = Position.Empty;
			FixQuality reportedQuality = FixQuality.Unknown;
			int satelliteCount = 0;
			NmeaInterpreter interpreter = new NmeaInterpreter();
			interpreter.PositionChanged += delegate(object sender, PositionEventArgs e) { reported = e.Position; position.Set(); };
			interpreter.SpeedChanged += delegate { speed.Set(); };
			interpreter.BearingChanged += delegate { bearing.Set(); };
			interpreter.SatellitesChanged += delegate(object sender, SatelliteCollectionEventArgs e) { satelliteCount = e.SatelliteCollection.Count; satellites.Set(); };
			interpreter.FixQualityChanged += delegate(object sender, FixQualityEventArgs e) { reportedQuality = e.FixQuality; fixQuality.Set(); };
			try
			{
				interpreter.Start();
				// All five events must have been raised within the ten-second timeout.
				Assert.True(WaitHandle.WaitAll(new WaitHandle[] { position, speed, bearing, satellites, fixQuality }, Timeout));
				// The reported position must be within 1000 m of the emulator's current position.
				Assert.InRange(reported.DistanceTo(VirtualGps.Emulator.CurrentPosition).ToMeters().Value, 0, 1000);
				Assert.Equal(FixQuality.GpsFix, reportedQuality);
				Assert.Equal(8, satelliteCount);
				Assert.Equal(reported, interpreter.Position);

				interpreter.Stop();
				Assert.Equal(ExecutionState.Stopped, interpreter.State);
				// After the reset, the next wait succeeds only on a position raised after the
				// restart.
				position.Reset();
				interpreter.Start();
				Assert.True(position.WaitOne(Timeout));
				interpreter.Stop();
			}
			finally
			{
				interpreter.Dispose();
			}
		}

		[Fact]
		public void ParsesAPlainSentenceIntoItsTypedFormAndRaisesItsEvents()
		{
			Position reported = Position.Empty;
			bool speedChanged = false;
			using (NmeaInterpreter interpreter = new NmeaInterpreter())
			{
				interpreter.PositionChanged += delegate(object sender, PositionEventArgs e) { reported = e.Position; };
				interpreter.SpeedChanged += delegate { speedChanged = true; };
				// 4807.038,N is 48 degrees 7.038 minutes, 48.1173 degrees, and 01131.000,E is 11
				// degrees 31 minutes, 11.5167 degrees.
				interpreter.Parse(new NmeaSentence("$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W*6A"));
			}
			// These asserts run after Parse has returned and the interpreter is disposed, so the
			// handlers must already have run during Parse.
			Assert.Equal(48.1173, reported.Latitude.DecimalDegrees, 4);
			Assert.Equal(11.5167, reported.Longitude.DecimalDegrees, 4);
			Assert.True(speedChanged);
		}

		[Fact]
		public void WritesGllAndGgkLongitudesWithThreeDegreeDigits()
		{
			GpgllSentence gll = new GpgllSentence(new Position(new Latitude(52.5), new Longitude(5.25)), DateTime.UtcNow, true);
			// 52.5 degrees is written as 52 degrees 30 minutes, and longitude 5.25 as 005 degrees
			// 15 minutes, with three degree digits.
			Assert.Equal("5230.0000", gll.Words[1]);
			Assert.Equal("00515.0000", gll.Words[3]);
			GpggkSentence ggk = new GpggkSentence(DateTime.UtcNow, new Position(new Latitude(52.5), new Longitude(8.25)), FixQuality.NoFix, 0, new DilutionOfPrecision(1), new Distance(0, DistanceUnit.Meters));
			// GGK keeps its longitude in word 4; 8.25 degrees becomes 008 degrees 15 minutes.
			Assert.Equal("00815.0000", ggk.Words[4]);
		}

		[Fact]
		public void MovesThroughItsExecutionStates()
		{
			NmeaInterpreter interpreter = new NmeaInterpreter(new DeLormeEarthmateUsbEmulator());
			Assert.Equal(ExecutionState.Stopped, interpreter.State);
			interpreter.Start();
			// The state is polled rather than asserted at once, leaving time for Running to be
			// reached after Start returns.
			WaitFor(() => interpreter.State == ExecutionState.Running);
			interpreter.Pause();
			Assert.Equal(ExecutionState.Paused, interpreter.State);
			interpreter.Resume();
			Assert.Equal(ExecutionState.Running, interpreter.State);
			interpreter.Stop();
			Assert.Equal(ExecutionState.Stopped, interpreter.State);
			interpreter.Dispose();
			Assert.Equal(ExecutionState.Disposed, interpreter.State);
			// Once disposed, Restart throws ObjectDisposedException instead of starting again.
			Assert.Throws<ObjectDisposedException>(() => interpreter.Restart());
		}
	}
}
