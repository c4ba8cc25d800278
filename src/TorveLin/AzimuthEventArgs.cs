using System;

namespace TorveLin
{
	/// <summary>Carries the azimuth that an event reports.</summary>
	public sealed class AzimuthEventArgs : EventArgs
	{
		private readonly Azimuth _azimuth;

		public AzimuthEventArgs(Azimuth azimuth)
		{
			_azimuth = azimuth;
		}

		public Azimuth Azimuth { get { return _azimuth; } }
	}
}
