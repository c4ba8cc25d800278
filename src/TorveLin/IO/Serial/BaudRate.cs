namespace TorveLin.IO.Serial
{
	/// <summary>
	/// The speed of a serial connection; each value is the rate in bits per second.
	/// </summary>
	public enum BaudRate
	{
		/// <summary>4800 bits per second, the NMEA-0183 standard rate.</summary>
		Baud4800 = 4800,
		/// <summary>9600 bits per second.</summary>
		Baud9600 = 9600,
		/// <summary>19200 bits per second.</summary>
		Baud19200 = 19200,
		/// <summary>38400 bits per second.</summary>
		Baud38400 = 38400,
		/// <summary>57600 bits per second.</summary>
		Baud57600 = 57600,
		/// <summary>115200 bits per second.</summary>
		Baud115200 = 115200
	}
}
