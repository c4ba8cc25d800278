using System;

namespace TorveLin.Projections
{
	/// <summary>The properties a projection preserves; <see cref="Undefined"/> (0) when not stated.</summary>
	[Flags]
	public enum ProjectionConformity
	{
		Undefined = 0,
		Conformal = 1,
		EqualAreaOnParallels = 2,
		Equidistant = 4,
		TrueScaleAtCenter = 8,
		TrueScaleAtTwoParallels = 16,
		CorrectAtCenter = 32,
		EqualAreaOnSphere = 64,
		EqualArea = 128
	}
}
