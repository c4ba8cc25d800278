using System;
using TorveLin.Gps;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>
	/// Provides data for events concerning a <see cref="DorlerenRouteLinkPacket" />.
	/// </summary>
	public sealed class DorlerenRouteLinkPacketEventArgs : EventArgs
	{
		private DorlerenRouteLinkPacket pPacket;

		/// <summary>
		/// Creates a new <see cref="DorlerenRouteLinkPacketEventArgs" />.
		/// </summary>
		/// <param name="RouteLinkPacket">A <see cref="DorlerenRouteLinkPacket" />.</param>
		public DorlerenRouteLinkPacketEventArgs(DorlerenRouteLinkPacket RouteLinkPacket)
		{
			pPacket = RouteLinkPacket;
		}

		/// <summary>
		/// Gets the <see cref="DorlerenRouteLinkPacket" /> for this event.
		/// </summary>
		public DorlerenRouteLinkPacket RouteLinkPacket
		{
			get {
				return pPacket;
			}
		}
	}
}
