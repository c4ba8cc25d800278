using System;

namespace TorveLin
{
	/// <summary>Carries the position that an event reports.</summary>
	public sealed class PositionEventArgs : EventArgs
	{
		private readonly Position _position;
		private readonly DateTime _utcDateTime;

		public PositionEventArgs(Position position)
			: this(position, DateTime.UtcNow) { }

		/// <param name="utcDateTime">When the position was reached, in UTC.</param>
		public PositionEventArgs(Position position, DateTime utcDateTime)
		{
			_position = position;
			_utcDateTime = utcDateTime;
		}

		public Position Position { get { return _position; } }
		public DateTime UtcDateTime { get { return _utcDateTime; } }
	}
}
