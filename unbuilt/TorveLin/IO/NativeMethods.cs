/*
 * Exposes kernel32 SetLocalTime, which sets the system clock from a SYSTEMTIME given in local
 * time. The public wrapper passes the struct by reference and returns the native int, where
 * nonzero means success.
 */
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace TorveLin.IO
{
    [SuppressUnmanagedCodeSecurity]
    internal static class NativeMethods
    {
        #region platform invokes
        [SuppressUnmanagedCodeSecurity]
        [DllImport("kernel32.dll", EntryPoint = "SetLocalTime", SetLastError = true)]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private static extern int SetLocalTimeDesktop(ref SYSTEMTIME lpSystemTime);

        public static int SetLocalTime(ref SYSTEMTIME lpSystemTime)
        {
            return SetLocalTimeDesktop(ref lpSystemTime);
        }
        #endregion
    }
}
