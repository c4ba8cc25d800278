namespace TorveLin.IO
{
	/// <summary>Handles an event about a <see cref="Device"/>.</summary>
	public delegate void DeviceEventHandler(object sender, DeviceEventArgs e);
}
