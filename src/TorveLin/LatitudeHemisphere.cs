namespace TorveLin
{
	/// <summary>
	/// The side of the equator.
	/// </summary>
	public enum LatitudeHemisphere
	{
		None,
		North,
		South
	}
}
