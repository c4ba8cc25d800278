namespace TorveLin
{
	/// <summary>The curve along which an <see cref="Interpolator"/> moves from its minimum to its maximum.</summary>
	public enum InterpolationMethod
	{
		Linear,
		Sine,
		Cosine,
		Spline,
		AcceleratedSpline,
		Logarithmic,
		EaseInEaseOut,
		QuadraticEaseOut,
		QuadraticEaseInAndOut,
		CubicEaseOut
	}
}
