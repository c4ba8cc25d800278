/*
 * Builds the packets that close a transfer, with one static factory for each kind of data. Each
 * factory starts an empty packet and appends, in order, the header, two fixed bytes, a byte chosen
 * by link protocol, a zero byte, the checksum and the footer. Almanac, proximity waypoint, route
 * and waypoint packets use a different selector byte under L001 than under L002. Flight book, lap,
 * track log and waypoint category packets are built only for L001. Under L002 those four factories
 * assemble the same complete packet and throw it inside a PacketException instead of returning it.
 */
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	public sealed class DorlerenTransferCompletePacket : DorlerenPacket
	{
		/// <summary>
		/// Each factory uses this constructor to start an empty packet before appending bytes.
		/// </summary>
		public DorlerenTransferCompletePacket() : base() {}
		/// <summary>
		/// Wraps bytes that were already framed, for example received ones, without running any
		/// factory steps.
		/// </summary>
		public DorlerenTransferCompletePacket( byte[] bytes ) : base( bytes ) {}

		public static DorlerenTransferCompletePacket AlmanacTransferComplete( DorlerenLinkProtocol linkProtocol )
		{
			DorlerenTransferCompletePacket p = new DorlerenTransferCompletePacket();

			p.AddHeader();
			p.AddByte( 0x0c );
			p.AddByte( 0x02 );

			// A protocol value other than L001 or L002 matches no case, so no selector byte is
			// appended and the packet comes out one byte shorter.
			switch( linkProtocol )
			{
				case DorlerenLinkProtocol.L001:
					p.AddByte( 0x1f );
					break;

				case DorlerenLinkProtocol.L002:
					p.AddByte( 0x04 );
					break;
			}

			// The trailing zero is appended before AddChecksum, so it is part of the payload ahead
			// of the checksum.
			p.AddByte( 0x00 );
			p.AddChecksum();
			p.AddFooter();

			return p;
		}

		public static DorlerenTransferCompletePacket FlightBookTransferComplete( DorlerenLinkProtocol linkProtocol )
		{
			DorlerenTransferCompletePacket p = new DorlerenTransferCompletePacket();

			p.AddHeader();
			p.AddByte( 0x0c );
			p.AddByte( 0x02 );

			// Under L002 this kind never reaches the shared tail, because its case finishes the
			// packet itself and throws.
			switch( linkProtocol )
			{
				case DorlerenLinkProtocol.L001:
					p.AddByte( 0x86 );
					break;

				case DorlerenLinkProtocol.L002:
					p.AddByte( 0x86 );
					p.AddByte( 0x00 );
					p.AddChecksum();
					p.AddFooter();
					// The packet is completely framed before the throw, so a handler can inspect
					// the exact bytes that would have been sent.
					throw new PacketException( p, "Flight books are not supported by the older L002 link protocol." );
			}

			p.AddByte( 0x00 );
			p.AddChecksum();
			p.AddFooter();

			return p;
		}

		public static DorlerenTransferCompletePacket LapTransferComplete( DorlerenLinkProtocol linkProtocol )
		{
			DorlerenTransferCompletePacket p = new DorlerenTransferCompletePacket();

			p.AddHeader();
			p.AddByte( 0x0c );
			p.AddByte( 0x02 );

			switch( linkProtocol )
			{
				case DorlerenLinkProtocol.L001:
					p.AddByte( 0x95 );
					break;

				case DorlerenLinkProtocol.L002:
					p.AddByte( 0x95 );
					p.AddByte( 0x00 );
					p.AddChecksum();
					p.AddFooter();
					throw new PacketException( p, "Laps are not supported by the older L002 link protocol." );
			}

			p.AddByte( 0x00 );
			p.AddChecksum();
			p.AddFooter();

			return p;
		}

		/// <summary>
		/// Follows the same layout as the almanac factory, with selector 0x13 under L001 and 0x1b
		/// under L002.
		/// </summary>
		public static DorlerenTransferCompletePacket ProximityWaypointTransferComplete( DorlerenLinkProtocol linkProtocol )
		{
			DorlerenTransferCompletePacket p = new DorlerenTransferCompletePacket();

			p.AddHeader();
			p.AddByte( 0x0c );
			p.AddByte( 0x02 );

			switch( linkProtocol )
			{
				case DorlerenLinkProtocol.L001:
					p.AddByte( 0x13 );
					break;

				case DorlerenLinkProtocol.L002:
					p.AddByte( 0x1b );
					break;
			}

			p.AddByte( 0x00 );
			p.AddChecksum();
			p.AddFooter();

			return p;
		}

		public static DorlerenTransferCompletePacket RouteTransferComplete( DorlerenLinkProtocol linkProtocol )
		{
			DorlerenTransferCompletePacket p = new DorlerenTransferCompletePacket();

			p.AddHeader();
			p.AddByte( 0x0c );
			p.AddByte( 0x02 );

			switch( linkProtocol )
			{
				case DorlerenLinkProtocol.L001:
					p.AddByte( 0x1e );
					break;

				case DorlerenLinkProtocol.L002:
					p.AddByte( 0x27 );
					break;
			}

			p.AddByte( 0x00 );
			p.AddChecksum();
			p.AddFooter();

			return p;
		}

		/// <summary>
		/// Like the flight book and lap factories, this one throws for L002 after building the full
		/// packet.
		/// </summary>
		public static DorlerenTransferCompletePacket TrackLogTransferComplete( DorlerenLinkProtocol linkProtocol )
		{
			DorlerenTransferCompletePacket p = new DorlerenTransferCompletePacket();

			p.AddHeader();
			p.AddByte( 0x0c );
			p.AddByte( 0x02 );

			switch( linkProtocol )
			{
				case DorlerenLinkProtocol.L001:
					p.AddByte( 0x22 );
					break;

				case DorlerenLinkProtocol.L002:
					p.AddByte( 0x22 );
					p.AddByte( 0x00 );
					p.AddChecksum();
					p.AddFooter();
					throw new PacketException( p, "Track logs are not supported by the older L002 link protocol." );
			}

			p.AddByte( 0x00 );
			p.AddChecksum();
			p.AddFooter();

			return p;
		}

		public static DorlerenTransferCompletePacket WaypointTransferComplete( DorlerenLinkProtocol linkProtocol )
		{
			DorlerenTransferCompletePacket p = new DorlerenTransferCompletePacket();

			p.AddHeader();
			p.AddByte( 0x0c );
			p.AddByte( 0x02 );

			switch( linkProtocol )
			{
				case DorlerenLinkProtocol.L001:
					p.AddByte( 0x23 );
					break;

				case DorlerenLinkProtocol.L002:
					p.AddByte( 0x2b );
					break;
			}

			p.AddByte( 0x00 );
			p.AddChecksum();
			p.AddFooter();

			return p;
		}

		/// <summary>
		/// Only L001 returns a packet; the L002 case throws, as in the other unsupported kinds.
		/// </summary>
		public static DorlerenTransferCompletePacket WaypointCategoryTransferComplete( DorlerenLinkProtocol linkProtocol )
		{
			DorlerenTransferCompletePacket p = new DorlerenTransferCompletePacket();

			p.AddHeader();
			p.AddByte( 0x0c );
			p.AddByte( 0x02 );

			switch( linkProtocol )
			{
				case DorlerenLinkProtocol.L001:
					p.AddByte( 0x98 );
					break;

				case DorlerenLinkProtocol.L002:
					p.AddByte( 0x98 );
					p.AddByte( 0x00 );
					p.AddChecksum();
					p.AddFooter();
					throw new PacketException( p, "Waypoint categories are not supported by the L002 link protocol." );
			}

			p.AddByte( 0x00 );
			p.AddChecksum();
			p.AddFooter();

			return p;
		}
	}
}
