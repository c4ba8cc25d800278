namespace TorveLin.Shapes.Decorations
{
	#region Enumerations

	/// <summary>Defines whether the compass bearings are set against the
	/// screen, or whether the screen is rotated according to current bearing.</summary>
	public enum CompassBearingOrigin
	{
		/// <summary>Indicates the compass should be positioned around
		/// a static center.</summary>
		CenterCompass = 0,
		/// <summary>Indicates the screen area should be rotated as near
		/// as possible around the current center.  Marking the North, South, East, & West positions.</summary>
		CenterScreen = 1
	}

	#endregion
}
