using System;

namespace TorveLin
{
	/// <summary>Lets the handlers of an event cancel the operation that raised it.</summary>
	public sealed class CancelableEventArgs : EventArgs
	{
		private bool _canceled;

		public CancelableEventArgs(bool canceled)
		{
			_canceled = canceled;
		}

		/// <summary>Whether the operation is canceled; handlers set it.</summary>
		public bool Canceled { get { return _canceled; } set { _canceled = value; } }
	}
}
