/*
 * Converts satellite almanac records to and from the byte layout of a binary packet, using one of
 * four layouts chosen by DorlerenAlmanacType. The byte-array constructor passes the raw packet to
 * the base class and reads fields at fixed offsets into a new DorlerenAlmanac. The other
 * constructor writes a header, a packet ID chosen by link protocol and a 0 byte, then the same
 * fields in the same order. It closes with SetDataLength, AddChecksum and AddFooter, in that
 * order. DorlerenAlmanacPacketEventArgs only carries a finished packet to event handlers.
 */
using System;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>
	/// Holds one almanac record, which the Almanac property exposes. It is the only state this
	/// class adds to the base packet.
	/// </summary>
	public sealed class DorlerenAlmanacPacket: DorlerenPacket
	{
		/// <summary>
		/// Stays null when the parsing constructor gets an almanac type outside the four handled
		/// cases, so Almanac then returns null.
		/// </summary>
		private DorlerenAlmanac pAlmanac;

		/// <summary>
		/// Fields are read with BitConverter, so multi-byte values use the byte order of the
		/// running machine. A buffer too short for the last offset read makes BitConverter throw.
		/// Offset 3 is the first payload byte in the layout that SwitchToNmea writes out byte by
		/// byte: Dle, packet ID, size, then payload.
		/// </summary>
		public DorlerenAlmanacPacket(byte[] bytes, DorlerenAlmanacType almanacType): base (bytes)
		{
			switch (almanacType)
			{
				// D500 payload: a 2-byte week number at offset 3, then ten 4-byte floats at
				// offsets 5, 9, … 41. The last float ends at byte 44, so the payload is 2 + 40 =
				// 42 bytes.
				case DorlerenAlmanacType.D500:
					this.pAlmanac = new DorlerenAlmanac();
					pAlmanac.WeekNumber = BitConverter.ToInt16(bytes, 3);
					pAlmanac.DataReferenceTimeSeconds = BitConverter.ToSingle(bytes, 5);
					pAlmanac.ClockCorrectionCoefficientSeconds = BitConverter.ToSingle(bytes, 9);
					pAlmanac.ClockCorrectionCoefficientSecondsPerSecond = BitConverter.ToSingle(bytes, 13);
					pAlmanac.Eccentricity = BitConverter.ToSingle(bytes, 17);
					pAlmanac.SemiMajorAxisSquareRoot = BitConverter.ToSingle(bytes, 21);
					pAlmanac.MeanAnomaly = BitConverter.ToSingle(bytes, 25);
					pAlmanac.ArgumentOfPrerigee = BitConverter.ToSingle(bytes, 29);
					pAlmanac.RightAscension = BitConverter.ToSingle(bytes, 33);
					pAlmanac.RateOfRightAscension = BitConverter.ToSingle(bytes, 37);
					pAlmanac.InclinationAngle = BitConverter.ToSingle(bytes, 41);
					break;
				// D501 is D500 plus one health byte right after the last float, at offset 45, for
				// a 43-byte payload.
				case DorlerenAlmanacType.D501:
					this.pAlmanac = new DorlerenAlmanac();
					pAlmanac.WeekNumber = BitConverter.ToInt16(bytes, 3);
					pAlmanac.DataReferenceTimeSeconds = BitConverter.ToSingle(bytes, 5);
					pAlmanac.ClockCorrectionCoefficientSeconds = BitConverter.ToSingle(bytes, 9);
					pAlmanac.ClockCorrectionCoefficientSecondsPerSecond = BitConverter.ToSingle(bytes, 13);
					pAlmanac.Eccentricity = BitConverter.ToSingle(bytes, 17);
					pAlmanac.SemiMajorAxisSquareRoot = BitConverter.ToSingle(bytes, 21);
					pAlmanac.MeanAnomaly = BitConverter.ToSingle(bytes, 25);
					pAlmanac.ArgumentOfPrerigee = BitConverter.ToSingle(bytes, 29);
					pAlmanac.RightAscension = BitConverter.ToSingle(bytes, 33);
					pAlmanac.RateOfRightAscension = BitConverter.ToSingle(bytes, 37);
					pAlmanac.InclinationAngle = BitConverter.ToSingle(bytes, 41);
					pAlmanac.AlmanacHealth = bytes[45];
					break;
				// D550 puts a one-byte satellite number first, at offset 3, which shifts every
				// later field by one: week at 4 and floats from 6 to 42, ending at byte 45.
				case DorlerenAlmanacType.D550:
					this.pAlmanac = new DorlerenAlmanac();
					pAlmanac.SatellitePseudoRandomNumber = bytes[3];
					pAlmanac.WeekNumber = BitConverter.ToInt16(bytes, 4);
					pAlmanac.DataReferenceTimeSeconds = BitConverter.ToSingle(bytes, 6);
					pAlmanac.ClockCorrectionCoefficientSeconds = BitConverter.ToSingle(bytes, 10);
					pAlmanac.ClockCorrectionCoefficientSecondsPerSecond = BitConverter.ToSingle(bytes, 14);
					pAlmanac.Eccentricity = BitConverter.ToSingle(bytes, 18);
					pAlmanac.SemiMajorAxisSquareRoot = BitConverter.ToSingle(bytes, 22);
					pAlmanac.MeanAnomaly = BitConverter.ToSingle(bytes, 26);
					pAlmanac.ArgumentOfPrerigee = BitConverter.ToSingle(bytes, 30);
					pAlmanac.RightAscension = BitConverter.ToSingle(bytes, 34);
					pAlmanac.RateOfRightAscension = BitConverter.ToSingle(bytes, 38);
					pAlmanac.InclinationAngle = BitConverter.ToSingle(bytes, 42);
					break;
				// D551 is D550 plus a health byte at offset 46.
				case DorlerenAlmanacType.D551:
					this.pAlmanac = new DorlerenAlmanac();
					pAlmanac.SatellitePseudoRandomNumber = bytes[3];
					pAlmanac.WeekNumber = BitConverter.ToInt16(bytes, 4);
					pAlmanac.DataReferenceTimeSeconds = BitConverter.ToSingle(bytes, 6);
					pAlmanac.ClockCorrectionCoefficientSeconds = BitConverter.ToSingle(bytes, 10);
					pAlmanac.ClockCorrectionCoefficientSecondsPerSecond = BitConverter.ToSingle(bytes, 14);
					pAlmanac.Eccentricity = BitConverter.ToSingle(bytes, 18);
					pAlmanac.SemiMajorAxisSquareRoot = BitConverter.ToSingle(bytes, 22);
					pAlmanac.MeanAnomaly = BitConverter.ToSingle(bytes, 26);
					pAlmanac.ArgumentOfPrerigee = BitConverter.ToSingle(bytes, 30);
					pAlmanac.RightAscension = BitConverter.ToSingle(bytes, 34);
					pAlmanac.RateOfRightAscension = BitConverter.ToSingle(bytes, 38);
					pAlmanac.InclinationAngle = BitConverter.ToSingle(bytes, 42);
					pAlmanac.AlmanacHealth = bytes[46];
					break;
			}
		}

		/// <summary>
		/// Builds an outgoing packet from the given record, which Almanac then returns. Each field
		/// is narrowed by cast to its wire width: a 16-bit week, 32-bit floats, and one byte each
		/// for the satellite number and health.
		/// </summary>
		public DorlerenAlmanacPacket(DorlerenAlmanac almanac, DorlerenLinkProtocol linkProtocol, DorlerenAlmanacType almanacType)
		{
			this.pAlmanac = almanac;
			AddHeader();
			// The packet ID depends only on the link protocol: 31 for L001 and 4 for L002. Any
			// other link protocol throws before any field is written.
			switch (linkProtocol)
			{
				case DorlerenLinkProtocol.L001:
					AddByte(31);
					break;
				case DorlerenLinkProtocol.L002:
					AddByte(4);
					break;
				default:
					throw new InvalidOperationException("The specified link protocol for this waypoint is not supported.  Try using L001 or L002 link protocols.");
			}
			// A 0 byte follows the ID, ahead of the payload. SetDataLength is called only after
			// the whole payload has been appended.
			AddByte(0);
			// The write order for each type mirrors the offsets read by the parsing constructor,
			// so a change to one side needs the same change on the other. An almanac type outside
			// these four writes no payload, yet the packet is still finished below.
			switch(almanacType)
			{
				case DorlerenAlmanacType.D500:
					AddInt16((Int16)almanac.WeekNumber);
					AddFloat32((Single)almanac.DataReferenceTimeSeconds);
					AddFloat32((Single)almanac.ClockCorrectionCoefficientSeconds);
					AddFloat32((Single)almanac.ClockCorrectionCoefficientSecondsPerSecond);
					AddFloat32((Single)almanac.Eccentricity);
					AddFloat32((Single)almanac.SemiMajorAxisSquareRoot);
					AddFloat32((Single)almanac.MeanAnomaly);
					AddFloat32((Single)almanac.ArgumentOfPrerigee);
					AddFloat32((Single)almanac.RightAscension);
					AddFloat32((Single)almanac.RateOfRightAscension);
					AddFloat32((Single)almanac.InclinationAngle);
					break;
				case DorlerenAlmanacType.D501:
					AddInt16((Int16)almanac.WeekNumber);
					AddFloat32((Single)almanac.DataReferenceTimeSeconds);
					AddFloat32((Single)almanac.ClockCorrectionCoefficientSeconds);
					AddFloat32((Single)almanac.ClockCorrectionCoefficientSecondsPerSecond);
					AddFloat32((Single)almanac.Eccentricity);
					AddFloat32((Single)almanac.SemiMajorAxisSquareRoot);
					AddFloat32((Single)almanac.MeanAnomaly);
					AddFloat32((Single)almanac.ArgumentOfPrerigee);
					AddFloat32((Single)almanac.RightAscension);
					AddFloat32((Single)almanac.RateOfRightAscension);
					AddFloat32((Single)almanac.InclinationAngle);
					AddByte((Byte)almanac.AlmanacHealth);
					break;
				case DorlerenAlmanacType.D550:
					AddByte((Byte)almanac.SatellitePseudoRandomNumber);
					AddInt16((Int16)almanac.WeekNumber);
					AddFloat32((Single)almanac.DataReferenceTimeSeconds);
					AddFloat32((Single)almanac.ClockCorrectionCoefficientSeconds);
					AddFloat32((Single)almanac.ClockCorrectionCoefficientSecondsPerSecond);
					AddFloat32((Single)almanac.Eccentricity);
					AddFloat32((Single)almanac.SemiMajorAxisSquareRoot);
					AddFloat32((Single)almanac.MeanAnomaly);
					AddFloat32((Single)almanac.ArgumentOfPrerigee);
					AddFloat32((Single)almanac.RightAscension);
					AddFloat32((Single)almanac.RateOfRightAscension);
					AddFloat32((Single)almanac.InclinationAngle);
					break;
				case DorlerenAlmanacType.D551:
					AddByte((Byte)almanac.SatellitePseudoRandomNumber);
					AddInt16((Int16)almanac.WeekNumber);
					AddFloat32((Single)almanac.DataReferenceTimeSeconds);
					AddFloat32((Single)almanac.ClockCorrectionCoefficientSeconds);
					AddFloat32((Single)almanac.ClockCorrectionCoefficientSecondsPerSecond);
					AddFloat32((Single)almanac.Eccentricity);
					AddFloat32((Single)almanac.SemiMajorAxisSquareRoot);
					AddFloat32((Single)almanac.MeanAnomaly);
					AddFloat32((Single)almanac.ArgumentOfPrerigee);
					AddFloat32((Single)almanac.RightAscension);
					AddFloat32((Single)almanac.RateOfRightAscension);
					AddFloat32((Single)almanac.InclinationAngle);
					AddByte((Byte)almanac.AlmanacHealth);
					break;
			}
			// These three calls close the packet, in this order, after the payload.
			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public DorlerenAlmanac Almanac
		{
			get { return this.pAlmanac; }
		}
	}

	/// <summary>
	/// Event data exposing one almanac packet to handlers. It holds whatever packet it was given,
	/// null included.
	/// </summary>
	public sealed class DorlerenAlmanacPacketEventArgs: EventArgs
	{
		private DorlerenAlmanacPacket pPacket;

		public DorlerenAlmanacPacketEventArgs(DorlerenAlmanacPacket almanacPacket)
		{
			this.pPacket = almanacPacket;
		}

		public DorlerenAlmanacPacket AlmanacPacket
		{
			get { return pPacket; }
		}
	}
}
