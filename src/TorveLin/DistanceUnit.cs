namespace TorveLin
{
	/// <summary>
	/// A unit of length.
	/// </summary>
	public enum DistanceUnit
	{
		/// <summary>Metres (EPSG unit 9001).</summary>
		Meters = 1,
		/// <summary>Kilometres, 1000 m.</summary>
		Kilometers,
		/// <summary>International feet, 0.3048 m.</summary>
		Feet,
		/// <summary>Inches, 0.0254 m.</summary>
		Inches,
		/// <summary>Statute miles, 1609.344 m.</summary>
		StatuteMiles
	}
}
