using System;

namespace TorveLin
{
	/// <summary>Carries the date and time that an event reports.</summary>
	public sealed class DateTimeEventArgs : EventArgs
	{
		private readonly DateTime _dateTime;

		public DateTimeEventArgs(DateTime dateTime)
		{
			_dateTime = dateTime;
		}

		public DateTime DateTime { get { return _dateTime; } }
	}
}
