/*
 * Declares the kernel32 calls that open and drive a serial port, together with the SerialTimeouts
 * struct handed to SetCommTimeouts. Each import is private or public extern with a Desktop suffix.
 * A public wrapper with the same base name takes a SafeFileHandle, unwraps it with
 * DangerousGetHandle and forwards every other argument unchanged. CreateFile is the one wrapper
 * that produces a SafeFileHandle rather than consuming one; the handle it returns is what the
 * other wrappers expect. Return values come back as the native BOOL, either as bool or, for
 * SetupComm, as a raw int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using System.Security;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace TorveLin.IO.Serial
{
    /// <summary>
    /// Defines the SerialTimeouts structure, which defines the time spent on serial IO.
    /// </summary>
    internal struct SerialTimeouts
    {
        /// <summary>
        /// The five int fields follow the Win32 COMMTIMEOUTS order, in milliseconds. A C# struct
        /// marshals sequentially by default, so reordering or inserting fields would shift what
        /// SetCommTimeouts reads.
        /// </summary>
        public int ReadIntervalTimeout;
        public int ReadTotalTimeoutMultiplier;
        public int ReadTotalTimeoutConstant;
        public int WriteTotalTimeoutMultiplier;
        public int WriteTotalTimeoutConstant;
        public override string ToString()
        {
            // Builds one "Name: value" line per field, each ended by CRLF including the last; for
            // example, a ReadIntervalTimeout of 50 gives the first line "ReadIntervalTimeout: 50".
            return "ReadIntervalTimeout: " +
                   ReadIntervalTimeout + "\r\nReadTotalTimeoutMultiplier: " +
                   ReadTotalTimeoutMultiplier
                   + "\r\nReadTotalTimeoutConstant: " + ReadTotalTimeoutConstant
                   + "\r\nWriteTotalTimeoutMultiplier: " +
                   WriteTotalTimeoutMultiplier
                   + "\r\nWriteTotalTimeoutConstant: " +
                   WriteTotalTimeoutConstant + "\r\n";
        }
    }

    [SuppressUnmanagedCodeSecurity]
    internal static class NativeMethods
    {
        #region core platform invoke commands
        /// <summary>
        /// CharSet.Auto binds to the Unicode CreateFileW on Windows. SetLastError lets callers read
        /// the failure code through Marshal.GetLastWin32Error; among these imports only this one
        /// and ReadFileDesktop set that flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "CreateFile", SetLastError = true, CharSet = CharSet.Auto)]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private static extern IntPtr CreateFileDesktop
        (
            [In] string lpFileName,
            [In] SerialMode dwDesiredAccess,
            [In] SerialShareMode dwShareMode,
            [In] IntPtr lpSecurityAttributes,
            [In] SerialCreationDisposition dwCreationDisposition,
            [In] SerialFileAttributes dwFlagsAndAttributes,
            [In] IntPtr hTemplateFile
        );

        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "CancelIo")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private static extern bool CancelIoDesktop(IntPtr hFile);

        /// <summary>
        /// On return, lpErrors holds the port's error bits and lpStat its queue status.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "ClearCommError")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private static extern bool ClearCommErrorDesktop
        (
            IntPtr hFile,
            [Out] out uint lpErrors,
            [Out] out COMSTAT lpStat
        );

        /// <summary>
        /// The native BOOL is declared as int here; the EscapeCommFunction wrapper converts it to
        /// bool.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "EscapeCommFunction")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private static extern int EscapeCommFunctionDesktop
        (
            IntPtr hFile,
            [In] uint dwFunc
        );

        /// <summary>
        /// Declared public together with WriteFileDesktop, so callers may pass a raw IntPtr
        /// directly; the count actually read comes back through lpNumberOfBytesRead.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "ReadFile", SetLastError = true)]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        public static extern bool ReadFileDesktop
        (
            IntPtr hFile,
            [Out] byte[] lpBuffer,
            uint nNumberOfBytesToRead,
            [Out] out uint lpNumberOfBytesRead,
            [In] ref System.Threading.NativeOverlapped lpOverlapped
        );

        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "WriteFile")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        public static extern bool WriteFileDesktop
        (
            IntPtr hFile,
            [In] byte[] lpBuffer,
            uint nNumberOfBytesToWrite,
            [Out] out uint lpNumberOfBytesWritten,
            [In] ref System.Threading.NativeOverlapped lpOverlapped
        );

        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "SetCommTimeouts")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private static extern bool SetCommTimeoutsDesktop
        (
            IntPtr handle,
            [In] ref SerialTimeouts lpCommTimeouts
        );

        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "SetCommState")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private static extern bool SetCommStateDesktop
        (
            IntPtr hFile,
            [In] ref DCB lpDCB
        );

        /// <summary>
        /// Keeps the native BOOL as int, and the SetupComm wrapper passes it on unconverted, so
        /// callers test it for nonzero.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "SetupComm")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private static extern int SetupCommDesktop
        (
            IntPtr handle,
            uint dwInQueue,
            uint dwOutQueue
        );

        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "FlushFileBuffers")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private static extern bool FlushFileBuffersDesktop(IntPtr handle);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "PurgeComm")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private static extern bool PurgeCommDesktop(IntPtr handle, uint dwFlags);
        #endregion

        #region StreamHandle methods
        [SuppressUnmanagedCodeSecurity]
        public static bool ClearCommError(SafeFileHandle handle,
            [Out] out uint lpErrors,
            [Out] out COMSTAT lpStat)
        {
            // DangerousGetHandle takes no reference on the SafeFileHandle, so the handle must stay
            // open until the native call returns; the same holds for every wrapper below.
            return ClearCommErrorDesktop(handle.DangerousGetHandle(), out
                 lpErrors, out lpStat);
        }

        [SuppressUnmanagedCodeSecurity]
        public static bool CancelIo(SafeFileHandle handle)
        {
            return CancelIoDesktop(handle.DangerousGetHandle());
        }

        /// <summary>
        /// Wraps whatever CreateFileDesktop returns with ownsHandle set to true, so disposing the
        /// SafeFileHandle closes the port. A failed open is not thrown; it comes back as a handle
        /// whose IsInvalid is true.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
        public static SafeFileHandle CreateFile(
           string lpFileName,
           SerialMode dwDesiredAccess,
           SerialShareMode dwShareMode,
           IntPtr lpSecurityAttributes,
           SerialCreationDisposition dwCreationDisposition,
           SerialFileAttributes dwFlagsAndAttributes,
           IntPtr hTemplateFile
        )
        {
            return new SafeFileHandle
            (
                CreateFileDesktop
                (
                    lpFileName, dwDesiredAccess, dwShareMode, lpSecurityAttributes, 
                    dwCreationDisposition, dwFlagsAndAttributes, hTemplateFile
                ), true
            );
        }

        [SuppressUnmanagedCodeSecurity]
        public static bool FlushFileBuffers(SafeFileHandle handle)
        {
            return FlushFileBuffersDesktop(handle.DangerousGetHandle());
        }

        [SuppressUnmanagedCodeSecurity]
        public static bool EscapeCommFunction(SafeFileHandle handle, CommunicationEscapeCode escapeCode)
        {
            // The enum is cast to uint for the native call. Convert.ToBoolean maps the int result
            // so that any nonzero value is true and 0 is false.
            return Convert.ToBoolean(EscapeCommFunctionDesktop(handle.DangerousGetHandle(), (uint)escapeCode));
        }

        [SuppressUnmanagedCodeSecurity]
        public static int SetupComm(SafeFileHandle handle, uint dwInQueue, uint dwOutQueue)
        {
            // The int result is returned as is: nonzero means the queue sizes were accepted.
            return SetupCommDesktop(handle.DangerousGetHandle(), dwInQueue, dwOutQueue);
        }

        [SuppressUnmanagedCodeSecurity]
        public static bool PurgeComm(SafeFileHandle handle, uint dwFlags)
        {
            return PurgeCommDesktop(handle.DangerousGetHandle(), dwFlags);
        }

        [SuppressUnmanagedCodeSecurity]
        public static bool ReadFile
        (
            SafeFileHandle handle,
            [Out] byte[] lpBuffer,
            uint nNumberOfBytesToRead,
            [Out] out uint lpNumberOfBytesRead,
            [In] ref NativeOverlapped lpOverlapped
        )
        {
            // lpOverlapped is forwarded by ref, so the native call works on the caller's own
            // struct.
            return ReadFileDesktop(handle.DangerousGetHandle(), lpBuffer, nNumberOfBytesToRead,
                out lpNumberOfBytesRead, ref lpOverlapped);
        }

        [SuppressUnmanagedCodeSecurity]
        public static bool WriteFile
        (
            SafeFileHandle handle,
            [In] byte[] lpBuffer,
            uint nNumberOfBytesToWrite,
            [Out] out uint lpNumberOfBytesWritten,
            [In] NativeOverlapped lpOverlapped
        )
        {
            // lpOverlapped arrives by value, so the ref here passes this method's local copy to
            // WriteFileDesktop rather than the caller's struct.
            return WriteFileDesktop(handle.DangerousGetHandle(), lpBuffer,
                nNumberOfBytesToWrite, out lpNumberOfBytesWritten, ref lpOverlapped);
        }

        [SuppressUnmanagedCodeSecurity]
        public static bool SetCommTimeouts(SafeFileHandle handle,
           ref SerialTimeouts lpCommTimeouts)
        {
            // Passed by ref, so the struct is marshaled in place as the COMMTIMEOUTS pointer the
            // native call reads.
            return SetCommTimeoutsDesktop(handle.DangerousGetHandle(), ref lpCommTimeouts);
        }

        [SuppressUnmanagedCodeSecurity]
        public static bool SetCommState(SafeFileHandle handle,
            [In] ref DCB lpDCB)
        {
            // The DCB goes by ref in its sequential layout, so the field order and the Flags
            // bitfield reach SetCommState exactly as declared.
            return SetCommStateDesktop(handle.DangerousGetHandle(), ref lpDCB);
        }
        #endregion
    }
}
