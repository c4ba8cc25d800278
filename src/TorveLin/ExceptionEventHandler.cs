namespace TorveLin
{
	/// <summary>Handles an event that reports an exception.</summary>
	public delegate void ExceptionEventHandler(object sender, ExceptionEventArgs e);
}
