namespace TorveLin
{
	/// <summary>Handles an event that reports a date and time.</summary>
	public delegate void DateTimeEventHandler(object sender, DateTimeEventArgs e);
}
