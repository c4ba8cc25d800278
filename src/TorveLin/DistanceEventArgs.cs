using System;

namespace TorveLin
{
	/// <summary>Carries the distance that an event reports.</summary>
	public sealed class DistanceEventArgs : EventArgs
	{
		private readonly Distance _distance;

		public DistanceEventArgs(Distance distance)
		{
			_distance = distance;
		}

		public Distance Distance { get { return _distance; } }
	}
}
