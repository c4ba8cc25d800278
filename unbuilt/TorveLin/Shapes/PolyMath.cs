using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using TorveLin.Projections;

namespace TorveLin.Shapes {
  /// <summary>
  /// A set of functions to aide in performing geometric operations.
  /// </summary>
  public static class PolyMath {
    #region Interop

    [DllImport("kernel32", EntryPoint = "QueryPerformanceFrequency")]
    public static extern Boolean QueryPerformanceFrequency(out Int64 lpFrequency);

    [DllImport("kernel32", EntryPoint = "QueryPerformanceCounter")]
    public static extern Boolean QueryPerformanceCounter(out Int64 lpPerformanceCount);

    #endregion

    public static Int64 GetCountedSeconds() {
      Int64 frequency;
      QueryPerformanceFrequency(out frequency);
      Int64 ticks = GetCountedSystemTicks();
      return ticks / frequency;
    }

    public static Int64 GetCountedMilliseconds() {
      Int64 frequency;
      QueryPerformanceFrequency(out frequency);
      Int64 ticks = GetCountedSystemTicks();
      return ticks / (frequency / 1000L);
    }

    public static Int64 GetCountedMicroseconds() {
      Int64 frequency;
      QueryPerformanceFrequency(out frequency);
      Int64 ticks = GetCountedSystemTicks();
      return ticks / (frequency / 1000000L);
    }


    public static Int64 GetCountedSystemTicks() {
      Int64 counter;
      QueryPerformanceCounter(out counter);
      return counter;
    }

    /// <summary>
    /// Determines if a segment (going from start to end) are intersecting.
    /// </summary>
    /// <param name="s1">Start, segment 1.</param>
    /// <param name="e1">End, segment 1.</param>
    /// <param name="s2">Start, segment 2.</param>
    /// <param name="e2">End, segment 2.</param>
    public static Boolean IsIntersecting(PointF s1, PointF e1, PointF s2, PointF e2) {
      // Determine intersetion state.
      Single o1 = PolyMath.Orientation(s1, e1, s2);
      Single o2 = PolyMath.Orientation(s1, e1, e2);

      if(o1 * o2 > +0f) {
        return false;
      }

      // Switch 'em out!
      o1 = PolyMath.Orientation(s2, e2, s1);
      o2 = PolyMath.Orientation(s2, e2, e1);

      if(o1 * o2 > +0f) {
        return false;
      }

      // co-linear segments only meet where their extents overlap.
      if(o1 == +0f && o2 == +0f) {
        return Math.Max(s1.X, e1.X) >= Math.Min(s2.X, e2.X) && Math.Max(s2.X, e2.X) >= Math.Min(s1.X, e1.X)
          && Math.Max(s1.Y, e1.Y) >= Math.Min(s2.Y, e2.Y) && Math.Max(s2.Y, e2.Y) >= Math.Min(s1.Y, e1.Y);
      }

      return true;
    }

    /// <summary>
    /// Calculates the intersection point between two given line segments (setments are NOT infinit).<para/>
    /// If the segments intersect, the intersection point is added to the given list (or the shared end points on co-linears).<para/>
    /// If the segments do not intersect, nothing is added.<para/>
    /// </summary>
    public static void IntersectionOf(PointF s1, PointF e1, PointF s2, PointF e2, IList<PointF> points) {
      Single ua = ((e1.X - s1.X) * (s1.Y - s2.Y)) - ((e1.Y - s1.Y) * (s1.X - s2.X));
      Single ub = ((e2.X - s2.X) * (s1.Y - s2.Y)) - ((e2.Y - s2.Y) * (s1.X - s2.X));
      Single denominator = ((e2.Y - s2.Y) * (e1.X - s1.X)) - ((e2.X - s2.X) * (e1.Y - s1.Y));

      // check for co-linearity
      if(denominator == +0f && ua == +0f && ub == +0f) {
        if(IsEnclosing(s1, e1, s2)) {
          points.Add(s2);
        }

        if(IsEnclosing(s1, e1, e2)) {
          points.Add(e2);
        }

        if(IsEnclosing(s2, e2, s1)) {
          points.Add(s1);
        }

        if(IsEnclosing(s2, e2, e1)) {
          points.Add(e1);
        }
      }

      Single x1 = ua / denominator;
      Single y1 = ub / denominator;

      if((x1 >= +0f && x1 <= +1f)
        && (y1 >= +0f && y1 <= +1f)) {
        points.Add(new PointF(s1.X + (x1 * (e1.X - s1.X)), s1.Y + (x1 * (e1.Y - s1.Y))));
      }
    }

    /// <summary>
    /// Calculates the intersection point between two given line segments (setments are NOT infinit).<para/>
    /// If the segments intersect, an array of length 1 is returned (or 2 on co-linears).<para/>
    /// If the segments do not intersect, an empty array is returned.<para/>
    /// </summary>
    public static PointF[] IntersectionOf(PointF s1, PointF e1, PointF s2, PointF e2) {
      List<PointF> found = new List<PointF>(2);
      IntersectionOf(s1, e1, s2, e2, found);
      return found.ToArray();
    }

    /// <summary>
    /// Determines which side of the left/right segment the given point is on.
    /// </summary>
    /// <param name="left">Start point of the segment.</param>
    /// <param name="right">End point of the segment.</param>
    /// <param name="point">The point to test against.</param>
    /// <returns>
    /// +0 if on the left side, 
    /// -0 if on the right side, or 
    /// 0 if coincidental.
    /// </returns>
    public static Single Orientation(PointF left, PointF right, PointF point) {
      return (right.X - left.X) * (point.Y - left.Y) - (point.X - left.X) * (right.Y - left.Y);
    }

    /// <summary>
    /// Determines the squared distance between the line through left/right and the given point.
    /// </summary>
    /// <param name="left">Start point of the segment.</param>
    /// <param name="right">End point of the segment.</param>
    /// <param name="point">The point to test against.</param>
    public static Single Tolerance(PointF left, PointF right, PointF point) {
      Double d0 = Math.Pow((right.X - left.X) * (left.Y - point.Y) - (left.X - point.X) * (right.Y - left.Y), 2.0);
      Double d1 = Math.Pow(right.X - left.X, 2.0) + Math.Pow(right.Y - left.Y, 2.0);
      return (Single)(d0 / d1);
    }

    /// <summary>
    /// Determines the distance between the line p0-p1 and the point p from the line.<para/>
    /// Positive for points left of p.<para/>
    /// Negative for points right of p.<para/>
    /// Zero for points on the p line.
    /// </summary>
    /// <param name="left">Start point of the segment.</param>
    /// <param name="right">End point of the segment.</param>
    /// <param name="point">The point to test against.</param>
    public static Single Distance(PointF left, PointF right, PointF point) {
      Double dvalue = ((right.X - left.X) * (left.Y - point.Y) - (left.X - point.X) * (right.Y - left.Y));
      Double hypot = ProjectorMath.Hypotenuse(right.X - left.X, right.Y - left.Y);
      return (Single)(dvalue / hypot);
    }

    /// <summary>
    /// Determines whether a segment is coincident with a given point.
    /// </summary>
    /// <param name="left">Start of the segment.</param>
    /// <param name="right">End of the segment.</param>
    /// <param name="point">The point to test against.</param>
    /// <returns>True if coincident, false if otherwise.</returns>
    public static Boolean Coincident(PointF left, PointF right, PointF point) {
      Single o = Orientation(left, right, point);
      return o > -Single.Epsilon && o < Single.Epsilon;
    }

    /// <summary>
    /// Determines if a line segment between start/end encloses the given point.
    /// </summary>
    /// <param name="left">Start of the segment.</param>
    /// <param name="right">End of the segment.</param>
    /// <param name="point">The point to test against.</param>
    /// <returns>True if the point is within both end points, false if otherwise.</returns>
    public static Boolean IsEnclosing(PointF left, PointF right, PointF point) {
      // we're co-inear.
      return Coincident(left, right, point) &&
        // we're in the length of the segment
        Math.Min(left.X, right.X) <= point.X && point.X <= Math.Max(left.X, right.X) && Math.Min(left.Y, right.Y) <= point.Y && point.Y <= Math.Max(left.Y, right.Y);
    }

    /// <summary>
    /// Tests to see if u and v vectors are perpendicular.
    /// </summary>
    /// <param name="u">Vector u.</param>
    /// <param name="v">Vector v.</param>
    public static Boolean Perpendicular(PointF u, PointF v) {
      Single dot = Math.Abs(Dot(u, v));
      return dot > -Single.Epsilon && dot < Single.Epsilon;
    }

    /// <summary>
    /// Tests to see if u and v vectors are parallel.
    /// </summary>
    /// <param name="u">Vector u.</param>
    /// <param name="v">Vector v.</param>
    public static Boolean Parallel(PointF u, PointF v) {
      Single det = Math.Abs(Determinant(u, v));
      return det > -Single.Epsilon && det < Single.Epsilon;
    }

    /// <summary>
    /// Calculates the dot product of two vectors.
    /// </summary>
    public static Single Dot(PointF u, PointF v) {
      return (u.X * v.X) + (u.Y * v.Y);
    }

    /// <summary>
    /// Returns (u.x * v.y - u.y * v.x)
    /// </summary>
    public static Single Determinant(PointF u, PointF v) {
      return u.X * v.Y - u.Y * v.X;
    }

    /// <summary>
    /// Gets a value indicating whether p1 comes before p2, ordered by X and then by Y.
    /// </summary>
    /// <param name="p1"></param>
    /// <param name="p2"></param>
    public static Boolean IsForward(PointF p1, PointF p2) {
      return (p1.X < p2.X || (p1.X == p2.X && p1.Y < p2.Y));
    }

    /// <summary>
    /// Gets the distance between two points.
    /// </summary>
    /// <param name="left">Point 1.</param>
    /// <param name="right">Point 2.</param>
    public static Single Length(PointF left, PointF right) {
      return (Single)ProjectorMath.Hypotenuse(right.X - left.X, right.Y - left.Y);
    }

    public static Boolean IsIntersecting(PointF[] left, PointF[] right) {
      return PolyMath.IsIntersecting(left, true, right, true);
    }

    public static Boolean IsIntersecting(PointF[] left, Boolean closeLeft, PointF[] right, Boolean closeRight) {
      // shorten these lengths.
      Int32 leftLength = left.Length;
      Int32 rightLength = right.Length;
      Int32 leftSeed = closeLeft ? 0 : 1;
      Int32 rightSeed = closeRight ? 0 : 1;

      PointF leftLastPoint = closeLeft ? left[leftLength - 1] : left[0];
      PointF rightLastPoint;

      // for each point in the outer array.
      for(Int32 l = leftSeed; l < leftLength; l++) {
        // set the current.
        PointF leftPoint = left[l];
        rightLastPoint = closeRight ? right[rightLength - 1] : right[0];

        for(Int32 r = rightSeed; r < rightLength; r++) {
          // set the current.
          PointF rightPoint = right[r];

          // check against the previous line segment.
          if(PolyMath.IsIntersecting(leftLastPoint, leftPoint, rightLastPoint, rightPoint)) {
            return true; // intersection occured.
          }

          rightLastPoint = rightPoint;
        }

        leftLastPoint = leftPoint;
      }

      return false; // bye.
    }

    public static Boolean IsOverlapping(PointF[] left, PointF[] right) {
      return IsOverlapping(left, true, right, true);
    }

    public static Boolean IsOverlapping(PointF[] left, Boolean closeLeft, PointF[] right, Boolean closeRight) {
      // unclosed can only hope to compete in two ways.
      if(closeLeft == false && closeRight == false) {
        return PolyMath.IsIntersecting(left, closeLeft, right, closeRight);
      }

      // unclosed right only has to conquer left.
      if(closeLeft == false) {
        return PolyMath.IsEnclosing(right, left[0]) || PolyMath.IsIntersecting(left, closeLeft, right, closeRight);
      }

      // unclosed left only has to conquer right.
      if(closeRight == false) {
        return PolyMath.IsEnclosing(left, right[0]) || PolyMath.IsIntersecting(left, closeLeft, right, closeRight);
      }

      // all closed need more attention.
      return PolyMath.IsEnclosing(left, right[0]) || PolyMath.IsEnclosing(right, left[0]) || PolyMath.IsIntersecting(left, closeLeft, right, closeRight);
    }

    public static Boolean IsLeftEnclosing(PointF[] left, PointF[] right) {
      return IsLeftEnclosing(left, false, right, false);
    }

    public static Boolean IsLeftEnclosing(PointF[] left, Boolean closeLeft, PointF[] right, Boolean closeRight) {
      // see if the left encloses at all.
      if(IsEnclosing(left, right[0]) == false) {
        return false;
      }

      // make sure no crossings happen.
      return PolyMath.IsIntersecting(left, closeLeft, right, closeRight) == false;
    }

    public static Boolean IsEnclosing(PointF[] left, PointF[] right) {
      return IsEnclosing(left, false, right, false);
    }

    public static Boolean IsEnclosing(PointF[] left, Boolean closeLeft, PointF[] right, Boolean closeRight) {
      // make sure no crossings happen.
      return PolyMath.IsIntersecting(left, closeLeft, right, closeRight) == false && (PolyMath.IsEnclosing(left, right[0]) || PolyMath.IsEnclosing(right, left[0]));
    }

    /// <summary>
    /// Determines if a given point is enclosed by the polygon formed by an array of points.
    /// </summary>
    /// <param name="points"></param>
    /// <param name="testPoint"></param>
    public static Boolean IsEnclosing(PointF[] points, PointF testPoint) {
      PointF p0, p1;
      Single result;
      Int32 ub;
      Boolean isContained = false;
      ub = points.GetUpperBound(0);
      p1 = points[ub];

      for(Int32 i = 0; i <= ub; i++) {
        p0 = points[i];
        result = PolyMath.Orientation(p0, p1, testPoint);

        if(testPoint.Y < p1.Y) {
          if(p0.Y <= testPoint.Y && result > 0) {
            isContained = !isContained;
          }
        }
        else if(testPoint.Y < p0.Y && result < 0) {
          isContained = !isContained;
        }

        p1 = p0;
      }

      return isContained;
    }

    public static Boolean EdgeContains(PointF[] points, PointF testPoint, Boolean close, Single tolerance) {
      // shorten these lengths.
      Int32 length = points.Length;

      // a single point only matches itself.
      if(length == 1) {
        return points[0].Equals(testPoint);
      }

      Int32 seed = close ? 0 : 1;
      PointF p0 = close ? points[length - 1] : points[0];

      // for each point in the outer array.
      for(Int32 i = seed; i < length; i++) {
        PointF p1 = points[i];

        // have a good look see.
        if(PolyMath.Tolerance(p0, p1, testPoint) <= (tolerance * tolerance)) {
          PointF r0 = new PointF(p0.Y - testPoint.Y, -(p0.X - testPoint.X));
          PointF r1 = new PointF(p1.Y - testPoint.Y, -(p1.X - testPoint.X));
          Single ro0 = PolyMath.Orientation(p0, r0, PointF.Empty);
          Single ro1 = PolyMath.Orientation(p1, r1, PointF.Empty);

          if(ro0 >= +0f && ro1 <= +0f) {
            return true;
          }
          if(ro0 <= +0f && ro1 >= +0f) {
            return true;
          }
        }

        p0 = points[i];
      }

      return false;
    }

    public static Boolean IsEnclosing(PointF[] left, Boolean closeLeft, PointF right) {
      return closeLeft ? PolyMath.IsEnclosing(left, right) : PolyMath.EdgeContains(left, right, false, 0.0f);
    }

    public static List<PointF> IntersectionOf(PointF[] left, PointF[] right) {
      return IntersectionOf(left, true, right, true);
    }

    public static List<PointF> IntersectionOf(PointF[] left, Boolean closeLeft, PointF[] right, Boolean closeRight) {
      return IntersectionOf(PolyMath.Enqueue(left, closeLeft, right, closeRight));
    }

    public static Boolean IsSelfIntersecting(PointF[] left, Boolean closeLeft) {
      return IsSelfIntersecting(PolyMath.Enqueue(left, closeLeft, new PointF[0], false));
    }

    static List<SegmentF> Enqueue(PointF[] left, Boolean closeLeft, PointF[] right, Boolean closeRight) {
      // shorten these lengths.
      Int32 leftLength = left.Length;
      Int32 rightLength = right.Length;
      List<SegmentF> queue = new List<SegmentF>(leftLength + rightLength + 1);

      // processed squence without bounds checking.
      Int32 leftLastIndex = leftLength - 1,
        rightLastIndex = rightLength - 1,
        count = leftLastIndex > rightLastIndex ? leftLastIndex : rightLastIndex;

      // for each point in the outer array.
      for(Int32 i = 0; i < count; i++) {
        if(i < leftLastIndex) {
          queue.Add(new SegmentF(left[i], left[i + 1], 0));
        }

        if(i < rightLastIndex) {
          queue.Add(new SegmentF(right[i], right[i + 1], 1));
        }
      }

      if(closeLeft) {
        queue.Add(new SegmentF(left[0], left[leftLastIndex], 0));
      }
      if(closeRight) {
        queue.Add(new SegmentF(right[0], right[rightLastIndex], 1));
      }
      
      queue.Sort();
      return queue;
    }

    static Boolean IsSelfIntersecting(List<SegmentF> queue) {
      while(queue.Count > 1) {
        SegmentF segment = queue[0];

        for(Int32 count = queue.Count, j = 1; j < count; j++) {
          SegmentF next = queue[j];

          if(IsForward(segment.Right, next.Left)) {
            break;
          }

          if(segment.Left.Equals(next.Left) == false && segment.Left.Equals(next.Right) == false && segment.Right.Equals(next.Left) == false && segment.Right.Equals(next.Right) == false && IsIntersecting(segment.Left, segment.Right, next.Left, next.Right)) {
            return true;
          }
        }

        queue.Remove(segment);
      }

      return false;
    }

    static List<PointF> IntersectionOf(List<SegmentF> queue) {
      List<PointF> found = new List<PointF>();

      while(queue.Count > 1) {
        SegmentF segment = queue[0];

        for(Int32 count = queue.Count, j = 1; j < count; j++) {
          SegmentF next = queue[j];

          if(IsForward(segment.Right, next.Left)) {
            break;
          }

          if(segment.ParentIndex != next.ParentIndex) {
            IntersectionOf(segment.Left, segment.Right, next.Left, next.Right, found);
          }
        }

        queue.Remove(segment);
      }

      return found;
    }
  }
}
