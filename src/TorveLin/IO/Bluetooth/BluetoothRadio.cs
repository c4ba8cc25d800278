namespace TorveLin.IO.Bluetooth
{
	/// <summary>
	/// Stand-in for the host's Bluetooth radio: this platform has no Bluetooth stack the library can use,
	/// so no radio is supported and <see cref="PrimaryRadio"/> is null.
	/// </summary>
	internal sealed class BluetoothRadio
	{
		private BluetoothRadio()
		{
		}

		/// <summary>Whether a Bluetooth radio can be used; always false here.</summary>
		public static bool IsSupported
		{
			get { return false; }
		}

		/// <summary>The first Bluetooth radio of the machine; null because none is supported.</summary>
		public static BluetoothRadio PrimaryRadio
		{
			get { return null; }
		}

		/// <summary>Whether the radio is off, connectable or discoverable.</summary>
		public RadioMode Mode { get; set; }
	}
}
