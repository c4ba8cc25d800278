/*
 * Tests for the binary device protocol: full sessions run against an emulated device that each
 * test fills with data first, while the framing tests build packets by hand and play them through
 * ScriptedStream, a fake device that hands back queued bytes one at a time and records every byte
 * written. Together they cover the handshake, downloads and uploads, resends after rejected or
 * malformed frames, timeouts, the checksum, DLE doubling and waypoint packet round trips. Each
 * emulator test disposes the interpreter and closes the emulator in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using TorveLin;
using TorveLin.Gps;
using TorveLin.Gps.Dorleren;
using TorveLin.Gps.Dorleren.Packets;
using TorveLin.Gps.Emulators;
using TorveLin.IO;
using Xunit;

namespace TorveLin.Tests.Dorleren
{
	public class DorlerenBinaryTests
	{
		[Fact]
		public void BinaryProtocol_DownloadsUploadsAndReadsPvtFromEtrexVistaEmulator()
		{
			// The emulator gets one waypoint, a two-point route, two track logs and an almanac
			// entry before the interpreter connects, so each download below can be checked against
			// these values.
			DorlerenEtrexVistaBinaryEmulator device = new DorlerenEtrexVistaBinaryEmulator();
			DorlerenWaypoint home = new DorlerenWaypoint(new Latitude(39.5), new Longitude(-105.25));
			home.Text = "HOME";
			home.Altitude = new Distance(1609, DistanceUnit.Meters);
			home.Symbol = DorlerenWaypointSymbol.House;
			device.Waypoints.Add(home);
			DorlerenRoute route = new DorlerenRoute();
			route.Header = new DorlerenRouteHeader();
			route.Header.Text = "TRIP";
			for (int i = 0; i < 2; i++)
			{
				DorlerenRoutePoint point = new DorlerenRoutePoint(new Latitude(40 + i), new Longitude(-105));
				point.Text = "RP" + i;
				point.RouteLink = new DorlerenRouteLink();
				route.Add(point);
			}
			device.Routes.Add(route);
			// Two logs, each point that starts a log flagged as a device sends them.
			for (int log = 0; log < 2; log++)
			{
				DorlerenTrackLog track = new DorlerenTrackLog();
				track.Header.Text = log == 0 ? "ACTIVE LOG" : "TRACK2";
				// The first log gets 3 points and the second 3 - 1 = 2, which the download asserts
				// check.
				for (int i = 0; i < 3 - log; i++)
				{
					DorlerenTrackLogPoint point = new DorlerenTrackLogPoint(new Latitude(41), new Longitude(-104 + i * 0.001));
					point.DateTime = new DateTime(2007, 5, 1, 12, 0, i, DateTimeKind.Utc);
					point.Altitude = new Distance(1500 + i, DistanceUnit.Meters);
					point.IsStartOfLog = i == 0;
					track.Add(point);
				}
				device.TrackLogs.Add(track);
			}
			DorlerenAlmanac almanac = new DorlerenAlmanac();
			almanac.WeekNumber = 400;
			almanac.Eccentricity = 0.01;
			device.Almanac.Add(almanac);
			device.FixMethod = FixMethod.Fix3D;
			device.FixQuality = FixQuality.GpsFix;

			DorlerenBinaryInterpreter gps = new DorlerenBinaryInterpreter(device);
			try
			{
				DorlerenBinaryStream stream = (DorlerenBinaryStream)gps.ParsingStream;
				// Initialize runs the handshake; the asserts that follow check what it reported
				// about the device, its software version, link protocol, data types and
				// capabilities.
				stream.Initialize();
				Assert.True(stream.IsInitialized);
				Assert.Equal(DeviceType.GarmineTrexVista, gps.DeviceType);
				Assert.Equal(2.5, gps.SoftwareVersion, 2);
				Assert.Equal(DorlerenLinkProtocol.L001, stream.LinkProtocol);
				Assert.Equal(DorlerenWaypointType.D108, stream.WaypointType);
				Assert.Equal(DorlerenTrackLogPointType.D301, stream.TrackLogPointType);
				Assert.True(gps.SupportsRoutes && gps.SupportsTrackLogs && gps.SupportsAlmanac && gps.SupportsPositionVelocityTime);
				Assert.False(gps.SupportsProximityWaypoints);

				PositionCollection waypoints = gps.DownloadWaypoints();
				DorlerenWaypoint downloaded = (DorlerenWaypoint)waypoints[0];
				Assert.Equal("HOME", downloaded.Text);
				Assert.Equal(DorlerenWaypointSymbol.House, downloaded.Symbol);
				// Coordinates are compared to six places and altitude to three, the tolerance the
				// round trip through the device is held to.
				Assert.Equal(39.5, downloaded.Latitude.DecimalDegrees, 6);
				Assert.Equal(-105.25, downloaded.Longitude.DecimalDegrees, 6);
				Assert.Equal(1609, downloaded.Altitude.ToMeters().Value, 3);

				DorlerenRoute downloadedRoute = (DorlerenRoute)gps.DownloadRoutes()[0];
				Assert.Equal("TRIP", downloadedRoute.Header.Text);
				Assert.Equal(2, downloadedRoute.Count);
				// Index 1 is the second route point, at latitude 40 + 1 = 41.
				Assert.Equal(41, downloadedRoute[1].Latitude.DecimalDegrees, 6);

				ArrayList trackLogs = gps.DownloadTrackLogs();
				Assert.Equal(2, trackLogs.Count);
				DorlerenTrackLog downloadedTrack = (DorlerenTrackLog)trackLogs[0];
				Assert.Equal("ACTIVE LOG", downloadedTrack.Header.Text);
				Assert.Equal(3, downloadedTrack.Count);
				Assert.Equal("TRACK2", ((DorlerenTrackLog)trackLogs[1]).Header.Text);
				Assert.Equal(2, ((DorlerenTrackLog)trackLogs[1]).Count);
				DorlerenTrackLogPoint last = (DorlerenTrackLogPoint)downloadedTrack[2];
				// The expected value has no UTC kind, which still matches because DateTime
				// equality compares ticks only; second 2 and altitude 1500 + 2 come from the third
				// point, i = 2.
				Assert.Equal(new DateTime(2007, 5, 1, 12, 0, 2), last.DateTime);
				Assert.Equal(1502, last.Altitude.ToMeters().Value, 3);

				DorlerenAlmanac downloadedAlmanac = (DorlerenAlmanac)gps.DownloadAlmanac()[0];
				Assert.Equal(400, downloadedAlmanac.WeekNumber);
				Assert.Equal(0.01, downloadedAlmanac.Eccentricity, 6);

				DorlerenWaypoint camp = new DorlerenWaypoint(new Latitude(-33.75), new Longitude(151.125));
				camp.Text = "CAMP";
				gps.UploadWaypoints(camp);
				// The upload adds to the emulator's list rather than replacing it, so CAMP is
				// second after HOME.
				Assert.Equal(2, device.Waypoints.Count);
				Assert.Equal("CAMP", ((DorlerenWaypoint)device.Waypoints[1]).Text);
				Assert.Equal(151.125, device.Waypoints[1].Longitude.DecimalDegrees, 6);

				DorlerenPositionVelocityTimePacket pvt = stream.ReadPositionVelocityTime();
				Assert.Equal(FixMethod.Fix3D, pvt.FixMethod);
				// The emulator reports its current position and the present clock, so the position
				// must lie within 100 m of it and the time within 10 seconds of now.
				Assert.True(pvt.Position.DistanceTo(device.CurrentPosition).ToMeters().Value < 100);
				Assert.True(Math.Abs(pvt.UtcDateTime.Subtract(DateTime.UtcNow).TotalSeconds) < 10);
			}
			finally
			{
				// Running these in finally releases the interpreter and the emulator even when an
				// assertion fails.
				gps.Dispose();
				device.Close();
			}
		}

		[Fact]
		public void Emulator_AnnouncesEachRoutePacketAndEndsWithRouteComplete()
		{
			DorlerenEtrexVistaBinaryEmulator device = new DorlerenEtrexVistaBinaryEmulator();
			DorlerenRoute route = new DorlerenRoute();
			route.Header = new DorlerenRouteHeader();
			for (int i = 0; i < 2; i++)
			{
				DorlerenRoutePoint point = new DorlerenRoutePoint(new Latitude(40 + i), new Longitude(-105));
				point.RouteLink = new DorlerenRouteLink();
				route.Add(point);
			}
			device.Routes.Add(route);
			DorlerenBinaryInterpreter gps = new DorlerenBinaryInterpreter(device);
			try
			{
				DorlerenBinaryStream stream = (DorlerenBinaryStream)gps.ParsingStream;
				// -1 shows that RecordDownloadStarted never fired; the handler takes the announced
				// count from the event arguments.
				int announced = -1;
				stream.RecordDownloadStarted += delegate(object sender, EventArgs e) { announced = ((DorlerenRecordsEventArgs)e).TotalRecords; };
				stream.ReadRoutes();
				// A header, two points and the link between them.
				Assert.Equal(4, announced);
				// The last packet received must be the route transfer-complete packet for link
				// protocol L001; only the data bytes are compared.
				Assert.Equal(DorlerenTransferCompletePacket.RouteTransferComplete(DorlerenLinkProtocol.L001).Data, stream.LastReceivedPacket.Data);
			}
			finally
			{
				gps.Dispose();
				device.Close();
			}
		}

		[Fact]
		public void Stream_EndsTrackLogAndRouteUploadsWithTheirTransferComplete()
		{
			DorlerenEtrexVistaBinaryEmulator device = new DorlerenEtrexVistaBinaryEmulator();
			DorlerenBinaryInterpreter gps = new DorlerenBinaryInterpreter(device);
			try
			{
				DorlerenBinaryStream stream = (DorlerenBinaryStream)gps.ParsingStream;
				stream.Initialize();
				// The emulator answers no uploaded track or route packet, so each of those reads times out.
				stream.ReadTimeout = TimeSpan.FromMilliseconds(300);
				DorlerenTrackLog track = new DorlerenTrackLog();
				track.Add(new DorlerenTrackLogPoint(new Latitude(41), new Longitude(-104)));
				gps.UploadTrackLogs(track);
				// Although the unanswered packets time out, the upload still ends by sending the
				// track-log transfer-complete packet.
				Assert.Equal(DorlerenTransferCompletePacket.TrackLogTransferComplete(DorlerenLinkProtocol.L001).Data, stream.LastSentPacket.Data);

				DorlerenRoute route = new DorlerenRoute();
				route.Header = new DorlerenRouteHeader();
				DorlerenRoutePoint point = new DorlerenRoutePoint(new Latitude(40), new Longitude(-105));
				point.RouteLink = new DorlerenRouteLink();
				route.Add(point);
				gps.UploadRoutes(route);
				// The route upload likewise ends with its own transfer-complete packet, not the
				// track-log one.
				Assert.Equal(DorlerenTransferCompletePacket.RouteTransferComplete(DorlerenLinkProtocol.L001).Data, stream.LastSentPacket.Data);
			}
			finally
			{
				gps.Dispose();
				device.Close();
			}
		}

		[Fact]
		public void Interpreter_TimesAndFiltersEachPositionByItsOwnPacket()
		{
			DorlerenBinaryInterpreter gps = new DorlerenBinaryInterpreter();
			// Positions whose horizontal error is over 50 m are filtered out: the 10 m packet
			// passes and the 100 m one is dropped.
			gps.MaximumHorizontalPositionError = new Distance(50, DistanceUnit.Meters);
			List<PositionEventArgs> received = new List<PositionEventArgs>();
			gps.PositionChanged += delegate(object sender, PositionEventArgs e) { received.Add(e); };
			DateTime first = new DateTime(2007, 5, 1, 12, 0, 0, DateTimeKind.Utc);
			gps.ParsePacket(Pvt(10, new Position(new Latitude(41), new Longitude(-104)), first));
			gps.ParsePacket(Pvt(100, new Position(new Latitude(42), new Longitude(-104)), first.AddSeconds(1)));

			Assert.Equal(1, received.Count);
			// The single event carries the first packet's own time, not that of the later packet
			// that was filtered.
			Assert.Equal(first, received[0].UtcDateTime);
		}

		[Fact]
		public void Packet_ChecksumIsTwosComplementOfIdSizeAndData()
		{
			DorlerenPacket packet = new DorlerenPacket();
			packet.AddHeader();
			packet.AddByte(10);
			packet.AddByte(2);
			packet.AddByte(38);
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();

			// SwitchToNmea writes this frame with its checksum worked out by hand (then an NMEA line).
			Assert.Equal(DorlerenCommandPacket.SwitchToNmea().GetRange(0, 8).ToArray(typeof(byte)), packet.GetBytes());
			// Index 5 is the checksum, after header, id, size and two data bytes: 10 + 2 + 38 + 0
			// = 50, and 256 - 50 = 206.
			Assert.Equal(206, (byte)packet[5]);
			Assert.True(packet.IsValid);
			Assert.Equal(10, packet.PacketID);
			Assert.Equal(new byte[] { 38, 0 }, packet.Data);

			// A checksum one off makes the packet invalid though the footer is still there, so
			// IsValid checks the sum and not only the framing.
			packet[5] = (byte)207;
			Assert.True(packet.HasFooter);
			Assert.False(packet.IsValid);
		}

		[Fact]
		public void Packet_DoublesEachDleBetweenHeaderAndFooter()
		{
			// 16 records: the count's low byte is a DLE; followed by a 0x03 it looks like a footer.
			DorlerenRecordsPacket records = new DorlerenRecordsPacket(DorlerenLinkProtocol.L001, 0x0310);
			byte[] plain = records.GetBytes();
			records.CreateDoubleDle();
			byte[] wire = records.GetBytes();
			// The count 0x0310 goes low byte first as 0x10 0x03; that 0x10 is doubled, and the
			// checksum 256 - (27 + 2 + 0x10 + 0x03) = 208 counts it only once.
			Assert.Equal(new byte[] { 0x10, 27, 2, 0x10, 0x10, 0x03, (byte)(256 - (27 + 2 + 0x10 + 0x03)), 0x10, 0x03 }, wire);

			// Doubling a second time leaves the bytes unchanged, so CreateDoubleDle may be called
			// on a packet that is already escaped.
			records.CreateDoubleDle();
			Assert.Equal(wire, records.GetBytes());

			DorlerenPacket received = new DorlerenPacket();
			foreach (byte b in wire)
			{
				// HasFooter stays false until the last byte, so the doubled DLE followed by 0x03
				// is not taken for the end of the frame.
				Assert.False(received.HasFooter);
				received.AddByte(b);
			}
			Assert.True(received.IsValid);
			received.RemoveDoubleDle();
			Assert.Equal(plain, received.GetBytes());
			// After RemoveDoubleDle the bytes match the unescaped packet and the count parses back
			// as 0x0310.
			Assert.Equal(0x0310, new DorlerenRecordsPacket(received.GetBytes()).RecordCount);
		}

		[Fact]
		public void WaypointPacket_ReadsBackTheCommentAndColourItWrites()
		{
			DorlerenWaypoint written = new DorlerenWaypoint(new Latitude(10), new Longitude(20));
			written.Text = "LAKE";
			written.Description = "NORTH SHORE";
			written.ForeColor = Color.Red;
			foreach (DorlerenWaypointType type in new DorlerenWaypointType[] { DorlerenWaypointType.D100, DorlerenWaypointType.D107, DorlerenWaypointType.D108 })
			{
				// Each type writes the waypoint to bytes and reads them back with the same type;
				// colour is asserted only for the types other than D100.
				DorlerenWaypoint read = new DorlerenWaypointPacket(new DorlerenWaypointPacket(written, DorlerenLinkProtocol.L001, type).GetBytes(), type).Waypoint;
				Assert.Equal("NORTH SHORE", read.Description);
				if (type != DorlerenWaypointType.D100)
					Assert.Equal(Color.Red, read.ForeColor);
			}
		}

		[Fact]
		public void WaypointCategoryPacket_IsAWholeFrameThatReadsBackItsText()
		{
			DorlerenWaypointCategory written = new DorlerenWaypointCategory();
			written.Text = "LAKES";
			DorlerenWaypointCategoryPacket packet = new DorlerenWaypointCategoryPacket(written, DorlerenLinkProtocol.L001, DorlerenWaypointCategoryType.D120);
			// IsValid straight after construction shows the packet is built as a complete frame,
			// not just its data.
			Assert.True(packet.IsValid);
			Assert.Equal("LAKES", new DorlerenWaypointCategoryPacket(packet.GetBytes(), DorlerenWaypointCategoryType.D120).WaypointCategory.Text);
		}

		[Fact]
		public void Stream_ResendsOnceWhenTheDeviceRejectsAPacket()
		{
			DorlerenPacket nak = Frame(21, 10, 0);
			// The device answers the first write with the nak frame and the resend with an
			// acknowledgement.
			ScriptedStream device = new ScriptedStream(nak, DorlerenAcknowledgePacket.AcknowledgeCommand(DorlerenLinkProtocol.L001));
			DorlerenBinaryStream stream = new DorlerenBinaryStream(device);
			DorlerenCommandPacket request = DorlerenCommandPacket.RequestWaypoints(DorlerenLinkProtocol.L001, DorlerenCommandProtocol.A010);
			byte[] requestBytes = request.GetBytes();

			stream.WritePacket(request);
			Assert.IsType<DorlerenAcknowledgePacket>(stream.ReadPacket());

			byte[] written = device.Written.ToArray();
			// Exactly two copies of the request are written, and the second, copied out here,
			// equals the first byte for byte.
			Assert.Equal(2 * requestBytes.Length, written.Length);
			byte[] resent = new byte[requestBytes.Length];
			Array.Copy(written, requestBytes.Length, resent, 0, resent.Length);
			Assert.Equal(requestBytes, resent);

			ScriptedStream rejecting = new ScriptedStream(nak, nak);
			stream = new DorlerenBinaryStream(rejecting);
			stream.WritePacket(request);
			// A second rejection is not resent again; ReadPacket raises PacketException instead.
			Assert.Throws<PacketException>(() => stream.ReadPacket());
		}

		[Theory]
		[InlineData(-10)]
		[InlineData(10)]
		public void Stream_AsksForAResendOfAFrameWithAWrongSizeAndReadsTheNext(int sizeError)
		{
			DorlerenPacket wrongSize = new DorlerenPacket();
			wrongSize.AddHeader();
			wrongSize.AddByte(12);
			// The size byte claims 16 ± 10 data bytes while 16 are sent, so the frame's length
			// doesn't match its size.
			wrongSize.AddByte((byte)(16 + sizeError));
			wrongSize.AddBytes(new byte[16]);
			wrongSize.AddChecksum();
			wrongSize.AddFooter();
			// The device has told its link protocol (L001) before the bad frame comes.
			ScriptedStream device = new ScriptedStream(Frame(253, (byte)'L', 1, 0), wrongSize, Frame(12, 3, 0));
			DorlerenBinaryStream stream = new DorlerenBinaryStream(device);
			stream.ReadTimeout = TimeSpan.FromSeconds(5);
			Assert.IsType<DorlerenSupportedProtocolsPacket>(stream.ReadPacket());

			Assert.IsType<DorlerenTransferCompletePacket>(stream.ReadPacket());
			// The only bytes written are one reply frame, id 21, whose data name the bad frame's
			// id 12, with checksum 256 - (21 + 2 + 12 + 0) = 221; the other two frames get no
			// answer.
			Assert.Equal(new byte[] { 0x10, 21, 2, 12, 0, 256 - 35, 0x10, 0x03 }, device.Written.ToArray());
		}

		[Fact]
		public void Stream_TimesOutWhenTheDeviceIsSilent()
		{
			DorlerenBinaryStream stream = new DorlerenBinaryStream(new ScriptedStream());
			stream.ReadTimeout = TimeSpan.FromMilliseconds(300);
			// With nothing queued, ReadByte returns -1, so no frame arrives within 300 ms and the
			// read throws; passing false returns null instead.
			Assert.Throws<TimeoutException>(() => stream.ReadPacket());
			Assert.Null(stream.ReadPacket(false));
		}

		[Fact]
		public void Stream_AcknowledgesTheDateTimeReply()
		{
			DorlerenEtrexVistaBinaryEmulator device = new DorlerenEtrexVistaBinaryEmulator();
			DorlerenBinaryInterpreter gps = new DorlerenBinaryInterpreter(device);
			try
			{
				DorlerenBinaryStream stream = (DorlerenBinaryStream)gps.ParsingStream;
				Assert.True(Math.Abs(stream.ReadUtcDateTime().Subtract(DateTime.UtcNow).TotalSeconds) < 10);
				// After the reply the stream must have written a frame with id 6 and data 14, 0,
				// the acknowledgement the test name refers to.
				Assert.Equal(6, stream.LastSentPacket.PacketID);
				Assert.Equal(new byte[] { 14, 0 }, stream.LastSentPacket.Data);
			}
			finally
			{
				gps.Dispose();
				device.Close();
			}
		}

		/// <summary>
		/// Builds a D800 packet with a 3D GPS fix, 1500 m altitude and the given error in all three
		/// error slots; speeds, bearing and the remaining distance are empty.
		/// </summary>
		private static DorlerenPositionVelocityTimePacket Pvt(double horizontalError, Position position, DateTime utcDateTime)
		{
			Distance error = new Distance(horizontalError, DistanceUnit.Meters);
			return new DorlerenPositionVelocityTimePacket(new Distance(1500, DistanceUnit.Meters), error, error, error, FixMethod.Fix3D,
				FixQuality.GpsFix, position, Speed.Empty, Azimuth.Empty, Speed.Empty, Distance.Empty, utcDateTime,
				DorlerenLinkProtocol.L001, DorlerenPositionVelocityTimeType.D800);
		}

		/// <summary>
		/// The size byte is the data length; DLE bytes in the data are not doubled, and none of the
		/// data passed here contain 0x10.
		/// </summary>
		private static DorlerenPacket Frame(byte id, params byte[] data)
		{
			DorlerenPacket packet = new DorlerenPacket();
			packet.AddHeader();
			packet.AddByte(id);
			packet.AddByte((byte)data.Length);
			packet.AddBytes(data);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>A device that answers with the given packets, one byte at a time, and records what it is sent.</summary>
		private sealed class ScriptedStream : Stream
		{
			/// <summary>
			/// Holds every byte of the scripted answers, in the order they were given.
			/// </summary>
			private readonly Queue<byte> pIncoming = new Queue<byte>();
			public readonly MemoryStream Written = new MemoryStream();

			public ScriptedStream(params DorlerenPacket[] answers)
			{
				foreach (DorlerenPacket answer in answers)
					foreach (byte b in answer.GetBytes())
						pIncoming.Enqueue(b);
			}

			/// <summary>
			/// -1 once the queue is empty means no data, which the silent-device test relies on.
			/// </summary>
			public override int ReadByte() { return pIncoming.Count > 0 ? pIncoming.Dequeue() : -1; }
			/// <summary>
			/// Block reads throw, so these tests work only while the stream under test reads
			/// through ReadByte.
			/// </summary>
			public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
			public override void Write(byte[] buffer, int offset, int count) { Written.Write(buffer, offset, count); }
			public override bool CanRead { get { return true; } }
			public override bool CanSeek { get { return false; } }
			public override bool CanWrite { get { return true; } }
			/// <summary>
			/// Length counts the bytes still queued, not those already read.
			/// </summary>
			public override long Length { get { return pIncoming.Count; } }
			public override long Position { get { return 0; } set { } }
			public override void Flush() { }
			public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
			public override void SetLength(long value) { throw new NotSupportedException(); }
		}
	}
}
