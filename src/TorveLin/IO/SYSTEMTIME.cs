using System.Runtime.InteropServices;

namespace TorveLin.IO
{
	/// <summary>
	/// The Win32 SYSTEMTIME structure passed to SetLocalTime.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct SYSTEMTIME
	{
		public short Year;
		public short Month;
		public short DayOfWeek;
		public short Day;
		public short Hour;
		public short Minute;
		public short Second;
		public short Milliseconds;
	}
}
