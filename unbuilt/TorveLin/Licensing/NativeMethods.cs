using System;
using System.Text;
using System.Reflection;
using System.Runtime.InteropServices;
using System.IO;

namespace TorveLin.Licensing
{
    internal static class NativeMethods
    {
        [DllImport("coredll.dll", EntryPoint = "GetModuleHandle", SetLastError = true)]
        private static extern IntPtr GetModuleHandleCompact(IntPtr hModule);

        [DllImport("coredll.dll", EntryPoint = "GetModuleFileName", SetLastError = true)]
        private static extern int GetModuleFileNameCompact(IntPtr hModule, StringBuilder lpFilename, int nSize);
        
        [DllImport("kernel32.dll", EntryPoint = "GetModuleHandle", SetLastError = true)]
        private static extern IntPtr GetModuleHandleDesktop(IntPtr hModule);

        [DllImport("kernel32.dll", EntryPoint = "GetModuleFileName", SetLastError = true)]
        private static extern int GetModuleFileNameDesktop(IntPtr hModule, StringBuilder lpFilename, int nSize);


        public static Assembly GetEntryAssembly()
        {
            StringBuilder buffer1 = new StringBuilder(256);
            int numChars = GetModuleFileName(IntPtr.Zero, buffer1, 0xff);
            if (numChars > 0)
            {
                // When the buffer is too small, the path is truncated and the full
                // buffer size is returned.
                if (numChars >= 0xff)
                {
                    // So this means we can't determine the path to the executing code, it's simply too long.
                    throw new PathTooLongException("Assembly name is longer than MAX_PATH characters.");
                }

                // Otherwise, return it as a string.
                string buffer2 = buffer1.ToString();

                // Now try to load the assembly
                Assembly rval;
                try
                {
                    rval = Assembly.LoadFrom(buffer2);
                }
                catch (BadImageFormatException)
                {
                    return null;
                }

                // Once we have the EXE location we can load it into memory using reflection and 
                // return it.
                return rval;
            }

            return null;
        }

        /// <summary>
        /// Determines which method to invoke for P/Invoke.
        /// </summary>
        private static int GetModuleFileName(IntPtr hModule, StringBuilder lpFilename, int nSize)
        {
            if (Environment.OSVersion.Platform == PlatformID.WinCE)
            {
                return GetModuleFileNameCompact(hModule, lpFilename, nSize);
            }
            else
            {
                return GetModuleFileNameDesktop(hModule, lpFilename, nSize);
            }
        }
    }
}
