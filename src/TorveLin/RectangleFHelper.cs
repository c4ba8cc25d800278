using System;
using System.Drawing;

namespace TorveLin
{
    /// <summary>
    /// Geometry helpers for <see cref="RectangleF"/> and <see cref="PointF"/>.
    /// </summary>
    public static class RectangleFHelper
    {
        /// <summary>Returns the centre of a rectangle.</summary>
        public static PointF Center(this RectangleF rectangle)
        {
            return new PointF(rectangle.X + rectangle.Width * 0.5f, rectangle.Y + rectangle.Height * 0.5f);
        }

        /// <summary>Returns a rectangle of the same size whose centre is the given point.</summary>
        public static RectangleF CenterOn(this RectangleF rectangle, PointF center)
        {
            return new RectangleF(center.X - rectangle.Width * 0.5f, center.Y - rectangle.Height * 0.5f, rectangle.Width, rectangle.Height);
        }

        public static RectangleF FromLTRB(float left, float top, float right, float bottom)
        {
            return RectangleF.FromLTRB(left, top, right, bottom);
        }

        /// <summary>Returns the four corners: upper-left, upper-right, lower-right, lower-left.</summary>
        public static PointF[] Corners(RectangleF rectangle)
        {
            return new PointF[] {
                new PointF(rectangle.Left, rectangle.Top), new PointF(rectangle.Right, rectangle.Top),
                new PointF(rectangle.Right, rectangle.Bottom), new PointF(rectangle.Left, rectangle.Bottom) };
        }

        /// <summary>Returns the smallest rectangle holding all the points.</summary>
        public static RectangleF ComputeBoundingBox(PointF[] points)
        {
            if (points == null || points.Length == 0) return RectangleF.Empty;
            float left = points[0].X, right = left, top = points[0].Y, bottom = top;
            foreach (PointF p in points)
            {
                left = Math.Min(left, p.X);
                right = Math.Max(right, p.X);
                top = Math.Min(top, p.Y);
                bottom = Math.Max(bottom, p.Y);
            }
            return RectangleF.FromLTRB(left, top, right, bottom);
        }

        /// <summary>
        /// Returns whether the points (four, or five with the first repeated) form an axis-aligned box.
        /// </summary>
        public static bool IsRectangle(PointF[] points)
        {
            if (points == null || points.Length < 4 || points.Length > 5) return false;
            if (points.Length == 5 && points[4] != points[0]) return false;
            RectangleF box = ComputeBoundingBox(points);
            if (box.Width == 0 || box.Height == 0) return false;
            for (int i = 0; i < 4; i++)
            {
                PointF p = points[i], q = points[(i + 1) % 4];
                if ((p.X != box.Left && p.X != box.Right) || (p.Y != box.Top && p.Y != box.Bottom)) return false;
                // Each side runs along one axis.
                if ((p.X == q.X) == (p.Y == q.Y)) return false;
            }
            return true;
        }

        /// <summary>Rotates a point about a centre by an angle in degrees.</summary>
        public static PointF RotatePointF(this PointF point, float degrees, PointF center)
        {
            double radians = degrees * Math.PI / 180.0;
            double cos = Math.Cos(radians), sin = Math.Sin(radians);
            double dx = point.X - center.X, dy = point.Y - center.Y;
            return new PointF((float)(center.X + dx * cos - dy * sin), (float)(center.Y + dx * sin + dy * cos));
        }

        /// <summary>Rotates a point about a centre by an angle.</summary>
        public static PointF RotatePointF(this PointF point, Angle angle, PointF center)
        {
            return RotatePointF(point, (float)angle.DecimalDegrees, center);
        }

        /// <summary>Returns the bounding box of the rectangle rotated about a centre.</summary>
        public static RectangleF RotateAt(RectangleF rectangle, Angle angle, PointF center)
        {
            PointF[] corners = Corners(rectangle);
            for (int i = 0; i < corners.Length; i++)
                corners[i] = RotatePointF(corners[i], angle, center);
            return ComputeBoundingBox(corners);
        }

        /// <summary>Returns the bounding box of the rectangle rotated about its centre.</summary>
        public static RectangleF Rotate(RectangleF rectangle, Angle angle)
        {
            return RotateAt(rectangle, angle, Center(rectangle));
        }

        /// <summary>Returns the length of the rectangle's diagonal.</summary>
        public static double Hypotenuse(RectangleF rectangle)
        {
            return Math.Sqrt((double)rectangle.Width * rectangle.Width + (double)rectangle.Height * rectangle.Height);
        }

        /// <summary>Grows the rectangle about its centre until width / height equals the ratio.</summary>
        public static RectangleF ToAspectRatio(RectangleF rectangle, float aspectRatio)
        {
            float width = rectangle.Width, height = rectangle.Height;
            if (width / height < aspectRatio)
                width = height * aspectRatio;
            else
                height = width / aspectRatio;
            return CenterOn(new RectangleF(0, 0, width, height), Center(rectangle));
        }

        /// <summary>
        /// Converts a rectangle in raster orientation (Y grows downwards, as projected drawing
        /// coordinates do) to a RectangleD whose top is the largest Y.
        /// </summary>
        public static RectangleD FromRasterRectangle(RectangleF rectangle)
        {
            return new RectangleD(rectangle.Left, -rectangle.Top, rectangle.Right, -rectangle.Bottom);
        }

        /// <summary>Returns whether the point lies in the rectangle or on its edges, so a box of no height holds the points of its level line.</summary>
        public static bool Contains(RectangleF rectangle, PointF point)
        {
            return point.X >= rectangle.Left && point.X <= rectangle.Right && point.Y >= rectangle.Top && point.Y <= rectangle.Bottom;
        }

        public static bool IntersectsWith(RectangleF rectangle, RectangleF other)
        {
            return rectangle.IntersectsWith(other);
        }

        /// <summary>Returns the union of two rectangles; one with no width and no height adds nothing.</summary>
        public static RectangleF Union(RectangleF rectangle, RectangleF other)
        {
            if (rectangle.Size.IsEmpty) return other;
            if (other.Size.IsEmpty) return rectangle;
            return RectangleF.Union(rectangle, other);
        }
    }
}
