using System;

namespace TorveLin.Projections
{
	/// <summary>The kinds of map a projection suits; <see cref="Undefined"/> (0) when not stated.</summary>
	[Flags]
	public enum ProjectionSuitability
	{
		Undefined = 0,
		World = 1,
		HemisphereOrPolar = 2,
		ContinentOrOcean = 4,
		RegionOrSea = 8,
		LargeArea = 16,
		MediumArea = 32,
		MiddleLatitudes = 64,
		/// <summary>Areas extending east–west in middle latitudes (eastern part).</summary>
		ESWEatitudesinE = 128,
		/// <summary>Areas extending east–west in middle latitudes (western part).</summary>
		ESWEatitudesinW = 256,
		NavigationDirection = 512,
		DirectionFromPointsOrLines = 1024,
		LocalAreaDistribution = 2048
	}
}
