namespace TorveLin.Gps
{
	/// <summary>
	/// Stand-in for the host's power notifications (suspend and resume of a mobile device), which this
	/// platform does not deliver; the interpreter keeps a field of this type that is never assigned.
	/// </summary>
	internal sealed class PowerEvent
	{
	}
}
