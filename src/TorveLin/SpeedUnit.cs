namespace TorveLin
{
	/// <summary>
	/// A unit of speed.
	/// </summary>
	public enum SpeedUnit
	{
		/// <summary>Metres per second.</summary>
		MetersPerSecond,
		/// <summary>Kilometres per hour.</summary>
		KilometersPerHour,
		/// <summary>Statute miles per hour.</summary>
		StatuteMilesPerHour
	}
}
