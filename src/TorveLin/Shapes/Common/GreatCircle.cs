/*
 * Builds a line that follows the shortest path over the sphere between two positions. The
 * constructors only validate and store the endpoints and a point count. The points themselves are
 * generated inside CalculateProjectedExtent, which clears the line, walks from the start toward
 * the end in equal steps, adds the end, and then lets Line compute the extent from the new point
 * list.
 */
using System;
using System.Drawing;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a shape that implements a great circle.
    /// </summary>
    /// <remarks>
    /// Unlike most shapes, the <see cref="GreatCircle" /> can be
    /// instantiated directly. This class represents a shape that
    /// is effectively a straight line created from the shortest path
    /// between two points on a sphere.
    /// </remarks>
    public class GreatCircle : Line
    {
        private Position _Start;
        private Position _End;
        private int _PointCount;

        /// <summary>
        /// This value is shared by all instances but is read only by the two-argument constructor.
        /// Changing it affects circles created afterwards, not existing ones.
        /// </summary>
        private static int _DefaultPointCount = 100;

        /// <summary>
        /// Initializes a new instance of the <see cref="GreatCircle" /> class.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        public GreatCircle(Position start, Position end) 
            : this(start, end, _DefaultPointCount)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GreatCircle" /> class.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        /// <param name="pointCount">The point count.</param>
        public GreatCircle(Position start, Position end, int pointCount)
        {
            if (start == null)
            {
                throw new ArgumentNullException("start", "The starting location of a great circle cannot be null.");
            }
            if (end == null)
            {
                throw new ArgumentNullException("end", "The ending location of a great circle cannot be null.");
            }
            // Zero or negative counts are rejected here. The count later sets both the step
            // divisor and the number of steps taken.
            if (pointCount <= 0)
            {
                throw new ArgumentOutOfRangeException("pointCount", "The number of points of a great circle must be greater than zero.");
            }
            _PointCount = pointCount;
            _Start = start;
            _End = end;
        }

        /// <summary>
        /// Gets the default number of points used to create a great circle.
        /// </summary>
        /// <value>The default number of points.</value>
        public static int DefaultPointCount
        {
            get { return _DefaultPointCount; }
            set
            {
                if (value <= 0)
                {
                    throw new ArgumentOutOfRangeException("DefaultPointCount", 
                        "The default number of points of a great circle must be greater than zero.");
                }
                _DefaultPointCount = value;
            }
        }

        /// <summary>
        /// Gets the projected extent of this shape.
        /// </summary>
        /// <returns>A <see cref="System.Drawing.RectangleF" /> that represents the projected extent.</returns>
        protected override RectangleF CalculateProjectedExtent()
        {
            // The points are regenerated on every extent calculation. Without this clear, each
            // call would append another copy of the path.
            Clear();

            base.Add(_Start);

            // The total distance is divided by the point count minus one, the steps between the
            // start and the end. At the default of 100, a 980-mile route gives 9.9-mile steps.
            Distance deltaDistance = _Start.DistanceTo(_End).Divide(_PointCount - 1);

            Position currentPosition = _Start;
            for (int i = 0; i < _PointCount - 2; i++)
            {
                // The bearing toward the end is recomputed from each new position, so the path
                // follows the curving shortest route rather than a single compass heading.
                Position position = currentPosition.TranslateTo(currentPosition.BearingTo(_End), deltaDistance);
                base.Add(position);
                currentPosition = position;
            }

            base.Add(_End);

            return base.CalculateProjectedExtent();
        }
    }
}
