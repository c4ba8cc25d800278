using TorveLin.IO.Serial;

namespace TorveLin.IO.HewlettPackard
{
	/// <summary>
	/// Stand-in for the integrated GPS receiver of HP iPAQ handhelds (Windows Mobile): there is none on this
	/// platform, so the iPAQ-specific paths stay off.
	/// </summary>
	public static class Ipaq
	{
		/// <summary>Whether the machine is an iPAQ with an integrated GPS receiver; always false here.</summary>
		public static bool IsSupported
		{
			get { return false; }
		}

		/// <summary>Whether detection may register the integrated receiver.</summary>
		public static bool IsIntegratedGpsDeviceAllowed
		{
			get { return false; }
		}

		/// <summary>The serial device of the integrated receiver; null because there is none.</summary>
		public static SerialDevice IntegratedGpsDevice
		{
			get { return null; }
		}
	}
}
