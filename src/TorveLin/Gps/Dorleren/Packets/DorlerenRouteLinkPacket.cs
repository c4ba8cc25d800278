using System;
using TorveLin.Gps;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>
	/// Provides the message packet for sending or receiving route links
	/// from a Dorleren GPS receiver.
	/// </summary>
	public sealed class DorlerenRouteLinkPacket : DorlerenPacket
	{
		private DorlerenRouteLink pRouteLink;

		/// <summary>
		/// Creates a new <see cref="DorlerenRouteLinkPacket" />.
		/// </summary>
		/// <param name="bytes">The byte stream from the GPS receiver.</param>
		/// <param name="routeLinkType">The format of the <see cref="DorlerenRouteLink" /> structure in the GPS receiver.</param>
		public DorlerenRouteLinkPacket(byte[] bytes, DorlerenRouteLinkType routeLinkType)
			: base(bytes)
		{
			switch (routeLinkType) {
				case DorlerenRouteLinkType.D210:
					pRouteLink = new DorlerenRouteLink();
					pRouteLink.Class = DorlerenBinaryConverter.ToRouteLinkClass(BitConverter.ToInt16(bytes, 3), routeLinkType);
					Array.Copy(bytes, 5, pRouteLink.SubClass, 0, 18);
					pRouteLink.Text = GetString(23);
					break;
			}
		}

		/// <summary>
		/// Creates a new <see cref="DorlerenRouteLinkPacket" />.
		/// </summary>
		/// <param name="routeLink">The <see cref="DorlerenRouteLink" /> structure to send to the GPS receiver.</param>
		/// <param name="linkProtocol">The link protocol of the GPS receiver.</param>
		/// <param name="routeLinkType">The format of the <see cref="DorlerenRouteLink" /> structure in the GPS receiver.</param>
		public DorlerenRouteLinkPacket(DorlerenRouteLink routeLink, DorlerenLinkProtocol linkProtocol, DorlerenRouteLinkType routeLinkType)
		{
			pRouteLink = routeLink;

			AddHeader();

			switch (linkProtocol) {
				case DorlerenLinkProtocol.L001:
					AddByte(0x62);
					break;

				case DorlerenLinkProtocol.L002:
					throw new PacketException(this, "Route links are not supported by the older L002 link protocol.");

				default:
					throw new InvalidOperationException("The specified link protocol for this waypoint is not supported.  Try using L001 or L002 link protocols.");
			}

			AddByte(0x00);

			switch (routeLinkType) {
				case DorlerenRouteLinkType.D210:
					AddInt16(DorlerenBinaryConverter.ToInt16(pRouteLink.Class, DorlerenRouteLinkType.D210));
					AddBytes(pRouteLink.SubClass, 18);
					AddString(pRouteLink.Text);
					break;
			}

			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		/// <summary>
		/// Gets the <see cref="DorlerenRouteLink" /> for this packet.
		/// </summary>
		public DorlerenRouteLink RouteLink
		{
			get { return pRouteLink; }
		}
	}
}
