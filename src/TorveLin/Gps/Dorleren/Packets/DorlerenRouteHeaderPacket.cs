/*
 * Reads and writes a route header whose data layout depends on the header type, with the reading
 * and writing switches keeping the same field order.
 */
using System;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>Starts a route in a route transfer (ID 29 under L001, 37 under L002). D200 holds the
	/// route number, D201 the number and a 20-character comment, D202 a null-terminated name.</summary>
	public sealed class DorlerenRouteHeaderPacket : DorlerenPacket
	{
		private DorlerenRouteHeader pRouteHeader;

		public DorlerenRouteHeaderPacket(byte[] bytes, DorlerenRouteHeaderType routeHeaderType) : base(bytes)
		{
			pRouteHeader = new DorlerenRouteHeader();
			// A type outside D200, D201 and D202 matches no case, so the header keeps its default
			// values, while the writing constructor throws for the same type.
			switch (routeHeaderType)
			{
				case DorlerenRouteHeaderType.D200:
					pRouteHeader.RouteNumber = bytes[3];
					break;
				case DorlerenRouteHeaderType.D201:
					pRouteHeader.RouteNumber = bytes[3];
					pRouteHeader.Text = GetString(4, 20);
					break;
				case DorlerenRouteHeaderType.D202:
					pRouteHeader.Text = GetString(3);
					break;
			}
		}

		public DorlerenRouteHeaderPacket(DorlerenRouteHeader routeHeader, DorlerenLinkProtocol linkProtocol, DorlerenRouteHeaderType routeHeaderType)
		{
			pRouteHeader = routeHeader;
			AddHeader();
			AddByte(linkProtocol == DorlerenLinkProtocol.L002 ? (byte)37 : (byte)29);
			AddByte(0);
			switch (routeHeaderType)
			{
				case DorlerenRouteHeaderType.D200:
					// The cast keeps only the low 8 bits in an unchecked context, so route number
					// 300 is written as 44.
					AddByte((byte)routeHeader.RouteNumber);
					break;
				case DorlerenRouteHeaderType.D201:
					AddByte((byte)routeHeader.RouteNumber);
					// The D201 text always takes 20 bytes, which the reader takes back with
					// GetString(4, 20).
					AddPaddedString(routeHeader.Text, 20);
					break;
				case DorlerenRouteHeaderType.D202:
					AddString(routeHeader.Text);
					break;
				default:
					throw new InvalidOperationException("The route header type of the device is not known.");
			}
			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public DorlerenRouteHeader RouteHeader
		{
			get { return pRouteHeader; }
		}
	}
}
