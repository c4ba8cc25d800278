using System;

namespace TorveLin.Gps
{
	/// <summary>
	/// Carries a <see cref="FixMethod"/> to event handlers.
	/// </summary>
	public sealed class FixMethodEventArgs : EventArgs
	{
		private readonly FixMethod pFixMethod;

		/// <summary>Creates the arguments for the given fix method.</summary>
		public FixMethodEventArgs(FixMethod fixMethod)
		{
			pFixMethod = fixMethod;
		}

		/// <summary>The fix method.</summary>
		public FixMethod FixMethod
		{
			get { return pFixMethod; }
		}
	}

	/// <summary>Handles an event that reports a <see cref="FixMethod"/>.</summary>
	public delegate void FixMethodEventHandler(object sender, FixMethodEventArgs e);
}
