namespace TorveLin.IO.Serial
{
	/// <summary>
	/// File attributes passed when a serial port is opened (Win32 FILE_ATTRIBUTE_* values).
	/// </summary>
	public enum SerialFileAttributes : uint
	{
		/// <summary>FILE_ATTRIBUTE_NORMAL.</summary>
		Normal = 0x80
	}
}
