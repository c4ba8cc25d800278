namespace TorveLin.Gps
{
	/// <summary>
	/// The states of an <see cref="Interpreter"/>'s parsing thread.
	/// </summary>
	public enum ExecutionState
	{
		/// <summary>Not running.</summary>
		Stopped,
		/// <summary>Connecting and starting the parsing thread.</summary>
		Starting,
		/// <summary>Reading and parsing data.</summary>
		Running,
		/// <summary>Being paused.</summary>
		Pausing,
		/// <summary>Paused.</summary>
		Paused,
		/// <summary>Reconnecting or leaving a pause.</summary>
		Resuming,
		/// <summary>Restarting.</summary>
		Restarting,
		/// <summary>Shutting down.</summary>
		Stopping,
		/// <summary>Releasing its resources.</summary>
		Disposing,
		/// <summary>Released; it cannot be started again.</summary>
		Disposed,
		/// <summary>The machine is being suspended.</summary>
		DeviceSuspending,
		/// <summary>The machine is resuming from suspension.</summary>
		DeviceResuming
	}
}
