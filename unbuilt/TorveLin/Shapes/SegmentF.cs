/*
 * Stores a segment with its endpoints normalized at construction and a parent index, and answers
 * crossing queries by handing its endpoints to PolyMath after a guard. IsIntersecting and
 * IntersectionOf share SanityCheck, which rejects empty segments and pairs with the same parent,
 * so callers get false or an empty array instead of a PolyMath call.
 */
using System;

namespace TorveLin.Shapes
{
    internal struct SegmentF : IComparable<SegmentF>, IEquatable<SegmentF>
    {
        /// <summary>
        /// Uses parent index 0, the same as Empty, so two segments built this way never count as
        /// crossing each other.
        /// </summary>
        public SegmentF(PointF p1, PointF p2)
            : this(p1, p2, 0)
        {}

        public SegmentF(PointF p1, PointF p2, int index)
        {
            ParentIndex = index;
            
            Left = p1;
            Right = p2;

            // When PolyMath.IsForward rejects the given order, the endpoints are swapped so Left
            // and Right do not depend on argument order.
            if (!PolyMath.IsForward(p1, p2))
            {
                Right = p1;
                Left = p2;
            }
        }

        public int ParentIndex;

        public PointF Left;
        public PointF Right;

        public static readonly SegmentF Empty = new SegmentF();

        public bool IsEmpty
        { get { return Left.IsEmpty && Right.IsEmpty; } }

        public override bool Equals(object obj)
        { return obj is SegmentF && Equals((SegmentF) obj); }

        public override int GetHashCode()
        { return ParentIndex.GetHashCode() ^ Left.GetHashCode() ^ Right.GetHashCode(); }

        public override string ToString()
        { return String.Format("{0} -> {1}", Left, Right); }

        public static bool IsIntersecting(SegmentF left, SegmentF right)
        {
            if (!SanityCheck(left, right))
                return false;

            return PolyMath.IsIntersecting(left.Left, left.Right, right.Left, right.Right);
        }

        public static PointF[] IntersectionOf(SegmentF left, SegmentF right)
        {
            if (!SanityCheck(left, right))
                return new PointF[0];

            return PolyMath.IntersectionOf(left.Left, left.Right, right.Left, right.Right);
        }

        private static bool SanityCheck(SegmentF left, SegmentF right)
        {
            if (left.IsEmpty || right.IsEmpty)
                return false;
            
            if (left.ParentIndex == right.ParentIndex)
                return false;

            return true;
        }

        /// <summary>
        /// Orders by Left.X, then Left.Y, only; Right and ParentIndex are ignored, so segments that
        /// differ only there compare as 0 while Equals returns false.
        /// </summary>
        public int CompareTo(SegmentF other)
        {
            if (Left.X > other.Left.X) return 1;
            if (Left.X < other.Left.X) return -1;

            if (Left.Y > other.Left.Y) return 1;
            if (Left.Y < other.Left.Y) return -1;

            return 0;
        }

        public bool Equals(SegmentF other)
        { return ParentIndex.Equals(other.ParentIndex) && Left.Equals(other.Left) && Right.Equals(other.Right); }
    }
}
