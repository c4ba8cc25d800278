namespace TorveLin.Projections
{
	/// <summary>Where the centre of a projection lies relative to the poles and the equator.</summary>
	public enum ProjectionAspect
	{
		Equatorial = 0,
		NorthPolar,
		SouthPolar,
		Oblique,
		Transverse
	}
}
