namespace TorveLin
{
	/// <summary>Handles an event that reports a speed.</summary>
	public delegate void SpeedEventHandler(object sender, SpeedEventArgs e);
}
