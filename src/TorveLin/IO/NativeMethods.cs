/*
 * Chooses between the Windows CE and desktop Windows versions of two native calls: setting the
 * local clock and sending device I/O control requests. SetLocalTime and the four-argument
 * DeviceIoControl test Environment.OSVersion.Platform on every call and forward to the coredll.dll
 * import on Windows CE, or to the kernel32.dll import on any other platform. ControlCode packs the
 * three enums and a function number into a control code, which IOCTL_SERVICE_REFRESH exposes for
 * passing to DeviceIoControl.
 */
using System;
using System.Runtime.InteropServices;

namespace TorveLin.IO
{

    /// <summary>
    ///   Contains IOCTL methods specific to GpsStream.NET.
    /// </summary>
    internal sealed class NativeMethods
    {

        /// <summary>
        ///   Sets the system local time on desktop Windows.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetLocalTime", SetLastError = true)]
        static extern int SetLocalTimeDesktop(ref SYSTEMTIME lpSystemTime);

        /// <summary>
        ///   Sets the system local time on Windows CE.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "SetLocalTime", SetLastError = true)]
        static extern int SetLocalTimeCompact(ref SYSTEMTIME lpSystemTime);

        /// <summary>
        /// Unlike the other imports this one is internal, so code in the assembly can call the CE
        /// entry point directly, without the platform check in DeviceIoControl.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "DeviceIoControl", SetLastError = true)]
        internal static extern
                int DeviceIoControlCompact(
                    IntPtr hDevice,
                    uint dwIoControlCode,
                    Byte[] lpInBuffer,
                    int nInBufferSize,
                    Byte[] lpOutBuffer,
                    int nOutBufferSize,
                    ref int lpBytesReturned,
                    IntPtr lpOverlapped
                );

        [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl", SetLastError = true, CharSet = CharSet.Auto)]
        static extern
                int DeviceIoControlDesktop
            (
                IntPtr hDevice,
                uint dwIoControlCode,
                Byte[] lpInBuffer,
                int nInBufferSize,
                Byte[] lpOutBuffer,
                int nOutBufferSize,
                ref int lpBytesReturned,
                IntPtr lpOverlapped
            );

        private NativeMethods () { /* Non-instantiable. */ }

        /// <summary>
        ///   Sets the system local time.
        /// </summary>
        /// <param name="lpSystemTime">
        ///   The local time to set.
        /// </param>
        public static int SetLocalTime (ref SYSTEMTIME lpSystemTime)
        {
            // Only an exact WinCE match takes the coredll.dll path, so every other platform value
            // falls through to the kernel32.dll import.
            if (Environment.OSVersion.Platform == PlatformID.WinCE)
            {
                return SetLocalTimeCompact (ref lpSystemTime);
            }

            return SetLocalTimeDesktop (ref lpSystemTime);
        }

        internal enum DeviceIoDeviceType
        {
                FileDeviceService = 0x00000104
        }

        internal enum DeviceIoMethod
        {
            Buffered    = 0,
            In          = 1,
            Out         = 2,
            Neither     = 3,
        }

        internal enum DeviceIoAccess
        {
            AnyAccess   = 0,
            Read        = 1,
            Write       = 2,
        }

        /// <summary>
        /// Packs the fields as CTL_CODE does: device type in bits 16 and up, access in bits 14–15,
        /// function in bits 2–13 and method in bits 0–1. Function values above 0xFFF would spill
        /// into the access bits.
        /// </summary>
        static int ControlCode
                        (
                           DeviceIoDeviceType deviceType,
                           int function,
                           DeviceIoMethod method,
                           DeviceIoAccess access
                        )
        {
            return

                ((int)deviceType << 16)
              | ((int)access << 14)
              | (function << 2)
              | ((int)method);
        }


        /// <summary>
        /// Recomputed on each read: 0x104 &lt;&lt; 16 gives 0x01040000, AnyAccess adds 0, function
        /// 3 &lt;&lt; 2 adds 0xC, and Buffered adds 0, so the result is 0x0104000C.
        /// </summary>
        public static uint IOCTL_SERVICE_REFRESH
        {
            get
            {
                return
                    (uint)ControlCode
                      (
                            DeviceIoDeviceType.FileDeviceService,
                            3,
                            DeviceIoMethod.Buffered,
                            DeviceIoAccess.AnyAccess
                      );
            }
        }


        /// <summary>
        /// Passes zero-length arrays rather than null, so the full overload can read .Length and
        /// sends sizes of 0 for both buffers.
        /// </summary>
        public static int DeviceIoControl
                        (
                            Microsoft.Win32.SafeHandles.SafeFileHandle hDevice,
                            uint dwIoControlCode
                        )
        {
            return
                DeviceIoControl(
                    hDevice,
                    dwIoControlCode,
                    new byte[0],
                    new byte[0]
                    );
        }


        public static int DeviceIoControl
                        (
                            Microsoft.Win32.SafeHandles.SafeFileHandle hDevice,
                            uint dwIoControlCode,
                            byte[] input,
                            byte[] output
                        )
        {
            // Receives the byte count the driver reports, but it is not returned, so callers only
            // see the success value.
            int	 Returned = 0;

            // A null input or output array throws NullReferenceException at .Length before either
            // native call is made.
            if (Environment.OSVersion.Platform == PlatformID.WinCE)
            {
                // DangerousGetHandle does not add a reference to the SafeFileHandle, so the caller
                // must keep hDevice open until this returns; IntPtr.Zero for lpOverlapped makes
                // the request synchronous.
                return
                    DeviceIoControlCompact(
                        hDevice.DangerousGetHandle(),
                        dwIoControlCode,
                        input,
                        input.Length,
                        output,
                        output.Length,
                        ref Returned,
                        IntPtr.Zero
                        );
            }

            return
                    DeviceIoControlDesktop(
                        hDevice.DangerousGetHandle(),
                        dwIoControlCode,
                        input,
                        input.Length,
                        output,
                        output.Length,
                        ref Returned,
                        IntPtr.Zero
                        );
        }

    }

}
