namespace TorveLin
{
	/// <summary>Handles an event that reports a position.</summary>
	public delegate void PositionEventHandler(object sender, PositionEventArgs e);
}
