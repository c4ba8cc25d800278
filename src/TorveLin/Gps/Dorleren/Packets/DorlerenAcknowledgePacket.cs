/*
 * Builds and reads the small control packets of the Dorleren link: acknowledgements, negative
 * acknowledgements and the records packet that opens a transfer. Each outgoing packet is built in
 * its constructor with the base class's byte-by-byte sequence of header, ID, size, data, checksum
 * and footer, and is held in plain, unstuffed form. The static Acknowledge factories map a packet
 * kind to the ID that the chosen link protocol uses and wrap that ID in an ID 6 packet.
 */
using System;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>Acknowledges a packet (ID 6); its data is the ID of the acknowledged packet and a zero byte.</summary>
	public sealed class DorlerenAcknowledgePacket : DorlerenPacket
	{
		public DorlerenAcknowledgePacket(byte[] bytes) : base(bytes)
		{
		}

		/// <summary>
		/// The data is two bytes: the acknowledged ID and a zero. The checksum covers the ID, size
		/// and data bytes, so for packetID 10 the sum is 6+2+10+0 = 18 and the checksum byte is
		/// 238.
		/// </summary>
		internal DorlerenAcknowledgePacket(byte packetID)
		{
			AddHeader();
			AddByte(6);
			AddByte(2);
			AddByte(packetID);
			AddByte(0);
			AddChecksum();
			AddFooter();
		}

		/// <summary>
		/// Picks the L002 ID only when the protocol is L002, and any other value gets the L001 ID.
		/// Kinds that use one ID under both protocols pass it twice.
		/// </summary>
		private static DorlerenAcknowledgePacket Acknowledge(DorlerenLinkProtocol linkProtocol, byte l001PacketID, byte l002PacketID)
		{
			return new DorlerenAcknowledgePacket(linkProtocol == DorlerenLinkProtocol.L002 ? l002PacketID : l001PacketID);
		}

		public static DorlerenAcknowledgePacket AcknowledgeCommand(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 10, 11); }
		public static DorlerenAcknowledgePacket AcknowledgeRecords(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 27, 35); }
		/// <summary>
		/// Transfer complete, supported protocols and product information have fixed IDs and take
		/// no link protocol.
		/// </summary>
		public static DorlerenAcknowledgePacket AcknowledgeTransferComplete() { return new DorlerenAcknowledgePacket(12); }
		public static DorlerenAcknowledgePacket AcknowledgeSupportedProtocols() { return new DorlerenAcknowledgePacket(253); }
		public static DorlerenAcknowledgePacket AcknowledgeProductInformation() { return new DorlerenAcknowledgePacket(255); }
		public static DorlerenAcknowledgePacket AcknowledgeAlmanac(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 31, 4); }
		public static DorlerenAcknowledgePacket AcknowledgeFlightBook(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 134, 134); }
		public static DorlerenAcknowledgePacket AcknowledgeLap(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 149, 149); }
		public static DorlerenAcknowledgePacket AcknowledgePosition(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 17, 24); }
		public static DorlerenAcknowledgePacket AcknowledgeProximityWaypoint(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 19, 27); }
		public static DorlerenAcknowledgePacket AcknowledgeRouteHeader(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 29, 37); }
		public static DorlerenAcknowledgePacket AcknowledgeRouteLink(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 98, 98); }
		public static DorlerenAcknowledgePacket AcknowledgeRoutePoint(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 30, 39); }
		public static DorlerenAcknowledgePacket AcknowledgeTrackLogHeader(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 99, 99); }
		public static DorlerenAcknowledgePacket AcknowledgeTrackLogPoint(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 34, 34); }
		public static DorlerenAcknowledgePacket AcknowledgeWaypoint(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 35, 43); }
		public static DorlerenAcknowledgePacket AcknowledgeWaypointCategory(DorlerenLinkProtocol linkProtocol) { return Acknowledge(linkProtocol, 152, 152); }
	}

	/// <summary>Rejects a packet (ID 21): the receiver asks for the packet to be sent again.</summary>
	public sealed class DorlerenNotAcknowledgedPacket : DorlerenPacket
	{
		public DorlerenNotAcknowledgedPacket(byte[] bytes) : base(bytes)
		{
		}
	}

	/// <summary>Starts a transfer (ID 27 under L001, 35 under L002) with the number of records that follow.</summary>
	public sealed class DorlerenRecordsPacket : DorlerenPacket
	{
		private int pRecordCount;

		public DorlerenRecordsPacket(byte[] bytes) : base(bytes)
		{
			// Reads the count as a 16-bit value at index 3, the first data byte after DLE, ID and
			// size, in the machine's byte order as BitConverter uses it.
			pRecordCount = BitConverter.ToUInt16(bytes, 3);
		}

		public DorlerenRecordsPacket(DorlerenLinkProtocol linkProtocol, int recordCount)
		{
			pRecordCount = recordCount;
			AddHeader();
			AddByte(linkProtocol == DorlerenLinkProtocol.L002 ? (byte)35 : (byte)27);
			AddByte(2);
			// The size is fixed at 2 because the count is sent as 16 bits. Counts above 65535
			// wrap: 70000 is sent as 4464, while RecordCount still returns 70000.
			AddBytes(BitConverter.GetBytes((ushort)recordCount));
			AddChecksum();
			AddFooter();
		}

		public int RecordCount
		{
			get { return pRecordCount; }
		}
	}
}
