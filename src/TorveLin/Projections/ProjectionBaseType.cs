namespace TorveLin.Projections
{
	/// <summary>The surface a projection is developed on; <see cref="Undefined"/> (0) when not stated.</summary>
	public enum ProjectionBaseType
	{
		Undefined = 0,
		Cylindrical,
		Pseudocylindrical,
		Conical,
		Pseudoconical,
		Polyconic,
		Azimuthal
	}
}
