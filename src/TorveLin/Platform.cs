using System;

namespace TorveLin
{
	/// <summary>
	/// Identifies the kind of machine the library runs on.
	/// </summary>
	public enum HostPlatformID
	{
		/// <summary>Windows NT family desktop.</summary>
		Desktop,
		/// <summary>16-bit Windows with Win32s.</summary>
		Win32S,
		/// <summary>Windows CE.</summary>
		WindowsCE,
		/// <summary>Pocket PC (Windows Mobile).</summary>
		PocketPC,
		/// <summary>Smartphone (Windows Mobile).</summary>
		Smartphone,
		/// <summary>Xbox 360.</summary>
		Xbox360,
		/// <summary>Palm.</summary>
		Palm,
		/// <summary>Unix or Linux (Mono).</summary>
		Unix,
		/// <summary>Mac OS X (Mono).</summary>
		Macintosh
	}

	/// <summary>
	/// Provides the host platform.
	/// </summary>
	public static class Platform
	{
		/// <summary>
		/// Returns the platform of the current process.
		/// </summary>
		public static HostPlatformID HostPlatformID
		{
			get
			{
				switch (Environment.OSVersion.Platform)
				{
					case PlatformID.Win32S:
					case PlatformID.Win32Windows:
						return HostPlatformID.Win32S;
					case PlatformID.WinCE:
						return HostPlatformID.WindowsCE;
					case PlatformID.Xbox:
						return HostPlatformID.Xbox360;
					case PlatformID.MacOSX:
						return HostPlatformID.Macintosh;
					case PlatformID.Unix:
						return HostPlatformID.Unix;
					default:
						return HostPlatformID.Desktop;
				}
			}
		}
	}
}
