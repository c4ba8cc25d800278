namespace TorveLin
{
	/// <summary>
	/// The side of the prime meridian.
	/// </summary>
	public enum LongitudeHemisphere
	{
		None,
		East,
		West
	}
}
