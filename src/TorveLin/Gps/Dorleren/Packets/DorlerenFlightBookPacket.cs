/*
 * Converts flight book and lap records between their wire bytes and model objects, and wraps the
 * parsed packets in event arguments. Each record type has a reading constructor and a writing
 * constructor. The reading constructor takes fields at fixed offsets counted from the header DLE,
 * so data starts at index 3, and for flight books it then reads a run of strings. The writing
 * constructor appends the same fields in the same order, fills in the size byte with
 * SetDataLength, then adds the checksum and footer. Times, positions and altitudes go through the
 * base class's Time32, semicircle and altitude helpers, so both directions share their units.
 */
using System;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>A flight book record (ID 134, D650): take-off and landing times and positions,
	/// night time, landings, maximum speed and altitude, distance, cross-country flag, then the
	/// departure name and ID, arrival name and ID and aircraft ID as null-terminated strings.</summary>
	public sealed class DorlerenFlightBookPacket : DorlerenPacket
	{
		private DorlerenFlightBook pFlightBook;

		public DorlerenFlightBookPacket(byte[] bytes, DorlerenFlightBookType flightBookType) : base(bytes)
		{
			pFlightBook = new DorlerenFlightBook();
			pFlightBook.DepartureTime = GetTime32(3);
			pFlightBook.ArrivalTime = GetTime32(7);
			pFlightBook.DeparturePosition = GetSemicircle(11);
			pFlightBook.ArrivalPosition = GetSemicircle(19);
			pFlightBook.TimeInNightTimeConditions = TimeSpan.FromSeconds(BitConverter.ToUInt32(bytes, 27));
			pFlightBook.NumberOfLandings = BitConverter.ToInt32(bytes, 31);
			pFlightBook.MaximumSpeed = new Speed(BitConverter.ToSingle(bytes, 35), SpeedUnit.MetersPerSecond);
			pFlightBook.MaximumAltitude = GetAltitude(39);
			// Distance is stored like an altitude, so NaN or a magnitude of 1.0e24 or more reads
			// as Distance.Empty.
			pFlightBook.TotalFlightDistance = GetAltitude(43);
			pFlightBook.IsCrossCountryFlight = bytes[47] != 0;
			int index = 48;
			pFlightBook.DepartureAirport = GetString(index);
			// Each string is followed by one terminator byte, so the next string starts Length + 1
			// bytes further on. With one byte per character, a 3-character departure name at 48
			// puts the departure ID at 52.
			index += pFlightBook.DepartureAirport.Length + 1;
			pFlightBook.DepartureAirportID = GetString(index);
			index += pFlightBook.DepartureAirportID.Length + 1;
			pFlightBook.ArrivalAirport = GetString(index);
			index += pFlightBook.ArrivalAirport.Length + 1;
			pFlightBook.ArrivalAirportID = GetString(index);
			index += pFlightBook.ArrivalAirportID.Length + 1;
			pFlightBook.AirplaneNumber = GetString(index);
		}

		public DorlerenFlightBookPacket(DorlerenFlightBook flightBook, DorlerenLinkProtocol linkProtocol, DorlerenFlightBookType flightBookType)
		{
			pFlightBook = flightBook;
			AddHeader();
			AddByte(134);
			// This is a placeholder size byte. SetDataLength overwrites it once all data is added,
			// and it must run before AddChecksum because the checksum sum includes the size byte.
			AddByte(0);
			AddTime32(flightBook.DepartureTime);
			AddTime32(flightBook.ArrivalTime);
			// A missing position is written as Position.Empty.
			AddSemicircle(flightBook.DeparturePosition ?? Position.Empty);
			AddSemicircle(flightBook.ArrivalPosition ?? Position.Empty);
			AddBytes(BitConverter.GetBytes((uint)flightBook.TimeInNightTimeConditions.TotalSeconds));
			AddInt32(flightBook.NumberOfLandings);
			AddFloat32((float)flightBook.MaximumSpeed.ToMetersPerSecond().Value);
			AddAltitude(flightBook.MaximumAltitude);
			AddAltitude(flightBook.TotalFlightDistance);
			AddBoolean(flightBook.IsCrossCountryFlight);
			AddString(flightBook.DepartureAirport);
			AddString(flightBook.DepartureAirportID);
			AddString(flightBook.ArrivalAirport);
			AddString(flightBook.ArrivalAirportID);
			AddString(flightBook.AirplaneNumber);
			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public DorlerenFlightBook FlightBook
		{
			get { return pFlightBook; }
		}
	}

	/// <summary>
	/// Carries a parsed flight book packet to event handlers.
	/// </summary>
	public sealed class DorlerenFlightBookPacketEventArgs : EventArgs
	{
		private DorlerenFlightBookPacket pPacket;

		public DorlerenFlightBookPacketEventArgs(DorlerenFlightBookPacket flightBookPacket)
		{
			pPacket = flightBookPacket;
		}

		public DorlerenFlightBookPacket FlightBookPacket
		{
			get { return pPacket; }
		}
	}

	/// <summary>A lap record (ID 149, D906): start time, total time in hundredths of a second,
	/// distance in metres, start and end positions, calories and the index of the track.</summary>
	public sealed class DorlerenLapPacket : DorlerenPacket
	{
		private DorlerenLap pLap;

		public DorlerenLapPacket(byte[] bytes, DorlerenLapType lapType) : base(bytes)
		{
			pLap = new DorlerenLap();
			pLap.StartTime = GetTime32(3);
			// Elapsed time is in hundredths of a second: a raw 12345 gives 123450 ms, which is
			// 123.45 s.
			pLap.ElapsedTime = TimeSpan.FromMilliseconds(BitConverter.ToUInt32(bytes, 7) * 10.0);
			pLap.TotalDistance = GetAltitude(11);
			pLap.StartPosition = GetSemicircle(15);
			pLap.EndPosition = GetSemicircle(23);
			pLap.Calories = BitConverter.ToUInt16(bytes, 31);
			pLap.TrackIndex = bytes[33];
		}

		public DorlerenLapPacket(DorlerenLap lap, DorlerenLinkProtocol linkProtocol, DorlerenLapType lapType)
		{
			pLap = lap;
			AddHeader();
			AddByte(149);
			AddByte(0);
			AddTime32(lap.StartTime);
			// The division and the cast truncate, so 123.456 s is written as 12345.
			AddBytes(BitConverter.GetBytes((uint)(lap.ElapsedTime.TotalMilliseconds / 10.0)));
			AddAltitude(lap.TotalDistance);
			AddSemicircle(lap.StartPosition ?? Position.Empty);
			AddSemicircle(lap.EndPosition ?? Position.Empty);
			AddBytes(BitConverter.GetBytes((ushort)lap.Calories));
			AddByte((byte)lap.TrackIndex);
			// A zero byte after the track index makes the data 32 bytes. The reading constructor
			// does not use this byte.
			AddByte(0);
			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public DorlerenLap Lap
		{
			get { return pLap; }
		}
	}

	public sealed class DorlerenLapPacketEventArgs : EventArgs
	{
		private DorlerenLapPacket pPacket;

		public DorlerenLapPacketEventArgs(DorlerenLapPacket lapPacket)
		{
			pPacket = lapPacket;
		}

		public DorlerenLapPacket LapPacket
		{
			get { return pPacket; }
		}
	}
}
