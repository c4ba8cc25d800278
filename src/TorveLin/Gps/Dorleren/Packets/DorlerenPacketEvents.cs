/*
 * Event argument types and handler delegates that carry decoded device packets to subscribers: a
 * single packet, a whole packet collection, or progress through a record transfer. Each argument
 * object stores what its constructor receives and exposes it read-only, so a handler sees exactly
 * the values the raiser supplied.
 */
using System;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	public sealed class DorlerenPacketEventArgs : PacketEventArgs
	{
		public DorlerenPacketEventArgs(DorlerenPacket packet) : base(packet)
		{
		}

		/// <summary>
		/// Hides the base property with a typed view; the cast cannot fail because the only
		/// constructor accepts a DorlerenPacket and passes it to the base.
		/// </summary>
		public new DorlerenPacket Packet
		{
			get { return (DorlerenPacket)base.Packet; }
		}
	}

	public sealed class DorlerenPacketCollectionEventArgs : EventArgs
	{
		private DorlerenPacketCollection pPacketCollection;

		public DorlerenPacketCollectionEventArgs(DorlerenPacketCollection packetCollection)
		{
			pPacketCollection = packetCollection;
		}

		public DorlerenPacketCollection DorlerenPacketCollection
		{
			get { return pPacketCollection; }
		}
	}

	/// <summary>Progress of a record transfer: the record just sent or received, its 1-based number and the total.</summary>
	public sealed class DorlerenRecordsEventArgs : EventArgs
	{
		private int pCurrentRecord;
		private int pTotalRecords;
		private DorlerenPacket pPacket;

		/// <summary>
		/// Used when only the total is known, before any record is sent or received: CurrentRecord
		/// stays 0 and Packet stays null.
		/// </summary>
		public DorlerenRecordsEventArgs(int totalRecords)
		{
			pTotalRecords = totalRecords;
		}

		public DorlerenRecordsEventArgs(int currentRecord, int totalRecords, DorlerenPacket packet)
		{
			pCurrentRecord = currentRecord;
			pTotalRecords = totalRecords;
			pPacket = packet;
		}

		public int CurrentRecord { get { return pCurrentRecord; } }
		public int TotalRecords { get { return pTotalRecords; } }
		public DorlerenPacket Packet { get { return pPacket; } }
	}

	public delegate void DorlerenAlmanacPacketEventHandler(object sender, DorlerenAlmanacPacketEventArgs e);
	public delegate void DorlerenFlightBookPacketEventHandler(object sender, DorlerenFlightBookPacketEventArgs e);
	public delegate void DorlerenLapPacketEventHandler(object sender, DorlerenLapPacketEventArgs e);
	public delegate void DorlerenPacketCollectionEventHandler(object sender, DorlerenPacketCollectionEventArgs e);
	public delegate void DorlerenPacketEventHandler(object sender, DorlerenPacketEventArgs e);
	public delegate void DorlerenProximityWaypointPacketEventHandler(object sender, DorlerenProximityWaypointPacketEventArgs e);
	/// <summary>
	/// Record progress events share this handler, and its argument may come from either
	/// constructor, so a handler must allow for a null Packet.
	/// </summary>
	public delegate void DorlerenRecordEventHandler(object sender, DorlerenRecordsEventArgs e);
	public delegate void DorlerenTrackLogPointPacketEventHandler(object sender, DorlerenTrackLogPointPacketEventArgs e);
	public delegate void DorlerenWaypointCategoryPacketEventHandler(object sender, DorlerenWaypointCategoryPacketEventArgs e);
	public delegate void DorlerenWaypointPacketEventHandler(object sender, DorlerenWaypointPacketEventArgs e);
}
