using System;
using System.Collections.Generic;
using System.Drawing;
using TorveLin.Projections;
using System.Runtime.InteropServices;

namespace TorveLin.Shapes
{
    public static class PolyMath
    {
        /// <summary>
        /// Gets the current performance freqency of the system
        /// </summary>
        /// <param name="lpFrequency">
        /// A 64bit long integer representing the frequency.
        /// </param>
        /// <returns>
        /// Whether the performance frequency is supported by this
        /// system.
        /// </returns>
        public static bool QueryPerformanceFrequency(out long lpFrequency)
        {
            // Managed replacement for the kernel32 call, which Mono lacks.
            lpFrequency = System.Diagnostics.Stopwatch.Frequency;
            return true;
        }

        /// <summary>
        /// Gets the current counted systems tick in ticks.
        /// </summary>
        /// <param name="lpPerformanceCount">
        /// 64bit integer representing the
        /// ticks of the system.
        /// </param>
        /// <returns>
        /// Whether the high performance counter is supported
        /// </returns>
        public static bool QueryPerformanceCounter(out long lpPerformanceCount)
        {
            lpPerformanceCount = System.Diagnostics.Stopwatch.GetTimestamp();
            return true;
        }

        public static long GetCountedSeconds()
        {
            long freq;
            QueryPerformanceFrequency(out freq);
            long ticks = GetCountedSystemTicks();
            return ticks / freq;
        }

        public static long GetCountedMilliseconds()
        {
            // n * 1 second == 1000 milliseconds
            long freq;
            QueryPerformanceFrequency(out freq);
            long ticks = GetCountedSystemTicks();
            return ticks / (freq / 1000L);
        }

        public static long GetCountedMicroseconds()
        {
            // n * 1 second == 1000000 microseconds
            long freq;
            QueryPerformanceFrequency(out freq);
            long ticks = GetCountedSystemTicks();
            return (ticks / (freq / 1000000L));
        }

        public static long GetCountedSystemTicks()
        {
            long val;
            QueryPerformanceCounter(out val);
            return val;
        }

        /// <summary>
        /// Determines whether the segment formed by the points s1 and e1
        /// intersects the segment formed by the points s2 and e2
        /// </summary>
        /// <param name="s1">The start of the first line segment</param>
        /// <param name="e1">The end of the first line segment</param>
        /// <param name="s2">The start of the second line segment</param>
        /// <param name="e2">The end of the second line segment</param>
        /// <returns>
        /// True if the two given line segments intersect
        /// </returns>
        public static bool IsIntersecting(PointF s1, PointF e1, PointF s2, PointF e2)
        {
            // find the orientation of the line segments with respect
            // to each other
            float orient1 = Orientation(s1, e1, s2);
            float orient2 = Orientation(s1, e1, e2);

            // if the product is greater than zero then these lines do not intersect
            if (orient1 * orient2 > 0f) return false;

            orient1 = Orientation(s2, e2, s1);
            orient2 = Orientation(s2, e2, e1);

            if (orient1 * orient2 > 0f) return false;

            if (orient1 == 0f && orient2 == 0f)
            {
                // colinear segments only meet if their extents overlap
                return Math.Max(s1.X, e1.X) >= Math.Min(s2.X, e2.X) &&
                    Math.Max(s2.X, e2.X) >= Math.Min(s1.X, e1.X) &&
                    Math.Max(s1.Y, e1.Y) >= Math.Min(s2.Y, e2.Y) &&
                    Math.Max(s2.Y, e2.Y) >= Math.Min(s1.Y, e1.Y);
            }

            return true;
        }

        /// <summary>
        /// Finds the intersection of two segments.
        /// </summary>
        /// <param name="s1">The start of the first line</param>
        /// <param name="e1">The end of the first line</param>
        /// <param name="s2">The start of the second line</param>
        /// <param name="e2">The end of the second line</param>
        public static void IntersectionOf(PointF s1, PointF e1, PointF s2, PointF e2, IList<PointF> points)
        {
            float denom1 = (e1.X - s1.X) * (s1.Y - s2.Y) - (e1.Y - s1.Y) * (s1.X - s2.X);
            float denom2 = (e2.X - s2.X) * (s1.Y - s2.Y) - (e2.Y - s2.Y) * (s1.X - s2.X);
            float denom3 = (e2.Y - s2.Y) * (e1.X - s1.X) - (e2.X - s2.X) * (e1.Y - s1.Y);

            if (denom3 == 0f && denom1 == 0f && denom2 == 0f)
            {
                // the segments are colinear - we need to figure out if we add both endpoints or not...
                if (IsEnclosing(s1, e1, s2)) { points.Add(s2); }
                if (IsEnclosing(s1, e1, e2)) { points.Add(e2); }
                if (IsEnclosing(s2, e2, s1)) { points.Add(s1); }
                if (IsEnclosing(s2, e2, e1)) { points.Add(e1); }
            }

            float num1 = denom1 / denom3;
            float num2 = denom2 / denom3;

            if (num1 >= 0f && num1 <= 1f && num2 >= 0f && num2 <= 1f)
            {
                points.Add(new PointF(s1.X + num1 * (e1.X - s1.X), s1.Y + num1 * (e1.Y - s1.Y)));
            }
        }

        /// <summary>
        /// Finds the intersection of two segments.
        /// </summary>
        /// <param name="s1">The start of the first line</param>
        /// <param name="e1">The end of the first line</param>
        /// <param name="s2">The start of the second line</param>
        /// <param name="e2">The end of the second line</param>
        public static PointF[] IntersectionOf(PointF s1, PointF e1, PointF s2, PointF e2)
        {
            List<PointF> points = new List<PointF>(2);
            IntersectionOf(s1, e1, s2, e2, points);
            return points.ToArray();
        }

        public static float Orientation(PointF left, PointF right, PointF point)
        {
            return ((right.X - left.X) * (point.Y - left.Y)) - ((point.X - left.X) * (right.Y - left.Y));
        }

        public static float Tolerance(PointF left, PointF right, PointF point)
        {
            double numer = Math.Pow((right.X - left.X) * (left.Y - point.Y) - (left.X - point.X) * (right.Y - left.Y), 2.0);
            double denom = Math.Pow(right.X - left.X, 2.0) + Math.Pow(right.Y - left.Y, 2.0);
            return (float)(numer / denom);
        }

        public static float Distance(PointF left, PointF right, PointF point)
        {
            double num = (right.X - left.X) * (left.Y - point.Y) - (left.X - point.X) * (right.Y - left.Y);
            double den = ProjectorMath.Hypotenuse(right.X - left.X, right.Y - left.Y);
            return (float)(num / den);
        }

        public static bool Coincident(PointF left, PointF right, PointF point)
        {
            float val = Orientation(left, right, point);
            return (val > -float.Epsilon && val < float.Epsilon);
        }

        public static bool IsEnclosing(PointF left, PointF right, PointF point)
        {
            return Coincident(left, right, point) &&
                (point.X >= Math.Min(left.X, right.X)) && (point.X <= Math.Max(left.X, right.X)) &&
                (point.Y >= Math.Min(left.Y, right.Y)) && (point.Y <= Math.Max(left.Y, right.Y));
        }

        public static bool Perpendicular(PointF u, PointF v)
        {
            float dot = Math.Abs(Dot(u, v));
            return dot > -float.Epsilon && dot < float.Epsilon;
        }

        public static bool Parallel(PointF u, PointF v)
        {
            float det = Math.Abs(Determinant(u, v));
            return det > -float.Epsilon && det < float.Epsilon;
        }

        public static float Dot(PointF u, PointF v)
        {
            return u.X * v.X + u.Y * v.Y;
        }

        public static float Determinant(PointF u, PointF v)
        {
            return u.X * v.Y - u.Y * v.X;
        }

        /// <summary>
        /// Determines whether the ordering of the two specified points places the
        /// first point in front of the second point.
        /// </summary>
        /// <param name="p1">The first point to test.</param>
        /// <param name="p2">The second point to test.</param>
        /// <returns>
        /// True if the order of the points places p1 in front of p2 in
        /// the origin corner beginning at the left side of the screen.
        /// </returns>
        public static bool IsForward(PointF p1, PointF p2)
        {
            return (p1.X < p2.X) || (p1.X == p2.X && p1.Y < p2.Y);
        }

        public static float Length(PointF left, PointF right)
        {
            return (float)ProjectorMath.Hypotenuse(right.X - left.X, right.Y - left.Y);
        }

        public static bool IsIntersecting(PointF[] left, PointF[] right)
        {
            return IsIntersecting(left, true, right, true);
        }

        public static bool IsIntersecting(PointF[] left, bool closeLeft, PointF[] right, bool closeRight)
        {
            int leftCount = left.Length;
            int rightCount = right.Length;

            int l = (closeLeft ? 0 : 1);
            int r = (closeRight ? 0 : 1);

            PointF leftPt2 = closeLeft ? left[leftCount - 1] : left[0];
            PointF rightPt2;

            for (int i = l; i < leftCount; i++)
            {
                PointF leftPt1 = left[i];
                rightPt2 = closeRight ? right[rightCount - 1] : right[0];
                for (int j = r; j < rightCount; j++)
                {
                    PointF rightPt1 = right[j];
                    // Zero-length segments (libgdiplus repeats the first point of a closed figure) are skipped.
                    if (leftPt2 != leftPt1 && rightPt2 != rightPt1 && IsIntersecting(leftPt2, leftPt1, rightPt2, rightPt1)) return true;
                    rightPt2 = rightPt1;
                }
                leftPt2 = leftPt1;
            }
            return false;
        }

        /// <summary>
        /// Determines if the areas of the two specified arrays of points are overlapping
        /// </summary>
        /// <param name="left">The set of points defining the left polygon.</param>
        /// <param name="right">The set of point defining the right polygon.</param>
        /// <returns>True if the areas formed by the given sets of points overlap.</returns>
        public static bool IsOverlapping(PointF[] left, PointF[] right)
        {
            return PolyMath.IsOverlapping(left, true, right, true);
        }

        public static bool IsOverlapping(PointF[] left, bool closeLeft, PointF[] right, bool closeRight)
        {
            if (!closeLeft && !closeRight)
            {
                return IsIntersecting(left, closeLeft, right, closeRight);
            }
            if (!closeLeft)
            {
                return IsEnclosing(right, left[0]) ||
                    IsIntersecting(left, closeLeft, right, closeRight);
            }
            if (!closeRight)
            {
                return IsEnclosing(left, right[0]) ||
                    IsIntersecting(left, closeLeft, right, closeRight);
            }
            return IsEnclosing(left, right[0]) ||
                IsEnclosing(right, left[0]) ||
                IsIntersecting(left, closeLeft, right, closeRight);
        }

        public static bool IsLeftEnclosing(PointF[] left, PointF[] right)
        {
            return IsLeftEnclosing(left, false, right, false);
        }

        public static bool IsLeftEnclosing(PointF[] left, bool closeLeft, PointF[] right, bool closeRight)
        {
            if (!IsEnclosing(left, right[0])) return false;
            if (IsIntersecting(left, closeLeft, right, closeRight)) return false;
            return true;
        }

        public static bool IsEnclosing(PointF[] left, PointF[] right)
        {
            return IsEnclosing(left, false, right, false);
        }

        public static bool IsEnclosing(PointF[] left, bool closeLeft, PointF[] right, bool closeRight)
        {
            if (IsIntersecting(left, closeLeft, right,
                closeRight)) return false;
            // This only works on the current assumption that the two shapes have absolutely no intersections.
            return IsEnclosing(left, right[0]) ||
                IsEnclosing(right, left[0]);
        }

        public static bool IsEnclosing(PointF[] points, PointF testPoint)
        {
            PointF p1, p2;
            float side;
            int n;

            bool inside = false;

            n = points.GetUpperBound(0);
            p1 = points[n];
            for (int i = 0; i <= n; i++)
            {
                p2 = points[i];
                side = Orientation(p2, p1, testPoint);

                if (testPoint.Y < p1.Y)
                {
                    if (p2.Y <= testPoint.Y)
                    {
                        if (side > 0)
                        {
                            inside = !inside;
                        }
                    }
                }
                else
                {
                    if (testPoint.Y < p2.Y)
                    {
                        if (side < 0)
                        {
                            inside = !inside;
                        }
                    }
                }
                p1 = p2;
            }
            return inside;
        }

        public static bool EdgeContains(PointF[] points, PointF testPoint, bool close, float tolerance)
        {
            int pointCount = points.Length;

            if (pointCount == 1) return points[0].Equals(testPoint);

            int i = (close ? 0 : 1);

            PointF previous = close ? points[pointCount - 1] : points[0];
            PointF current, normalizedPrevious, normalizedCurrent;

            float previousCross, currentCross, tolSq = tolerance * tolerance;
            for (; i < pointCount; i++)
            {
                current = points[i];

                if (Tolerance(previous, current, testPoint) <= tolSq)
                {
                    // offset each end along a vector normal to the segment, so the test point
                    // lies between the ends when it is on opposite sides of the two normals
                    normalizedPrevious = new PointF(
                        previous.X + current.Y - previous.Y,
                        previous.Y - (current.X - previous.X));

                    normalizedCurrent = new PointF(
                        current.X + current.Y - previous.Y,
                        current.Y - (current.X - previous.X));

                    previousCross = Orientation(previous, normalizedPrevious, testPoint);
                    currentCross = Orientation(current, normalizedCurrent, testPoint);

                    if (previousCross >= 0 && currentCross <= 0) return true;
                    if (previousCross <= 0 && currentCross >= 0) return true;
                }
                previous = points[i];
            }
            return false;
        }

        public static bool IsEnclosing(PointF[] left, bool closeLeft, PointF right)
        {
            return closeLeft ? IsEnclosing(left, right) : EdgeContains(left, right, false, 0f);
        }

        public static List<PointF> IntersectionOf(PointF[] left, PointF[] right)
        {
            return IntersectionOf(left, true, right, true);
        }

        public static List<PointF> IntersectionOf(PointF[] left, bool closeLeft, PointF[] right, bool closeRight)
        {
            return IntersectionOf(Enqueue(left, closeLeft, right, closeRight));
        }

        public static bool IsSelfIntersecting(PointF[] left, bool closeLeft)
        {
            return IsSelfIntersecting(Enqueue(left, closeLeft, new PointF[0], false));
        }

        private static List<SegmentF> Enqueue(PointF[] left, bool closeLeft, PointF[] right, bool closeRight)
        {
            int count1 = left.Length,
                count2 = right.Length;

            //	Enqueue the intersecting segments
            List<SegmentF> queue = new List<SegmentF>(count1 + count2 + 1);

            int last1 = count1 - 1;
            int last2 = count2 - 1;
            count1 = last1;
            count2 = last2;

            for (int i = 0, count = (count1 > count2) ? count1 : count2; i < count; i++)
            {
                // add the first polygon to the queue
                if (i < count1) { queue.Add(new SegmentF(left[i], left[i + 1], 0)); }
                // add the second polygon to the queue
                if (i < count2) { queue.Add(new SegmentF(right[i], right[i + 1], 1)); }
            }

            if (closeLeft) { queue.Add(new SegmentF(left[0], left[last1], 0)); }
            if (closeRight) { queue.Add(new SegmentF(right[0], right[last2], 1)); }

            queue.Sort();
            return queue;
        }

        private static bool IsSelfIntersecting(List<SegmentF> queue)
        {
            while (queue.Count > 1)
            {
                SegmentF segment = queue[0];

                for (int q = queue.Count, i = 1; i < q; i++)
                {
                    SegmentF segment2 = queue[i];

                    if (PolyMath.IsForward(segment.Right, segment2.Left)) break;
                    if (segment.Left.Equals(segment2.Left)) continue;
                    if (segment.Left.Equals(segment2.Right)) continue;
                    if (segment.Right.Equals(segment2.Left)) continue;
                    if (segment.Right.Equals(segment2.Right)) continue;

                    // there are no shared points - check for intersection....

                    if (PolyMath.IsIntersecting(segment.Left, segment.Right, segment2.Left, segment2.Right))
                    {
                        return true;
                    }
                }

                queue.Remove(segment);
            }
            return false;
        }

        private static List<PointF> IntersectionOf(List<SegmentF> queue)
        {
            List<PointF> intersections = new List<PointF>();

            while (queue.Count > 1)
            {
                SegmentF segment1 = queue[0];

                for (int q = queue.Count, i = 1; i < q; i++)
                {
                    SegmentF segment2 = queue[i];
                    if (PolyMath.IsForward(segment1.Right, segment2.Left)) break;
                    if (segment1.ParentIndex == segment2.ParentIndex) continue;
                    PolyMath.IntersectionOf(segment1.Left, segment1.Right, segment2.Left, segment2.Right, intersections);
                }

                queue.Remove(segment1);
            }

            return intersections;
        }
    }
}
