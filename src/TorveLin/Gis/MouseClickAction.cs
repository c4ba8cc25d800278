namespace TorveLin.Gis
{
	/// <summary>
	/// Specifies a mouse interaction when the mouse is clicked over the map control.
	/// </summary>
	public enum MouseClickAction
	{
		/// <summary>
		/// Does not take any action.
		/// </summary>
		None,

		/// <summary>
		/// Gets a coordinate.
		/// </summary>
		Select,

		/// <summary>
		/// Recenters the map to that coordinate.
		/// </summary>
		Recenter,

		/// <summary>
		/// Adds a polygon vertix.
		/// </summary>
		AddSelectionPoint
	}
}
