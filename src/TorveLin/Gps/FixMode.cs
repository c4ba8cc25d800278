namespace TorveLin.Gps
{
	/// <summary>
	/// Indicates how the device chooses between 2-D and 3-D fixes (NMEA GSA field 1: M or A).
	/// </summary>
	public enum FixMode
	{
		/// <summary>The fix method is forced by the user.</summary>
		Manual,
		/// <summary>The device switches between 2-D and 3-D on its own.</summary>
		Automatic
	}
}
