/*
 * Reads and writes track log header and track log point packets, and defines the event arguments
 * that carry them. Each reading constructor decodes data from index 3 according to the header or
 * point type. Each writing constructor writes the same fields in the same order after the packet
 * ID and a zero size byte, then sets the size, checksum and footer. Writing either packet requires
 * the L001 link protocol.
 */
using System;

using TorveLin;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	#region Dorleren Track Log Header Packet

	public sealed class DorlerenTrackLogHeaderPacket : DorlerenPacket
	{
		private DorlerenTrackLogHeader pTrackLogHeader;
		
		public DorlerenTrackLogHeaderPacket( byte[] bytes, DorlerenTrackLogHeaderType trackLogHeaderType ) : base( bytes )
		{
			// D310 and D312 share one layout: a visibility boolean at 3, a colour byte at 4 mapped
			// through the D108 colour table, and the name from 5. A type other than D310, D311 and
			// D312 leaves TrackLogHeader null.
			switch( trackLogHeaderType )
			{
				case DorlerenTrackLogHeaderType.D310:
				case DorlerenTrackLogHeaderType.D312:
					pTrackLogHeader = new DorlerenTrackLogHeader();
					pTrackLogHeader.IsVisible = BitConverter.ToBoolean( bytes,  3 );
					pTrackLogHeader.Color     = DorlerenBinaryConverter.ToWaypointColor( bytes[4],  DorlerenWaypointType.D108 );
					pTrackLogHeader.Text      = GetString( 5 );

					break;

				case DorlerenTrackLogHeaderType.D311:
					pTrackLogHeader = new DorlerenTrackLogHeader();
					pTrackLogHeader.Index = BitConverter.ToInt16( bytes, 3 );

					break;
			}
		}

		public DorlerenTrackLogHeaderPacket( DorlerenTrackLogHeader trackLogHeader, DorlerenLinkProtocol linkProtocol, DorlerenTrackLogHeaderType trackLogHeaderType )
		{
			pTrackLogHeader = trackLogHeader;

			AddHeader();

			// Only L001 is accepted and gets ID 99; L002 throws PacketException and any other
			// protocol throws InvalidOperationException.
			switch( linkProtocol )
			{
				case DorlerenLinkProtocol.L001:
					AddByte( 99 );
					break;

				case DorlerenLinkProtocol.L002:
					throw new PacketException( this, "Track logs are not supported by the L002 link protocol." );

				default:
					throw new System.InvalidOperationException( "The specified link protocol for this waypoint is not supported.  Try using L001 or L002 link protocols." );
			}

			AddByte( 0 );

			switch( trackLogHeaderType )
			{
				case DorlerenTrackLogHeaderType.D310:
				case DorlerenTrackLogHeaderType.D312:
					AddBoolean( trackLogHeader.IsVisible );
					AddByte( DorlerenBinaryConverter.ToByte( trackLogHeader.Color, DorlerenWaypointType.D108 ) );
					AddString( trackLogHeader.Text );
					break;

				case DorlerenTrackLogHeaderType.D311:
					// The index is cast to short and split into two bytes in the machine's byte
					// order, the same order BitConverter.ToInt16 uses when it is read back at
					// index 3.
					byte[] indexBytes = BitConverter.GetBytes( ( short )trackLogHeader.Index );
					AddByte( indexBytes[0] );
					AddByte( indexBytes[1] );
					break;
			}
			
			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public DorlerenTrackLogHeader TrackLogHeader { get { return pTrackLogHeader; } }
	}

	public sealed class DorlerenTrackLogHeaderPacketEventArgs : EventArgs
	{
		private DorlerenTrackLogHeaderPacket pPacket;

		public DorlerenTrackLogHeaderPacketEventArgs( DorlerenTrackLogHeaderPacket TrackLogHeaderPacket )
		{
			pPacket = TrackLogHeaderPacket;
		}

		public DorlerenTrackLogHeaderPacket TrackLogHeaderPacket { get { return pPacket; } }
	}

	#endregion

	#region Dorleren Track Log Point Packet

	public sealed class DorlerenTrackLogPointPacket : DorlerenPacket
	{
		private DorlerenTrackLogPoint pTrackLogPoint;
		
		public DorlerenTrackLogPointPacket( byte[] bytes, DorlerenTrackLogPointType pointType ) : base( bytes )
		{
			// Every point type starts with the position in semicircles at index 3 and a 32-bit
			// time at 11, so only the fields from 15 onward depend on the type.
			Position pos  = GetSemicircle( 3 );
			pTrackLogPoint = new DorlerenTrackLogPoint( pos.Latitude, pos.Longitude );
			pTrackLogPoint.DateTime = GetTime32( 11 );

			switch( pointType )
			{
				// D300 has just the start-of-log flag at 15, while D301 and D302 put altitude at
				// 15 and depth at 19, which moves the flag to 23. Other types keep only position
				// and time.
				case DorlerenTrackLogPointType.D300:
					pTrackLogPoint.IsStartOfLog = BitConverter.ToBoolean( bytes, 15 );
					break;

				case DorlerenTrackLogPointType.D301:
				case DorlerenTrackLogPointType.D302:
					pTrackLogPoint.Altitude     = GetAltitude( 15 );
					pTrackLogPoint.Depth        = GetAltitude( 19 );
					pTrackLogPoint.IsStartOfLog = BitConverter.ToBoolean( bytes, 23 );
					break;
			}
		}

		public DorlerenTrackLogPointPacket( DorlerenTrackLogPoint trackLogPoint, DorlerenLinkProtocol linkProtocol, DorlerenTrackLogPointType trackPointType )
		{
			pTrackLogPoint = trackLogPoint;

			AddHeader();

			// Any link protocol other than L001 throws, so track points are only ever written with
			// ID 34.
			if( linkProtocol != DorlerenLinkProtocol.L001 )
				throw new PacketException( this, "Track logs are supported by the L001 link protocol only." );

			AddByte( 34 );
			AddByte( 0 );
			AddSemicircle( trackLogPoint );
			AddTime32( trackLogPoint.DateTime );

			switch( trackPointType )
			{
				case DorlerenTrackLogPointType.D300:
					AddBoolean( trackLogPoint.IsStartOfLog );
					break;

				case DorlerenTrackLogPointType.D301:
				case DorlerenTrackLogPointType.D302:
					AddAltitude( trackLogPoint.Altitude );
					AddAltitude( trackLogPoint.Depth );
					AddBoolean( trackLogPoint.IsStartOfLog );
					break;
			}

			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public DorlerenTrackLogPoint TrackLogPoint { get { return pTrackLogPoint; } }
	}

	public sealed class DorlerenTrackLogPointPacketEventArgs : EventArgs
	{
		private DorlerenTrackLogPointPacket pPacket;

		public DorlerenTrackLogPointPacketEventArgs( DorlerenTrackLogPointPacket TrackLogPointPacket )
		{
			pPacket = TrackLogPointPacket;
		}

		public DorlerenTrackLogPointPacket TrackLogPointPacket { get { return pPacket; } }
	}

	#endregion
}
