using System;

namespace TorveLin
{
	/// <summary>Carries the speed that an event reports.</summary>
	public sealed class SpeedEventArgs : EventArgs
	{
		private readonly Speed _speed;

		public SpeedEventArgs(Speed speed)
		{
			_speed = speed;
		}

		public Speed Speed { get { return _speed; } }
	}
}
