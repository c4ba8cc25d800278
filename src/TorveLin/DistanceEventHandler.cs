namespace TorveLin
{
	/// <summary>Handles an event that reports a distance.</summary>
	public delegate void DistanceEventHandler(object sender, DistanceEventArgs e);
}
