/*
 * Builds the fixed command packets that ask the device to act or to send data. Each factory that
 * takes link and command protocols follows one pattern. It writes AddHeader, a packet ID chosen by
 * link protocol (10 for L001, 11 for L002), a size byte of 2, a command code chosen by command
 * protocol and a trailing 0, then calls AddChecksum and AddFooter. Where A011 has no such command,
 * the factory finishes the packet and throws a PacketException carrying it instead of returning
 * it. RequestSupportedProtocols and SwitchToNmea take no protocols and lay out their bytes
 * differently.
 */
using System;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>
	/// Unlike the other packet types here, none of these factories call SetDataLength; the size
	/// byte is written directly as a literal.
	/// </summary>
	public sealed class DorlerenCommandPacket: DorlerenPacket
	{
		/// <summary>
		/// Starts an empty packet that the static factories fill byte by byte.
		/// </summary>
		public DorlerenCommandPacket()
		{
		}

		/// <summary>
		/// Wraps bytes already received; this constructor reads no fields itself.
		/// </summary>
		public DorlerenCommandPacket(byte[] bytes): base (bytes)
		{
		}

		/// <summary>
		/// Both command protocols map to code 0 here.
		/// </summary>
		public static DorlerenCommandPacket AbortTransfer(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			// A link protocol other than L001 or L002 matches no case, so no packet ID byte is
			// written and every later byte sits one position earlier. Unlike
			// DorlerenAlmanacPacket, nothing throws here.
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			// The 2 is the size of the two payload bytes that follow, the command code and the
			// closing 0. SwitchToNmea shows the same shape: 2 followed by 38 and 0.
			packet.AddByte(2);
			// A command protocol outside A010 and A011 writes no code, leaving only the trailing 0
			// after the size byte.
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(0);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(0);
					break;
			}
			// Second payload byte: every command code is sent as one byte followed by this 0.
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// A010 gets code 49; A011 has no such command and throws instead of returning.
		/// </summary>
		public static DorlerenCommandPacket EnablePositionVelocityTime(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(49);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(49);
					// The packet is completed with checksum and footer before the throw, so the
					// PacketException carries finished bytes the caller can inspect.
					packet.AddChecksum();
					packet.AddFooter();
					throw new PacketException(packet, "This device does not support the ability to read PVT data.  Try reading the position directly or switch the device to the NMEA-0183 protocol.");
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// Same pattern as EnablePositionVelocityTime, with code 50; A011 throws.
		/// </summary>
		public static DorlerenCommandPacket DisablePositionVelocityTime(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(50);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(50);
					packet.AddChecksum();
					packet.AddFooter();
					throw new PacketException(packet, "This device does not support the ability to read PVT data.  Try reading the position directly or switch the device to the NMEA-0183 protocol.");
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// Code 110 for A010; A011 throws with the same message as the position-velocity-time
		/// factories.
		/// </summary>
		public static DorlerenCommandPacket EnableReceiverMeasurements(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(110);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(110);
					packet.AddChecksum();
					packet.AddFooter();
					throw new PacketException(packet, "This device does not support the ability to read PVT data.  Try reading the position directly or switch the device to the NMEA-0183 protocol.");
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// Code 111 for A010; A011 throws.
		/// </summary>
		public static DorlerenCommandPacket DisableReceiverMeasurements(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(111);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(111);
					packet.AddChecksum();
					packet.AddFooter();
					throw new PacketException(packet, "This device does not support the ability to read PVT data.  Try reading the position directly or switch the device to the NMEA-0183 protocol.");
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// The two command protocols use different codes here, 8 for A010 and 26 for A011, and both
		/// paths return.
		/// </summary>
		public static DorlerenCommandPacket PowerOff(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(8);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(26);
					break;
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// A010 sends code 1 and A011 sends code 4.
		/// </summary>
		public static DorlerenCommandPacket RequestAlmanac(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(1);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(4);
					break;
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// Code 5 for A010 and code 20 for A011.
		/// </summary>
		public static DorlerenCommandPacket RequestDateTime(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(5);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(20);
					break;
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// The A011 branch adds the trailing 0 before finishing. The packet it throws therefore has
		/// the same bytes the A010 path returns with code 92.
		/// </summary>
		public static DorlerenCommandPacket RequestFlightBooks(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(92);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(92);
					packet.AddByte(0);
					packet.AddChecksum();
					packet.AddFooter();
					throw new PacketException(packet, "Flight books are not supported by this device.");
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// Like RequestFlightBooks, with code 117: A011 builds the full packet and then throws.
		/// </summary>
		public static DorlerenCommandPacket RequestLaps(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(117);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(117);
					packet.AddByte(0);
					packet.AddChecksum();
					packet.AddFooter();
					throw new PacketException(packet, "Lap transfer is not supported by this device.");
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// A010 sends code 2. The A011 branch writes 0 and 0 as its payload, then finishes the
		/// packet and throws.
		/// </summary>
		public static DorlerenCommandPacket RequestPosition(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(2);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(0);
					packet.AddByte(0);
					packet.AddChecksum();
					packet.AddFooter();
					throw new PacketException(packet, "This device does not support the ability to read the current position.  Try reading PVT data or switch the device to the NMEA-0183 protocol.");
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// Code 3 for A010 and code 17 for A011.
		/// </summary>
		public static DorlerenCommandPacket RequestProximityWaypoints(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(3);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(17);
					break;
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// Code 4 for A010 and code 8 for A011.
		/// </summary>
		public static DorlerenCommandPacket RequestRoutes(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(4);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(8);
					break;
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// Takes no link or command protocol, so it can be built before either is known. It writes
		/// packet ID 254 and a size of 0, with no payload before the checksum.
		/// </summary>
		public static DorlerenCommandPacket RequestSupportedProtocols()
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			packet.AddByte(254);
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}
		
		/// <summary>
		/// Code 6; A011 throws a complete packet, as in RequestFlightBooks.
		/// </summary>
		public static DorlerenCommandPacket RequestTrackLogs(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(6);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(6);
					packet.AddByte(0);
					packet.AddChecksum();
					packet.AddFooter();
					throw new PacketException(packet, "This device does not support the ability to read track logs.");
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// Code 7 for A010 and code 21 for A011.
		/// </summary>
		public static DorlerenCommandPacket RequestWaypoints(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(7);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(21);
					break;
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}
		
		/// <summary>
		/// Code 121; A011 builds the full packet and throws.
		/// </summary>
		public static DorlerenCommandPacket RequestWaypointCategories(DorlerenLinkProtocol linkProtocol, DorlerenCommandProtocol commandProtocol)
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddHeader();
			switch(linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					packet.AddByte(10);
					break;
				case DorlerenLinkProtocol.L002:
					packet.AddByte(11);
					break;
			}
			packet.AddByte(2);
			switch(commandProtocol)
			{
				case DorlerenCommandProtocol.A010:
					packet.AddByte(121);
					break;
				case DorlerenCommandProtocol.A011:
					packet.AddByte(121);
					packet.AddByte(0);
					packet.AddChecksum();
					packet.AddFooter();
					throw new PacketException(packet, "Waypoint categories are not supported by this device.");
			}
			packet.AddByte(0);
			packet.AddChecksum();
			packet.AddFooter();
			return packet;
		}

		/// <summary>
		/// Writes every byte itself rather than through AddHeader, AddChecksum and AddFooter. It
		/// always uses packet ID 10, whatever protocol the device uses, then appends a text
		/// sentence after the binary part.
		/// </summary>
		public static DorlerenCommandPacket SwitchToNmea()
		{
			DorlerenCommandPacket packet = new DorlerenCommandPacket();
			packet.AddByte(Dle);
			packet.AddByte(10);
			packet.AddByte(2);
			packet.AddByte(38);
			packet.AddByte(0);
			// 206 sits where AddChecksum would go. It equals 256 minus the sum of ID, size and
			// payload (10 + 2 + 38 + 0 = 50), so those bytes plus 206 sum to 0 modulo 256.
			packet.AddByte(206);
			// Dle and then Etx close the binary part, where the other factories call AddFooter.
			packet.AddByte(Dle);
			packet.AddByte(Etx);
			// Appended after the footer, so one packet object carries the binary command followed
			// by this sentence; the text is sent exactly as written.
			packet.AddString("$PGRMC1,,1,,,,,2,,,,,*79");
			return packet;
		}
	}
}
