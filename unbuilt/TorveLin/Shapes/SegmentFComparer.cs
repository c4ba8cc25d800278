/*
 * Orders segments by their left end point's X, then its Y, returning zero on ties; the private
 * constructor leaves Default as the only instance.
 */
using System.Collections.Generic;

namespace TorveLin.Shapes
{
internal class SegmentFComparer : IComparer<SegmentF>
 {
	 private SegmentFComparer()
	 {
		 
	 }

	 public int Compare(SegmentF x, SegmentF y)
	 {
		if (x.Left.X > y.Left.X) return 1;
		if (x.Left.X < y.Left.X) return -1;
		// Y decides only when both X values are equal.
		if (x.Left.Y > y.Left.Y) return 1;
		if (x.Left.Y < y.Left.Y) return -1;
		return 0;
	 }

	 public static SegmentFComparer Default = new SegmentFComparer();
}
}
