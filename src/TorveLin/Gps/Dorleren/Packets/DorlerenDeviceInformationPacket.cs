/*
 * Reads and writes the device identification packet: a 16-bit device type, a software version
 * stored in hundredths, a name, then any number of further strings. Parsing walks the strings one
 * after another by length and then tidies the name. Building writes the same fields under packet
 * ID 255.
 */
using System;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	public sealed class DorlerenDeviceInformationPacket: DorlerenPacket
	{
		private Double pSoftwareVersion;
		private String pDeviceName = "";
		private String[] pExtendedDeviceInformation;
		private DeviceType pDeviceType;

		public DorlerenDeviceInformationPacket(byte[] bytes): base (bytes)
		{
			this.pDeviceType = DorlerenBinaryConverter.ToDeviceType(BitConverter.ToInt16(bytes, 3));
			// The version arrives as an integer in hundredths, so 250 becomes 2.5.
			this.pSoftwareVersion = BitConverter.ToInt16(bytes, 5) / 100.0;
			this.pDeviceName = GetString(7);
			// Each string takes its length plus one byte, so the next one starts at 7 + length +
			// 1. This uses the raw name, before the cleanup below changes its length.
			int pos = 7 + this.pDeviceName.Length + 1;
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			// Reading stops three bytes before Count. Empty strings are not stored but still move
			// pos forward by one byte.
			if (pos < (this.Count - 3))
			{
				do
				{
					String device = GetString(pos);
					if (device.Length > 0)
						list.Add(device);
					pos += device.Length + 1;
				} while (pos < (this.Count - 3));
			}
			// Removes "Software" and "Version", then collapses doubled spaces in two passes, and
			// adds the "Dorleren® " prefix. For example, "XYZ Software Version 2.50" becomes "XYZ
			// 2.50" with three spaces, then two, then one.
			this.pDeviceName = "Dorleren® " + this.pDeviceName.Replace("Software", "").Replace("Version", "").Replace("  ", " ").Replace("  ", " ").Trim();
			this.pExtendedDeviceInformation = (String[])list.ToArray(typeof(String));
		}

		/// <summary>
		/// Stores the name as given, without the prefix that the parsing constructor adds. A null
		/// extendedDeviceInformation throws in the foreach.
		/// </summary>
		public DorlerenDeviceInformationPacket(DeviceType deviceType, Double softwareVersion, String deviceName, String[] extendedDeviceInformation)
		{
			this.pDeviceType = deviceType;
			this.pSoftwareVersion = softwareVersion;
			this.pDeviceName = deviceName;
			this.pExtendedDeviceInformation = extendedDeviceInformation;
			AddHeader();
			AddByte(255);
			AddByte(0);
			AddInt16(DorlerenBinaryConverter.ToInt16(this.DeviceType));
			// The version becomes hundredths through a truncating cast: 2.5 writes 250, and 2.499
			// writes 249.
			AddInt16((Int16)(this.SoftwareVersion * 100));
			AddString(this.DeviceName);
			foreach (String info in this.ExtendedDeviceInformation)
			{
				AddString(info);
			}
			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public Double SoftwareVersion
		{
			get { return this.pSoftwareVersion; }
		}

		public String DeviceName
		{
			get { return this.pDeviceName; }
		}

		public DeviceType DeviceType
		{
			get { return this.pDeviceType; }
		}

		public String[] ExtendedDeviceInformation
		{
			get { return this.pExtendedDeviceInformation; }
		}
	}
}
