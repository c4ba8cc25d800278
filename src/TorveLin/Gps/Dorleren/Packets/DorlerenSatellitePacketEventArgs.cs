using System;
using TorveLin;
using TorveLin.Gps;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>
	/// Provides data for events concerning a <see cref="DorlerenSatellitePacket" />.
	/// </summary>
	public sealed class DorlerenSatellitePacketEventArgs : EventArgs
	{
		private DorlerenSatellitePacket pPacket;

		/// <summary>
		/// Creates a new <see cref="DorlerenSatellitePacketEventArgs" />.
		/// </summary>
		/// <param name="satellitePacket">A <see cref="DorlerenSatellitePacket" />.</param>
		public DorlerenSatellitePacketEventArgs(DorlerenSatellitePacket satellitePacket)
		{
			pPacket = satellitePacket;
		}

		/// <summary>
		/// Gets the <see cref="DorlerenSatellitePacket" /> for this event.
		/// </summary>
		public DorlerenSatellitePacket SatellitePacket
		{
			get {
				return pPacket;
			}
		}
	}
}
