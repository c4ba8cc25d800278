using System;

namespace TorveLin
{
	/// <summary>Carries the exception that an event reports.</summary>
	public class ExceptionEventArgs : EventArgs
	{
		private readonly Exception _exception;

		public ExceptionEventArgs(Exception exception)
		{
			_exception = exception;
		}

		public Exception Exception { get { return _exception; } }
	}
}
