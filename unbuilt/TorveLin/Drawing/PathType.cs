/*
 * Lists path kinds from Empty as zero through Compound as six.
 */
using TorveLin.Drawing;
namespace TorveLin.Drawing
{
	public enum PathType
	{
		Empty = 0,
		Line = 1,
		Polygon = 2,
		Arc = 3,
		Rectangle = 4,
		Ellipse = 5,
		Compound = 6
	}
}
