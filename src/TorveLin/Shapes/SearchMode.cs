/*
 * Names three match tests for a search: intersecting, completely contained and overlapping.
 */
using TorveLin;
using TorveLin.Shapes;

namespace TorveLin.Shapes
{
	public enum SearchMode
	{
		IsIntersecting = 0,
		IsCompletelyContained = 1,
		IsOverlapping = 2
	}
}
