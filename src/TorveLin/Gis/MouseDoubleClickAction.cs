namespace TorveLin.Gis
{
	/// <summary>
	/// Defines an action that occurs when the user double clicks the left mouse over the image.
	/// </summary>
	public enum MouseDoubleClickAction
	{
		/// <summary>
		/// Does not perform any action.
		/// </summary>
		None,

		/// <summary>
		/// Gets a geo-referenced coordinate.
		/// </summary>
		Select,

		/// <summary>
		/// Centers the map to the selected coordinate.
		/// </summary>
		Recenter,

		/// <summary>
		/// Zooms into the image.
		/// </summary>
		ZoomIn,

		/// <summary>
		/// Zooms out of the image.
		/// </summary>
		ZoomOut
	}
}
