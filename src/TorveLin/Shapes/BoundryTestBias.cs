/*
 * Offers two biases, Speed as zero and Accuracy as one.
 */
using TorveLin;
using TorveLin.Shapes;

namespace TorveLin.Shapes
{
	public enum BoundryTestBias
	{
		Speed = 0,
		Accuracy = 1
	}
}
