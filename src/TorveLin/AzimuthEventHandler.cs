namespace TorveLin
{
	/// <summary>Handles an event that reports an azimuth.</summary>
	public delegate void AzimuthEventHandler(object sender, AzimuthEventArgs e);
}
