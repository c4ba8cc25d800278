/*
 * A line segment value whose endpoints are stored in the order PolyMath.IsForward decides, tagged
 * with the index of the shape it belongs to. It sorts by its left endpoint. The intersection
 * helpers pass to PolyMath only after rejecting empty segments and pairs from the same parent.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing;

namespace TorveLin.Shapes
{
	[StructLayout( LayoutKind.Sequential )]
	internal struct SegmentF : IComparable<SegmentF>, IEquatable<SegmentF>
	{
		/// <summary>
		/// Segments sharing this index are never reported as intersecting.
		/// </summary>
		public int ParentIndex;
		public PointF Left;
		public PointF Right;

		public SegmentF( PointF p1, PointF p2 )
			: this( p1, p2, 0 ) {
		}

		public SegmentF( PointF p1, PointF p2, int index ) {
			ParentIndex = index;
			Left = p1;
			Right = p2;

			// The endpoints are swapped when needed, so segments built from (a,b) and (b,a) with
			// the same index are equal.
			if (!PolyMath.IsForward( p1, p2 )) {
				Right = p1;
				Left = p2;
			}
		}

		public static readonly SegmentF Empty = new SegmentF();

		/// <summary>
		/// True when both endpoints are (0,0), which also covers a segment built between two origin
		/// points.
		/// </summary>
		public bool IsEmpty
		{
			[DebuggerStepThrough]
			get { return Left.IsEmpty && Right.IsEmpty; }
		}

		public override bool Equals( object obj ) {
			return obj is SegmentF && Equals( (SegmentF)obj );
		}

		public override int GetHashCode() {
			return ParentIndex.GetHashCode()
				^ Left.GetHashCode()
				^ Right.GetHashCode();
		}

		public override string ToString() {
			return string.Format( "{0} -> {1}", Left, Right );
		}

		public static bool IsIntersecting( SegmentF left, SegmentF right ) {
			if (!SanityCheck( left, right )) {
				return false;
			}

			return PolyMath.IsIntersecting( left.Left, left.Right,
				right.Left, right.Right );
		}

		public static PointF[] IntersectionOf( SegmentF left, SegmentF right ) {
			if (!SanityCheck( left, right )) {
				// Rejected pairs yield an empty array, never null.
				return new PointF[ 0 ];
			}

			return PolyMath.IntersectionOf( left.Left, left.Right,
				right.Left, right.Right );
		}

		/// <summary>
		/// This is for routines that are already inlined and extra function
		/// calls would hurt really bad.
		/// </summary>
		private static bool SanityCheck( SegmentF left, SegmentF right ) {
			if (left.IsEmpty || right.IsEmpty) {
				return false;
			}

			if (left.ParentIndex == right.ParentIndex) {
				return false;
			}

			return true;
		}

		// implementing IComparable since this will be used extensively in sorting
		public int CompareTo( SegmentF other ) {
			// by X, then Y

			// X
			if (Left.X > other.Left.X) {
				// Only Left is compared, so two segments sharing a left point return 0 even when
				// Equals is false.
				return 1;
			}

			if (Left.X < other.Left.X) {
				return -1;
			}

			// Y
			if (Left.Y > other.Left.Y) {
				return 1;
			}

			if (Left.Y < other.Left.Y) {
				return -1;
			}

			// default
			return 0;
		}

		public bool Equals( SegmentF other ) {
			return ParentIndex.Equals( other.ParentIndex )
				&& Left.Equals( other.Left )
				&& Right.Equals( other.Right );
		}

	}
}
