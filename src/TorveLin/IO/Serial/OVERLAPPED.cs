/*
 * Holds four 32-bit fields and an event handle in fixed sequential order, so the struct can be
 * marshalled as-is to native overlapped I/O calls.
 */
using System;
using System.Runtime.InteropServices;

namespace TorveLin.IO.Serial
{
	/// <summary>
	/// http://msdn.microsoft.com/en-us/library/aa363776(VS.85).aspx
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential)]
	internal struct OVERLAPPED : IDisposable
	{
		[MarshalAs(UnmanagedType.U4)]
		public uint Internal;
		[MarshalAs(UnmanagedType.U4)]
		public uint InternalHigh;
		[MarshalAs(UnmanagedType.U4)]
		public uint Offset;
		[MarshalAs(UnmanagedType.U4)]
		public uint OffsetHigh;
		/// <summary>
		/// Marshalled at native pointer size, so its width follows the process bitness.
		/// </summary>
		[MarshalAs(UnmanagedType.SysInt)]
		public IntPtr hEvent;

		public void Dispose()
		{
		}
	}
}
