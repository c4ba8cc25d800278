namespace TorveLin.Gis
{
	/// <summary>
	/// Defines an action to be performed when the mouse is dragged over the image.
	/// </summary>
	public enum MouseDragAction
	{
		/// <summary>
		/// Does not perform any action.
		/// </summary>
		None,

		/// <summary>
		/// Repositions the center of the image (similar to scrolling).
		/// </summary>
		Pan,

		/// <summary>
		/// Selects multiple coordinates.
		/// </summary>
		Select
	}
}
