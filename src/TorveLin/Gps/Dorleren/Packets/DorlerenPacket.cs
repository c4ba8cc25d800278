using System;
using System.Collections;
using System.Text;
using TorveLin.IO;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>
	/// A packet of the Dorleren binary protocol. On the wire a packet is framed as
	/// DLE, packet ID, data size, data, checksum, DLE, ETX. The checksum is the two's complement
	/// of the sum of the ID, size and data bytes. A DLE (0x10) inside the ID, size, data or
	/// checksum is sent twice ("DLE stuffing") so that only the footer has a single DLE before ETX.
	/// </summary>
	/// <remarks>Packets are built byte by byte (AddHeader, AddByte..., SetDataLength, AddChecksum,
	/// AddFooter) and hold either the plain frame or, after <see cref="CreateDoubleDle"/>, the
	/// stuffed frame as sent. Frame tests accept both forms.</remarks>
	public class DorlerenPacket : Packet
	{
		/// <summary>Data link escape, first byte of the header and of the footer.</summary>
		public const byte Dle = 0x10;
		/// <summary>End of text, last byte of the footer.</summary>
		public const byte Etx = 0x03;

		/// <summary>Start of the epoch of 32-bit device times: 31 December 1989, 00:00 UTC.</summary>
		private static readonly DateTime TimeEpoch = new DateTime(1989, 12, 31, 0, 0, 0, DateTimeKind.Utc);
		private const double SemicirclesPerDegree = 2147483648.0 / 180.0;

		public DorlerenPacket()
		{
		}

		public DorlerenPacket(byte[] bytes) : base(bytes)
		{
		}

		#region Frame

		/// <summary>Gets the packet ID (the byte after the header DLE).</summary>
		public byte PacketID
		{
			get { return Count > 1 ? (byte)this[1] : (byte)0; }
		}

		/// <summary>Gets the number of data bytes, as given by the size byte.</summary>
		public int DataSize
		{
			get { return Count > 2 ? (byte)this[2] : 0; }
		}

		/// <summary>Gets the data bytes (without ID, size, checksum and DLE stuffing).</summary>
		public byte[] Data
		{
			get
			{
				byte[] frame = Decode(false) ?? Decode(true) ?? GetBytes();
				int size = Math.Max(0, Math.Min(DataSize, frame.Length - 3));
				byte[] data = new byte[size];
				Array.Copy(frame, 3, data, 0, size);
				return data;
			}
		}

		/// <summary>Gets whether the packet starts with the header DLE.</summary>
		public bool HasHeader
		{
			get { return Count > 0 && (byte)this[0] == Dle; }
		}

		/// <summary>Gets whether the packet holds a whole frame, ending with its DLE ETX footer.</summary>
		public bool HasFooter
		{
			get { return Decode(false) != null || Decode(true) != null; }
		}

		/// <summary>Gets whether the packet is a whole frame whose size byte and checksum match.</summary>
		public override bool IsValid
		{
			get { return IsFrameValid(Decode(false)) || IsFrameValid(Decode(true)); }
		}

		/// <summary>Adds the header DLE.</summary>
		public void AddHeader()
		{
			AddByte(Dle);
		}

		/// <summary>Writes the number of bytes added after the ID and size bytes into the size byte.</summary>
		public void SetDataLength()
		{
			this[2] = (byte)(Count - 3);
		}

		/// <summary>Adds the checksum of the ID, size and data bytes added so far.</summary>
		public void AddChecksum()
		{
			int sum = 0;
			for (int i = 1; i < Count; i++)
				sum += (byte)this[i];
			AddByte((byte)(-sum & 0xFF));
		}

		/// <summary>Adds the DLE ETX footer.</summary>
		public void AddFooter()
		{
			AddByte(Dle);
			AddByte(Etx);
		}

		/// <summary>Doubles each DLE between header and footer, as the frame is sent on the wire.
		/// Does nothing when the packet already holds a stuffed frame.</summary>
		public void CreateDoubleDle()
		{
			byte[] frame = Decode(false);
			if (frame == null)
				return;
			Clear();
			AddByte(Dle);
			for (int i = 1; i < frame.Length - 2; i++)
			{
				AddByte(frame[i]);
				if (frame[i] == Dle)
					AddByte(Dle);
			}
			AddFooter();
		}

		/// <summary>Undoes DLE stuffing of a frame read from the wire. A plain frame stays as it is.</summary>
		public void RemoveDoubleDle()
		{
			if (IsFrameValid(Decode(false)))
				return;
			byte[] frame = Decode(true);
			if (frame == null)
				return;
			Clear();
			AddBytes(frame);
		}

		/// <summary>Reads the frame as plain (stuffed = false) or DLE-stuffed bytes and returns the
		/// plain frame, or null when the bytes are not exactly one whole frame of that form. A stuffed
		/// frame ends at its unstuffed DLE ETX whatever its size byte says; IsValid checks the size.</summary>
		private byte[] Decode(bool stuffed)
		{
			if (Count < 6 || (byte)this[0] != Dle)
				return null;
			if (!stuffed)
			{
				if (Count != (byte)this[2] + 6 || (byte)this[Count - 2] != Dle || (byte)this[Count - 1] != Etx)
					return null;
				return GetBytes();
			}
			ArrayList frame = new ArrayList(Count);
			frame.Add(Dle);
			int index = 1;
			while (index >= Count - 1 || (byte)this[index] != Dle || (byte)this[index + 1] != Etx)
			{
				if (index >= Count)
					return null;
				byte b = (byte)this[index++];
				if (b == Dle)
				{
					if (index >= Count || (byte)this[index] != Dle)
						return null;
					index++;
				}
				frame.Add(b);
			}
			if (index != Count - 2)
				return null;
			frame.Add(Dle);
			frame.Add(Etx);
			return (byte[])frame.ToArray(typeof(byte));
		}

		private static bool IsFrameValid(byte[] frame)
		{
			if (frame == null || frame.Length != frame[2] + 6)
				return false;
			int sum = 0;
			for (int i = 1; i < frame.Length - 2; i++)
				sum += frame[i];
			return (sum & 0xFF) == 0;
		}

		#endregion

		#region Fields

		/// <summary>Adds a string of exactly <paramref name="length"/> characters, cut or padded with spaces.</summary>
		public void AddPaddedString(string value, int length)
		{
			value = (value ?? "").PadRight(length).Substring(0, length);
			AddBytes(Encoding.ASCII.GetBytes(value));
		}

		/// <summary>Adds a 32-bit integer.</summary>
		public void AddLongWord(int value)
		{
			AddInt32(value);
		}

		/// <summary>Adds a position as two 32-bit semicircles (2^31 per 180°), latitude first.</summary>
		public void AddSemicircle(Position position)
		{
			AddInt32(ToSemicircles(position.Latitude.DecimalDegrees));
			AddInt32(ToSemicircles(position.Longitude.DecimalDegrees));
		}

		/// <summary>Reads a position written by <see cref="AddSemicircle"/> at the given byte index.</summary>
		public Position GetSemicircle(int index)
		{
			byte[] bytes = GetBytes();
			return new Position(new Latitude(BitConverter.ToInt32(bytes, index) / SemicirclesPerDegree),
				new Longitude(BitConverter.ToInt32(bytes, index + 4) / SemicirclesPerDegree));
		}

		/// <summary>Adds an altitude or depth as a 32-bit float in metres.</summary>
		public void AddAltitude(Distance altitude)
		{
			AddFloat32((float)altitude.ToMeters().Value);
		}

		/// <summary>Reads a 32-bit float in metres; values of 1.0e24 and more mean "not known" and give <see cref="Distance.Empty"/>.</summary>
		public Distance GetAltitude(int index)
		{
			float value = BitConverter.ToSingle(GetBytes(), index);
			if (float.IsNaN(value) || Math.Abs(value) >= 1.0e24f)
				return Distance.Empty;
			return new Distance(value, DistanceUnit.Meters);
		}

		/// <summary>Adds a UTC time as unsigned 32-bit seconds since 31 December 1989, 00:00 UTC.</summary>
		public void AddTime32(DateTime value)
		{
			double seconds = Math.Max(0, Math.Floor(value.ToUniversalTime().Subtract(TimeEpoch).TotalSeconds));
			AddBytes(BitConverter.GetBytes((uint)Math.Min(seconds, uint.MaxValue)));
		}

		/// <summary>Reads a time written by <see cref="AddTime32"/>.</summary>
		public DateTime GetTime32(int index)
		{
			return TimeEpoch.AddSeconds(BitConverter.ToUInt32(GetBytes(), index));
		}

		private static int ToSemicircles(double degrees)
		{
			return (int)Math.Round(Math.Max(int.MinValue, Math.Min(int.MaxValue, degrees * SemicirclesPerDegree)));
		}

		#endregion
	}

	/// <summary>A list of Dorleren packets, such as the records of one transfer.</summary>
	public class DorlerenPacketCollection : PacketCollection
	{
		public DorlerenPacketCollection()
		{
		}

		public DorlerenPacketCollection(int capacity) : base(capacity)
		{
		}
	}
}
