/*
 * Reads and writes a waypoint category packet whose data is just the category text from index 3;
 * the category type is accepted but changes neither constructor.
 */
using System;

using TorveLin;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	#region Dorleren Waypoint Category Packet

	public sealed class DorlerenWaypointCategoryPacket : DorlerenPacket
	{
		private DorlerenWaypointCategory pCategory;
		
		public DorlerenWaypointCategoryPacket( byte[] bytes, DorlerenWaypointCategoryType waypointCategoryType ) : base( bytes )
		{
			pCategory = new DorlerenWaypointCategory();
			pCategory.Text = GetString( 3 );
		}

		public DorlerenWaypointCategoryPacket( DorlerenWaypointCategory waypointCategory, DorlerenLinkProtocol linkProtocol, DorlerenWaypointCategoryType waypointCategoryType)
		{
			pCategory = waypointCategory;

			AddHeader();

			// Only L001 produces a packet, with ID 152. L002 throws PacketException and any other
			// protocol throws InvalidOperationException, so a caller must check the link protocol
			// first.
			switch( linkProtocol )
			{
				case DorlerenLinkProtocol.L001:
					AddByte( 152 );
					break;

				case DorlerenLinkProtocol.L002:
					AddByte( 152 );
					throw new PacketException( this, "Waypoint categories are not supported by the older L002 link protocol." );

				default:
					throw new System.InvalidOperationException( "The specified link protocol for this waypoint is not supported.  Try using L001 or L002 link protocols." );
			}

			AddByte( 0 );
			// The text goes through AddString, the same helper the route and track log headers use
			// for names, which matches the GetString(3) read above.
			AddString( pCategory.Text );
			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public DorlerenWaypointCategory WaypointCategory { get { return pCategory; } }
	}

	public sealed class DorlerenWaypointCategoryPacketEventArgs : EventArgs
	{
		private DorlerenWaypointCategoryPacket pPacket;

		public DorlerenWaypointCategoryPacketEventArgs( DorlerenWaypointCategoryPacket WaypointCategoryPacket )
		{
			pPacket = WaypointCategoryPacket;
		}

		public DorlerenWaypointCategoryPacket WaypointCategoryPacket { get { return pPacket; } }
	}

	#endregion
}
