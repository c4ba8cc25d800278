using System;
using TorveLin.Gps;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>
	/// Provides data for events concerning a <see cref="DorlerenRouteHeaderPacket" />.
	/// </summary>
	public sealed class DorlerenRouteHeaderPacketEventArgs : EventArgs
	{
		private DorlerenRouteHeaderPacket pPacket;

		public DorlerenRouteHeaderPacketEventArgs(DorlerenRouteHeaderPacket RouteHeaderPacket)
		{
			pPacket = RouteHeaderPacket;
		}

		/// <summary>
		/// Gets the <see cref="DorlerenRouteHeaderPacket" /> for this event.
		/// </summary>
		public DorlerenRouteHeaderPacket RouteHeaderPacket
		{
			get {
				return pPacket;
			}
		}
	}
}
