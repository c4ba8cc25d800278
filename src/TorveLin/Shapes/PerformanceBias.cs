/*
 * Offers two performance biases, Speed as zero and Responsiveness as one.
 */
using TorveLin;
using TorveLin.Shapes;

namespace TorveLin.Shapes
{
	public enum PerformanceBias
	{
		Speed = 0,
		Responsiveness = 1
	}
}
