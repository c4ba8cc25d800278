using System;
using System.IO;

namespace TorveLin.IO.Serial
{
	/// <summary>
	/// Stand-in for the Win32 serial API (kernel32), which Mono lacks: on Unix and Mac OS the port is
	/// opened as a plain file (a device such as /dev/ttyUSB0, or a file of recorded data) and read and
	/// written as such, without line settings. A port that does not exist fails with an
	/// <see cref="IOException"/>, which device detection treats as "no device here".
	/// </summary>
	public sealed partial class SerialStream
	{
		/// <summary>The port name as given, before it is upper-cased for the Win32 API.</summary>
		private string pFileName;

		/// <summary>The open port on a host without kernel32.</summary>
		private FileStream pFile;

		/// <summary>Whether the host lacks the Win32 serial API.</summary>
		private static bool IsFileHost
		{
			get { return Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX; }
		}

		/// <summary>The number of bytes left to read, or the default buffer size when a device cannot tell.</summary>
		private long FileLength
		{
			get { return pFile.CanSeek ? pFile.Length - pFile.Position : DefaultReadBufferSize; }
		}

		/// <summary>Opens the port as a file; COMn stands for /dev/ttyS(n-1).</summary>
		private bool TryOpenFile(bool allowExceptions)
		{
			string path = pFileName;
			if (path == null)
				path = pPort > CommunicationPort.Com0 ? "/dev/ttyS" + ((int)pPort - 1) : pPortName;
			try
			{
				pFile = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
				pCanRead = true;
				pCanWrite = true;
				return true;
			}
			catch (Exception e)
			{
				pIsStreamClosed = true;
				if (allowExceptions)
					throw new IOException("The serial port \"" + path + "\" could not be opened.", e);
				return false;
			}
		}
	}
}
