/*
 * Routes serial-port Win32 calls to the right native library at run time. Each public wrapper
 * checks whether the process runs on Windows CE; if so it calls the coredll.dll import, otherwise
 * the kernel32.dll import of the same entry point. CreateFile comes first and wraps the raw handle
 * in a SafeFileHandle that owns it. Every other wrapper takes that SafeFileHandle and passes its
 * raw value to the native call. Results come back as the native Boolean or Int32, except in
 * EscapeCommFunction, which turns the Int32 into a Boolean, and no state is kept between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Microsoft.Win32.SafeHandles;

namespace TorveLin.IO.Serial
{
	/// <summary>
	/// Holds only static P/Invoke members: private extern pairs ending in Compact bind to
	/// coredll.dll and those ending in Desktop bind to kernel32.dll, and the public wrappers choose
	/// between them per call.
	/// </summary>
	internal sealed class NativeMethods
	{
		/// <summary>
		/// SetLastError lets a failed open be read back through Marshal.GetLastWin32Error; besides
		/// the two CreateFile imports only ReadFileDesktop sets this flag, so after the other calls
		/// the marshaller does not refresh that code.
		/// </summary>
		[DllImport(
			"coredll.dll",
			EntryPoint="CreateFile",
			CharSet=CharSet.Auto,
			SetLastError=true)]
		private static extern IntPtr CreateFileCompact(
			String lpFileName,
			SerialMode dwDesiredAccess,
			SerialShareMode dwShareMode,
			IntPtr lpSecurityAttributes,
			SerialCreationDisposition dwCreationDisposition,
			SerialFileAttributes dwFlagsAndAttributes,
			IntPtr hTemplateFile);
			
		/// <summary>
		/// Fills lpErrors with the line error flags and clears them, and fills lpStat with the port
		/// status; the ClearCommError wrapper picks this or the kernel32 import.
		/// </summary>
		[DllImport(
			"coredll.dll",
			EntryPoint="ClearCommError")]
		private static extern Boolean ClearCommErrorCompact(
			IntPtr hFile,
			out UInt32 lpErrors,
			out COMSTAT lpStat);
			
		/// <summary>
		/// The native side writes up to nNumberOfBytesToRead bytes into the array and reports the
		/// real count through lpNumberOfBytesRead, which can be smaller than requested, including
		/// zero.
		/// </summary>
		[DllImport(
			"coredll.dll",
			EntryPoint="ReadFile")]
		private static extern Boolean ReadFileCompact(
			IntPtr hFile,
			Byte[] lpBuffer,
			UInt32 nNumberOfBytesToRead,
			out UInt32 lpNumberOfBytesRead,
			IntPtr lpOverlapped);
			
		[DllImport(
			"coredll.dll",
			EntryPoint="WriteFile")]
		private static extern Boolean WriteFileCompact(
			IntPtr hFile,
			Byte[] lpBuffer,
			UInt32 nNumberOfBytesToWrite,
			out UInt32 lpNumberOfBytesWritten,
			IntPtr lpOverlapped);

		/// <summary>
		/// Declared as returning Int32 rather than Boolean; the EscapeCommFunction wrapper does the
		/// conversion.
		/// </summary>
		[DllImport(
			"coredll.dll",
			EntryPoint="EscapeCommFunction")]
		private static extern Int32 EscapeCommFunctionCompact(
			IntPtr hFile,
			UInt32 dwFunc);
		
		/// <summary>
		/// [In] with ref passes the structure by address while telling the marshaller not to copy
		/// it back, since the native call only reads it.
		/// </summary>
		[DllImport(
			"coredll.dll",
			EntryPoint="SetCommTimeouts")]
		private static extern Boolean SetCommTimeoutsCompact(
			IntPtr hFile,
			[In] ref SerialTimeouts lpCommTimeouts);

		[DllImport(
			"coredll.dll",
			EntryPoint="SetCommState")]
		private static extern Boolean SetCommStateCompact(
			IntPtr hFile,
			[In] ref DCB lpDCB);

		/// <summary>
		/// Requests input and output queue sizes in bytes; the result is a raw Int32, where nonzero
		/// means success.
		/// </summary>
		[DllImport(
			"coredll.dll",
			EntryPoint="SetupComm")]
		public static extern Int32 SetupCommCompact(
			IntPtr handle,
			UInt32 dwInQueue,
			UInt32 dwOutQueue);
			
		[DllImport(
			"coredll.dll",
			EntryPoint="FlushFileBuffers")]
		private static extern Boolean FlushFileBuffersCompact(
			IntPtr handle);
			
		/// <summary>
		/// dwFlags is a bit mask passed through unchanged, so which queues or pending operations
		/// get cleared depends entirely on the bits the caller sets.
		/// </summary>
		[DllImport(
			"coredll.dll",
			EntryPoint="PurgeComm")]
		private static extern Boolean PurgeCommCompact(
			IntPtr handle,
			UInt32 dwFlags);

			
		//
		// The following are Desktop only calls.
		//
		
		[DllImport(
			"kernel32.dll",
			EntryPoint="CreateFile",
			CharSet=CharSet.Auto,
			SetLastError=true)]
		private static extern IntPtr CreateFileDesktop(
			String lpFileName,
			SerialMode dwDesiredAccess,
			SerialShareMode dwShareMode,
			IntPtr lpSecurityAttributes,
			SerialCreationDisposition dwCreationDisposition,
			SerialFileAttributes dwFlagsAndAttributes,
			IntPtr hTemplateFile);
		
		[DllImport(
			"kernel32.dll",
			EntryPoint="CancelIo")]
		private static extern Boolean CancelIoDesktop(IntPtr hFile);
		
		[DllImport(
			"kernel32.dll",
			EntryPoint="ClearCommError")]
		private static extern Boolean ClearCommErrorDesktop(
			IntPtr hFile,
			out UInt32 lpErrors,
			out COMSTAT lpStat);

		[DllImport(
			"kernel32.dll",
			EntryPoint="EscapeCommFunction")]
		private static extern Int32 EscapeCommFunctionDesktop(
			IntPtr hFile,
			UInt32 dwFunc);
		
		/// <summary>
		/// [Out] on the buffer marks the array as filled by the callee, so the bytes read end up in
		/// the managed array.
		/// </summary>
		[DllImport(
			"kernel32.dll",
			EntryPoint="ReadFile",
			SetLastError=true)]
		public static extern Boolean ReadFileDesktop(
			IntPtr hFile, 
			[Out]Byte[] lpBuffer,
			UInt32 nNumberOfBytesToRead, 
			out UInt32 lpNumberOfBytesRead, 
			IntPtr lpOverlapped);
			
		[DllImport(
			"kernel32.dll",
			EntryPoint="WriteFile")]
		public static extern Boolean WriteFileDesktop(
			IntPtr hFile, 
			Byte[] lpBuffer,
			UInt32 nNumberOfBytesToWrite, 
			out UInt32 lpNumberOfBytesWritten,
			IntPtr lpOverlapped);

		[DllImport(
			"kernel32.dll", 
			EntryPoint="SetCommTimeouts")]
		private static extern Boolean SetCommTimeoutsDesktop(
			IntPtr hFile,
			[In]ref SerialTimeouts lpCommTimeouts);
		
		[DllImport(
			"kernel32.dll", 
			EntryPoint="SetCommState")]
		private static extern Boolean SetCommStateDesktop(
			IntPtr hFile,
			[In]ref DCB lpDCB);
		
		[DllImport(
			"kernel32.dll", 
			EntryPoint="SetupComm")]
		private static extern Int32 SetupCommDesktop(
			IntPtr handle,
			UInt32 dwInQueue,
			UInt32 dwOutQueue);
			
		[DllImport(
			"kernel32.dll", 
			EntryPoint="FlushFileBuffers")]
		private static extern Boolean FlushFileBuffersDesktop(
			IntPtr handle);
			
		[DllImport(
			"kernel32.dll", 
			EntryPoint="PurgeComm")]
		private static extern Boolean PurgeCommDesktop(
			IntPtr handle,
			UInt32 dwFlags);

		/// <summary>
		/// Passes the raw value from DangerousGetHandle without adding a reference, so the caller
		/// must keep the SafeFileHandle open and undisposed for the whole call; every wrapper below
		/// works the same way.
		/// </summary>
		public static Boolean ClearCommError(
			SafeFileHandle handle,
			out UInt32 lpErrors,
			out COMSTAT lpStat)
		{
			// PlatformID.WinCE selects coredll.dll, and any other platform, for example Win32NT,
			// takes the kernel32.dll branch.
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				return ClearCommErrorCompact(
					handle.DangerousGetHandle(),
					out lpErrors,
					out lpStat);
			}
			else
			{
				return ClearCommErrorDesktop(
					handle.DangerousGetHandle(),
					out lpErrors,
					out lpStat);
			}
		}
		
		public static SafeFileHandle CreateFile(
			String lpFileName,
			SerialMode dwDesiredAccess,
			SerialShareMode dwShareMode,
			IntPtr lpSecurityAttributes,
			SerialCreationDisposition dwCreationDisposition,
			SerialFileAttributes dwFlagsAndAttributes,
			IntPtr hTemplateFile)
		{
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				// The true argument makes the SafeFileHandle own the native handle, so disposing
				// or finalizing it closes the port; a failed open gives a handle whose IsInvalid
				// is true, which has to be tested before the handle is passed to the other
				// wrappers.
				return new SafeFileHandle(CreateFileCompact(
					lpFileName,
					dwDesiredAccess,
					dwShareMode,
					lpSecurityAttributes,
					dwCreationDisposition,
					dwFlagsAndAttributes,
					hTemplateFile
					),
					true
					);
			}
			else
			{
				return new SafeFileHandle(CreateFileDesktop(
					lpFileName,
					dwDesiredAccess,
					dwShareMode,
					lpSecurityAttributes,
					dwCreationDisposition,
					dwFlagsAndAttributes,
					hTemplateFile
					),
					true
					);
			}
		}
		
		/// <summary>
		/// Pushes buffered output to the device and returns the native success flag unchanged.
		/// </summary>
		public static Boolean FlushFileBuffers(
			SafeFileHandle handle)
		{
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				return FlushFileBuffersCompact(
					handle.DangerousGetHandle()
					);
			}
			else
			{
				return FlushFileBuffersDesktop(
					handle.DangerousGetHandle()
					);
			}
		}
		
		public static Boolean EscapeCommFunction(
			SafeFileHandle handle,
			CommunicationEscapeCode escapeCode)
		{
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				// Convert.ToBoolean maps the native Int32 to a Boolean: a return of 1 gives true,
				// 0 gives false, and any other nonzero value also gives true; the escape code enum
				// is cast to UInt32 to match the native parameter.
				return Convert.ToBoolean(
					EscapeCommFunctionCompact(
					handle.DangerousGetHandle(),
					(UInt32)escapeCode
					));
			}
			else
			{
				return Convert.ToBoolean(
					EscapeCommFunctionDesktop(
					handle.DangerousGetHandle(),
					(UInt32)escapeCode
					));
			}
		}
		
		/// <summary>
		/// Returns the native Int32 unchanged rather than a Boolean, so callers test for nonzero to
		/// detect success.
		/// </summary>
		public static Int32 SetupComm(
			SafeFileHandle handle,
			uint dwInQueue,
			uint dwOutQueue)
		{
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				return NativeMethods.SetupCommCompact(
					handle.DangerousGetHandle(),
					dwInQueue,
					dwOutQueue
					);
			}
			else
			{
				return NativeMethods.SetupCommDesktop(
					handle.DangerousGetHandle(),
					dwInQueue,
					dwOutQueue
					);
			}
		}
		
		public static Boolean PurgeComm(
			SafeFileHandle handle,
			UInt32 dwFlags)
		{
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				return PurgeCommCompact(
					handle.DangerousGetHandle(),
					dwFlags
					);
			}
			else
			{
				return PurgeCommDesktop(
					handle.DangerousGetHandle(),
					dwFlags
					);
			}
		}
		
		/// <summary>
		/// lpOverlapped goes to the native call exactly as given, and lpNumberOfBytesRead is
		/// assigned by whichever import runs, so the out parameter is set on both branches.
		/// </summary>
		public static Boolean ReadFile(
			SafeFileHandle handle,
			Byte[] lpBuffer,
			UInt32 nNumberOfBytesToRead,
			out UInt32 lpNumberOfBytesRead,
			IntPtr lpOverlapped
			)
		{
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				return ReadFileCompact(
					handle.DangerousGetHandle(),
					lpBuffer,
					nNumberOfBytesToRead,
					out lpNumberOfBytesRead,
					lpOverlapped
					);
			}
			else
			{
				return ReadFileDesktop(
					handle.DangerousGetHandle(),
					lpBuffer,
					nNumberOfBytesToRead,
					out lpNumberOfBytesRead,
					lpOverlapped
					);
			}
		}
		
		/// <summary>
		/// lpNumberOfBytesWritten can be less than nNumberOfBytesToWrite, for example when a write
		/// timeout expires, so callers compare it with the requested count.
		/// </summary>
		public static Boolean WriteFile(
			SafeFileHandle handle,
			Byte[] lpBuffer,
			UInt32 nNumberOfBytesToWrite,
			out UInt32 lpNumberOfBytesWritten,
			IntPtr lpOverlapped)
		{
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				return WriteFileCompact(
					handle.DangerousGetHandle(),
					lpBuffer,
					nNumberOfBytesToWrite,
					out lpNumberOfBytesWritten,
					lpOverlapped
					);
			}
			else
			{
				return WriteFileDesktop(
					handle.DangerousGetHandle(),
					lpBuffer,
					nNumberOfBytesToWrite,
					out lpNumberOfBytesWritten,
					lpOverlapped
					);
			}
		}
		
		/// <summary>
		/// lpCommTimeouts is taken by ref only so it can reach the import's ref parameter; the
		/// wrapper itself neither reads nor changes it.
		/// </summary>
		public static Boolean SetCommTimeouts(
			SafeFileHandle handle,
			[In]ref SerialTimeouts lpCommTimeouts
			)
		{
			if(Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				return SetCommTimeoutsCompact(
					handle.DangerousGetHandle(),
					ref lpCommTimeouts
					);
			}
			else
			{
				return SetCommTimeoutsDesktop(
					handle.DangerousGetHandle(),
					ref lpCommTimeouts
					);
			}
		}

		/// <summary>
		/// Applies every setting in the DCB in one call; the result is the native success flag,
		/// false when the device rejects the configuration.
		/// </summary>
		public static Boolean SetCommState(
			SafeFileHandle handle,
			[In]ref DCB lpDCB)
		{
			if(Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				return SetCommStateCompact(
					handle.DangerousGetHandle(),
					ref lpDCB
					);
			}
			else
			{
				return SetCommStateDesktop(
					handle.DangerousGetHandle(),
					ref lpDCB
					);
			}
		}
	}
}
