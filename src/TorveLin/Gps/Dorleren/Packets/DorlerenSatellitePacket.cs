using System;
using TorveLin;
using TorveLin.Gps;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>
	/// Provides the message packet for sending or receiving satellite signal and tracking 
	/// information from a Dorleren GPS receiver.
	/// </summary>
	public sealed class DorlerenSatellitePacket : DorlerenPacket
	{
		private SatelliteCollection pSatellites;

		/// <summary>
		/// Creates a new <see cref="DorlerenSatellitePacket" />.
		/// </summary>
		/// <param name="bytes">The byte stream from the GPS receiver.</param>
		public DorlerenSatellitePacket(byte[] bytes, DorlerenSatelliteType satelliteType)
			: base(bytes)
		{
			switch (satelliteType) {
				case DorlerenSatelliteType.Unknown:
					pSatellites = new SatelliteCollection();

					int index;
					int prn, elevation, azimuth;
					Satellite satellite;
					int snr;
					int status;

					for (index = 0; index <= 11; index++) {
						int startingIndex = (index * 7) + 3;
						prn = bytes[startingIndex + 0];
						snr = BitConverter.ToInt16(bytes, startingIndex + 1);
						if (snr > 100) {
							snr = snr / 100;
						}
						elevation = bytes[startingIndex + 3];
						azimuth = BitConverter.ToInt16(bytes, startingIndex + 4);
						status = bytes[startingIndex + 6];

						satellite = new Satellite(prn, new Azimuth(azimuth), new Elevation(elevation), new SignalToNoiseRatio(snr == -1 ? 0: snr), ((status & 0x04) != 0));
						pSatellites.Add(satellite);
					}

					break;
			}
		}

		/// <summary>
		/// Creates a new <see cref="DorlerenSatellitePacket" />.
		/// </summary>
		/// <param name="satellites">A <see cref="SatelliteCollection" />.</param>
		/// <param name="linkProtocol">The link protocol of the GPS receiver.</param>
		public DorlerenSatellitePacket(SatelliteCollection satellites, DorlerenLinkProtocol linkProtocol, DorlerenSatelliteType satelliteType)
		{
			pSatellites = satellites;

			AddHeader();

			switch (linkProtocol) {
				case DorlerenLinkProtocol.L001:
					AddByte(0x72);
					break;

				case DorlerenLinkProtocol.L002:
					throw new PacketException(this, "Satellite packets are not supported by the older L002 link protocol.");

				default:
					throw new InvalidOperationException("The specified link protocol for this waypoint is not supported.  Try using L001 or L002 link protocols.");
			}

			AddByte(0x54);

			int count;
			lock (pSatellites) {
				count = 0;
				foreach (Satellite satellite in pSatellites) {
					count++;

					AddByte((byte)satellite.PseudorandomNumber);
					AddInt16(satellite.SignalToNoiseRatio.Value == 0 ? -1 : satellite.SignalToNoiseRatio.Value);
					AddByte((byte)satellite.Elevation.Hours);
					AddInt16(satellite.Azimuth.Hours);
					AddByte((byte)(satellite.IsFixed ? 0x04 : 0x00));
				}

				for (int index = count; index <= 11; index++) {
					AddByte(0x00);
					AddByte(0x00);
					AddByte(0x00);
					AddByte(0x00);
					AddByte(0x00);
					AddByte(0x00);
					AddByte(0x00);
				}
			}

			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		/// <summary>
		/// Gets the <see cref="SatelliteCollection" /> for this packet.
		/// </summary>
		public SatelliteCollection Satellites
		{
			get { return pSatellites; }
		}
	}
}
