namespace TorveLin.Gis
{
	/// <summary>
	/// Specifies an action to be performed when the mouse down event is fired.
	/// </summary>
	public enum MouseDownAction
	{
		/// <summary>
		/// Performs no action.
		/// </summary>
		None,

		/// <summary>
		/// Gets the currently selected coordinate.
		/// </summary>
		Select
	}
}
