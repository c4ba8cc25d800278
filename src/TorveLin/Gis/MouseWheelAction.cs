namespace TorveLin.Gis
{
	/// <summary>
	/// Specifies an action that the MouseWheel should perform
	/// when the user scrolls the mouse.
	/// </summary>
	public enum MouseWheelAction
	{
		/// <summary>
		/// Does not perform any action.
		/// </summary>
		None,

		/// <summary>
		/// Moves the center of the window East or West.
		/// </summary>
		PanEastWest,

		/// <summary>
		/// Moves the center of the window North or South.
		/// </summary>
		PanNorthSouth,

		/// <summary>
		/// Zooms into or out of the image.
		/// </summary>
		Zoom
	}
}
