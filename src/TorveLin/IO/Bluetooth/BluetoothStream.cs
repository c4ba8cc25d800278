using System;
using System.IO;

namespace TorveLin.IO.Bluetooth
{
	/// <summary>
	/// Stand-in for an RFCOMM connection to a paired Bluetooth device: this platform has no Bluetooth stack
	/// the library can use, so every connection attempt fails with an <see cref="IOException"/>, which
	/// device detection treats as "no device here".
	/// </summary>
	public sealed class BluetoothStream : Stream
	{
		private readonly BluetoothAddress pAddress;
		private readonly Guid pServiceGuid;

		/// <summary>Connects to the given service of the device at the given address.</summary>
		/// <exception cref="IOException">Always: Bluetooth is not supported on this platform.</exception>
		public BluetoothStream(BluetoothAddress address, Guid serviceGuid)
		{
			pAddress = address;
			pServiceGuid = serviceGuid;
			if (!BluetoothRadio.IsSupported)
				throw new IOException("A Bluetooth connection to " + address + " cannot be made: Bluetooth is not supported on this platform.");
		}

		/// <summary>The address of the remote device.</summary>
		public BluetoothAddress Address
		{
			get { return pAddress; }
		}

		/// <summary>Opens a new connection to the same device and service.</summary>
		public BluetoothStream Clone()
		{
			return new BluetoothStream(pAddress, pServiceGuid);
		}

		public override bool CanRead { get { return false; } }
		public override bool CanSeek { get { return false; } }
		public override bool CanWrite { get { return false; } }
		public override long Length { get { throw new NotSupportedException(); } }
		public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public override void Flush() { }
		public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
		public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
		public override void SetLength(long value) { throw new NotSupportedException(); }
		public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
	}
}
