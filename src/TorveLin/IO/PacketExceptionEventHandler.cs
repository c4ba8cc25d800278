namespace TorveLin.IO
{
	/// <summary>Handles an event that reports a <see cref="PacketException"/>.</summary>
	public delegate void PacketExceptionEventHandler(object sender, PacketExceptionEventArgs e);
}
