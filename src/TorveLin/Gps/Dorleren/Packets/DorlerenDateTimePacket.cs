/*
 * Converts a UTC date and time to and from an 8-byte payload: month, day, 16-bit year, 16-bit
 * hour, minute, second. The parsing constructor reads those offsets into a DateTime. The other
 * constructor writes the same fields in the same order before SetDataLength, AddChecksum and
 * AddFooter.
 */
using System;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	public sealed class DorlerenDateTimePacket: DorlerenPacket
	{
		private DateTime pUtcDateTime;

		public DorlerenDateTimePacket(byte[] bytes): base (bytes)
		{
			// Offsets: month 3, day 4, year 5–6, hour 7–8, minute 9, second 10. Out-of-range
			// values such as month 0 make the DateTime constructor throw
			// ArgumentOutOfRangeException.
			this.pUtcDateTime = new DateTime(
				BitConverter.ToInt16(bytes, 5),	// year
				bytes[3],						// mon
				bytes[4],						// day
				BitConverter.ToInt16(bytes, 7),	// hour
				bytes[9],						// min
				bytes[10],						// sec
				DateTimeKind.Utc
			);
		}

		/// <summary>
		/// The value is stored and written as given; its Kind is not checked or converted to UTC.
		/// L001 uses ID 14, L002 uses 20, and any other link protocol writes no ID byte.
		/// </summary>
		public DorlerenDateTimePacket(DateTime dateTime, DorlerenLinkProtocol linkProtocol)
		{
			this.pUtcDateTime = dateTime;
			AddHeader();
			switch (linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					AddByte(14);
					break;
				case DorlerenLinkProtocol.L002:
					AddByte(20);
					break;
			}
			AddByte(0);
			AddByte((Byte)this.UtcDateTime.Month);
			AddByte((Byte)this.UtcDateTime.Day);
			AddInt16(this.UtcDateTime.Year);
			AddInt16(this.UtcDateTime.Hour);
			AddByte((Byte)this.UtcDateTime.Minute);
			AddByte((Byte)this.UtcDateTime.Second);
			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public DateTime UtcDateTime
		{
			get { return pUtcDateTime; }
		}
	}
}
