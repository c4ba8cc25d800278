namespace TorveLin
{
	/// <summary>Handles an event whose operation can be canceled.</summary>
	public delegate void CancelableEventHandler(object sender, CancelableEventArgs e);
}
