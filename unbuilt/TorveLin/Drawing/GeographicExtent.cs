/*
 * Describes a map area as four projected corner points plus their bounding box, and converts them
 * back to latitude/longitude positions through the projection. The corners are stored in projected
 * units. Each position getter, Center, ToArray and the formatting call the projection again on
 * every read rather than caching results.
 */
using System;
using System.Drawing;
using System.Globalization;

using GP = TorveLin.Projections;

namespace TorveLin.Drawing
{
    #region GeographicExtent
    /// <summary>
    /// Represents a left-, upper-, right- and lower-bounded geographic
    /// extent using a projection and a projected extent.
    /// </summary>
    public sealed class GeographicExtent : IFormattable
    {

        /// <summary>
        /// Our projection.
        /// </summary>
        private GP.Projection _projection;
        /// <summary>
        /// Our projected extent.
        /// </summary>
        private RectangleF _projectedExtent;
        /// <summary>
        /// Our four projected corners.
        /// </summary>
        private PointF[] _projectedCorners;
        static GeographicExtent()
        {
            LicenseRoot.Activate();
        }

        public GeographicExtent(GP.Projection projection, RectangleF projectedExtent)
            : this(projection, RectangleFHelper.Corners(projectedExtent))
        {
            // defer to the other constructor
        }
        public GeographicExtent(GP.Projection projection, params PointF[] projectedCorners)
        {
            _projection = projection;
            // The array is stored as passed, not copied. Its order must be upper-left,
            // upper-right, lower-right, lower-left, matching the indices the corner getters read,
            // and it needs at least four entries.
            _projectedCorners = projectedCorners;
            // The bounding box is computed once here, so later changes to the corner array do not
            // move ProjectedRectangle or Center.
            _projectedExtent = RectangleFHelper.ComputeBoundingBox(projectedCorners);
        }
        /// <summary>
        /// Indicates whether or not this extent is a perfect rectangle, where the two
        /// upper corners match the horizontal and vertical lines of the two lower corners.
        /// </summary>
        public bool IsRectangle
        {
            get
            {
                // Compares the unprojected values with exact equality, so a skewed or slightly
                // rounded corner makes this false and ToString falls back to listing all four
                // corners.
                return 
                    UpperLeft.Latitude == UpperRight.Latitude &&
                    UpperLeft.Longitude == LowerLeft.Longitude &&
                    LowerLeft.Latitude == LowerRight.Latitude &&
                    UpperRight.Longitude == LowerRight.Longitude;
            }
        }
        /// <summary>
        /// The projected center of this extent.
        /// </summary>
        public Position Center
        {
            get
            {
                // Centre of the bounding box, projected back. For a skewed quadrilateral this need
                // not match the average of the four corner positions.
                return _projection.ToPosition( RectangleFHelper.Center(_projectedExtent) );
            }
        }
        public Position UpperLeft
        {
            get
            {
                return _projection.ToPosition(_projectedCorners[0]);
            }
        }
        public Position LowerLeft
        {
            get
            {
                return _projection.ToPosition(_projectedCorners[3]);
            }
        }
        public Position UpperRight
        {
            get
            {
                return _projection.ToPosition(_projectedCorners[1]);
            }
        }
        public Position LowerRight
        {
            get
            {
                return _projection.ToPosition(_projectedCorners[2]);
            }
        }
        public GeographicRectangle GeographicRectangle
        {
            get
            {
                return GeographicRectangle.FromArray(this.ToArray());
            }
        }
        public RectangleF ProjectedRectangle
        {
            get
            {
                return _projectedExtent;
            }
        }
        public PointF[] ProjectedCorners
        {
            get
            {
                return _projectedCorners;
            }
        }

        public Position[] ToArray()
        {
            // The order here is upper-left, upper-right, lower-left, lower-right, unlike the
            // clockwise order of the corner array.
            return new Position[] { 
                                UpperLeft,
                                UpperRight,
                                LowerLeft,
                                LowerRight
			};
        }
        public string ToString(string format)
        {
            return this.ToString(format, CultureInfo.CurrentCulture);
        }
        public override string ToString()
        {
            return ToString("G", CultureInfo.CurrentCulture);
        }
        internal static GeographicExtent FromProjectedExtent(GP.Projection projection, RectangleF projectedExtent)
        {
            return new GeographicExtent(projection, projectedExtent);
        }
        internal static GeographicExtent FromProjection(GP.Projection projection)
        {
            // Covers the projection's whole maximum projected extent.
            return new GeographicExtent(projection, projection.MaximumProjectedExtent);
        }

        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            // The rectangle form ignores both format and formatProvider.
            if (IsRectangle)
            {
                GeographicRectangle bounds = GeographicRectangle;
                return bounds.ToString();
            }
            else
            {
                // formatProvider must be a CultureInfo; any other provider makes this cast throw.
                CultureInfo info = (CultureInfo)formatProvider ?? CultureInfo.CurrentCulture;
                // The corners are joined with the culture's list separator, such as a comma or a
                // semicolon.
                return "Upper Left " + UpperLeft.ToString(format, info) + info.TextInfo.ListSeparator +
                    " Upper Right " + UpperRight.ToString(format, info) + info.TextInfo.ListSeparator +
                    " Lower Left " + LowerLeft.ToString(format, info) + info.TextInfo.ListSeparator +
                    " Lower Right " + LowerRight.ToString(format, info);
            }
        }

        #endregion
    }

    #endregion
}
