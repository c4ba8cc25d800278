using System;

namespace TorveLin.Gps
{
	/// <summary>
	/// Carries a <see cref="FixQuality"/> to event handlers.
	/// </summary>
	public sealed class FixQualityEventArgs : EventArgs
	{
		private readonly FixQuality pFixQuality;

		/// <summary>Creates the arguments for the given fix quality.</summary>
		public FixQualityEventArgs(FixQuality fixQuality)
		{
			pFixQuality = fixQuality;
		}

		/// <summary>The fix quality.</summary>
		public FixQuality FixQuality
		{
			get { return pFixQuality; }
		}
	}

	/// <summary>Handles an event that reports a <see cref="FixQuality"/>.</summary>
	public delegate void FixQualityEventHandler(object sender, FixQualityEventArgs e);
}
