using System;
using TorveLin.Gps;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>
	/// Provides data for events concerning a <see cref="DorlerenSupportedProtocolsPacket" />.
	/// </summary>
	public sealed class DorlerenSupportedProtocolsPacketEventArgs : EventArgs
	{
		private DorlerenSupportedProtocolsPacket pPacket;

		/// <summary>
		/// Creates a new <see cref="DorlerenSupportedProtocolsPacketEventArgs" />.
		/// </summary>
		/// <param name="SupportedProtocolsPacket">A <see cref="DorlerenSupportedProtocolsPacket" />.</param>
		public DorlerenSupportedProtocolsPacketEventArgs(DorlerenSupportedProtocolsPacket SupportedProtocolsPacket)
		{
			pPacket = SupportedProtocolsPacket;
		}

		/// <summary>
		/// Gets the <see cref="DorlerenSupportedProtocolsPacket" /> for this event.
		/// </summary>
		public DorlerenSupportedProtocolsPacket SupportedProtocolsPacket
		{
			get {
				return pPacket;
			}
		}
	}
}
