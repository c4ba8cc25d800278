/*
 * Reads and writes a proximity waypoint by reusing the waypoint packet for everything except the
 * proximity parts. Reading copies the packet into a buffer without the D450 index so the waypoint
 * packet can parse it, then takes the distance from the last four data bytes. Writing takes the
 * waypoint packet's data bytes and wraps them with the ID, the optional index and the distance.
 */
using System;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>A proximity waypoint (ID 19 under L001, 27 under L002): a D100 (D400), D103 (D403)
	/// or, after a 16-bit index, D150 (D450) waypoint followed by the proximity distance in metres.</summary>
	public sealed class DorlerenProximityWaypointPacket : DorlerenPacket
	{
		private DorlerenProximityWaypoint pProximityWaypoint;

		public DorlerenProximityWaypointPacket(byte[] bytes, DorlerenProximityWaypointType proximityWaypointType) : base(bytes)
		{
			int offset = proximityWaypointType == DorlerenProximityWaypointType.D450 ? 2 : 0;
			// For D450 the two index bytes after the first three are dropped. With a 60-byte
			// packet, bytes 0 to 2 are copied as they are and bytes 5 to 59 land at 3 to 57 of a
			// 58-byte buffer.
			byte[] waypointBytes = new byte[bytes.Length - offset];
			Array.Copy(bytes, 0, waypointBytes, 0, 3);
			Array.Copy(bytes, 3 + offset, waypointBytes, 3, waypointBytes.Length - 3);
			DorlerenWaypointPacket waypointPacket = new DorlerenWaypointPacket(waypointBytes, ToWaypointType(proximityWaypointType));
			pProximityWaypoint = DorlerenProximityWaypoint.FromWaypoint(waypointPacket.Waypoint);
			// The distance is the 32-bit float at 3 + DataSize - 4, the last four data bytes. It
			// is read from the original bytes, so the index offset does not shift it.
			pProximityWaypoint.SetProximityDistance(new Distance(BitConverter.ToSingle(bytes, 3 + DataSize - 4), DistanceUnit.Meters));
		}

		public DorlerenProximityWaypointPacket(DorlerenProximityWaypoint proximityWaypoint, DorlerenLinkProtocol linkProtocol,
			DorlerenProximityWaypointType proximityWaypointType)
		{
			pProximityWaypoint = proximityWaypoint;
			byte[] waypointData = new DorlerenWaypointPacket(proximityWaypoint, linkProtocol, ToWaypointType(proximityWaypointType)).Data;
			AddHeader();
			AddByte(linkProtocol == DorlerenLinkProtocol.L002 ? (byte)27 : (byte)19);
			AddByte(0);
			if (proximityWaypointType == DorlerenProximityWaypointType.D450)
				AddInt16(proximityWaypoint.Index);
			AddBytes(waypointData);
			AddFloat32((float)proximityWaypoint.ProximityDistance.ToMeters().Value);
			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public DorlerenProximityWaypoint ProximityWaypoint
		{
			get { return pProximityWaypoint; }
		}

		private static DorlerenWaypointType ToWaypointType(DorlerenProximityWaypointType proximityWaypointType)
		{
			switch (proximityWaypointType)
			{
				case DorlerenProximityWaypointType.D400:
					return DorlerenWaypointType.D100;
				case DorlerenProximityWaypointType.D403:
					return DorlerenWaypointType.D103;
				case DorlerenProximityWaypointType.D450:
					return DorlerenWaypointType.D150;
				default:
					// Unknown types throw, so the reading constructor decodes no waypoint and the
					// writing one adds no byte.
					throw new InvalidOperationException("The proximity waypoint type of the device is not known.");
			}
		}
	}

	public sealed class DorlerenProximityWaypointPacketEventArgs : EventArgs
	{
		private DorlerenProximityWaypointPacket pPacket;

		public DorlerenProximityWaypointPacketEventArgs(DorlerenProximityWaypointPacket proximityWaypointPacket)
		{
			pPacket = proximityWaypointPacket;
		}

		public DorlerenProximityWaypointPacket ProximityWaypointPacket
		{
			get { return pPacket; }
		}
	}
}
