namespace TorveLin
{
	/// <summary>The direction in which the angle of a <see cref="PolarCoordinate"/> grows.</summary>
	public enum PolarCoordinateOrientation
	{
		Clockwise,
		Counterclockwise
	}
}
