/*
 * Describes a map area by four corner points in projected coordinates and converts them to
 * geographic positions through a Projection on demand. The corners are kept in the order upper
 * left, upper right, lower right, lower left, and their bounding box is computed once at
 * construction. Every Position property calls the projection again on each access. Formatting
 * prints all four corners unless they line up on shared latitudes and longitudes, in which case
 * the shorter GeographicRectangle text is used.
 */
using System;
using System.Drawing;
using System.Globalization;
using TorveLin.Projections;

namespace TorveLin.Drawing
{
    public sealed class GeographicExtent : IFormattable
    {
        private Projection _projection;
        private RectangleF _projectedExtent;
        private PointF[] _projectedCorners;

        static GeographicExtent()
        {
            LicenseRoot.Activate();
        }

        public GeographicExtent(Projection projection, RectangleF projectedExtent)
            : this(projection, RectangleFHelper.Corners(projectedExtent))
        {
        }

        /// <summary>
        /// The array is stored as given, not copied, and must hold at least four points.
        /// ProjectedCorners returns this same array, so changing it alters the corners but not the
        /// cached bounding box.
        /// </summary>
        public GeographicExtent(Projection projection, params PointF[] projectedCorners)
        {
            _projection = projection;
            _projectedCorners = projectedCorners;
            _projectedExtent = RectangleFHelper.ComputeBoundingBox(projectedCorners);
        }

        public bool IsRectangle
        {
            // Uses exact equality on the unprojected corner coordinates; only when this holds does
            // ToString switch to the GeographicRectangle form.
            get
            {
                return 
                    UpperLeft.Latitude == UpperRight.Latitude && 
                    UpperLeft.Longitude == LowerLeft.Longitude && 
                    LowerLeft.Latitude == LowerRight.Latitude &&
                    UpperRight.Longitude == LowerRight.Longitude;
            }
        }

        public Position Center
        {
            // Unprojects the center of the bounding box rather than averaging the four corner
            // positions.
            get { return _projection.ToPosition(RectangleFHelper.Center(_projectedExtent)); }
        }

        public Position UpperLeft
        {
            get { return _projection.ToPosition(_projectedCorners[0]); }
        }

        public Position LowerLeft
        {
            get { return _projection.ToPosition(_projectedCorners[3]); }
        }

        public Position UpperRight
        {
            get { return _projection.ToPosition(_projectedCorners[1]); }
        }

        public Position LowerRight
        {
            get { return _projection.ToPosition(_projectedCorners[2]); }
        }

        public GeographicRectangle GeographicRectangle
        {
            get { return GeographicRectangle.FromArray(ToArray()); }
        }

        /// <summary>
        /// Gets the rectangle retangle representing the extent of the box.
        /// </summary>
        /// <remarks>Because of the projected nature of map projections, the rectangle
        /// retangle produced by this property may not coincide with the axes of Latitude and Longitude</remarks>
        public RectangleF ProjectedRectangle
        {
            get { return _projectedExtent; }
        }

        /// <summary>
        /// Gets the retangular corners of the retangular extent.
        /// </summary>
        public PointF[] ProjectedCorners
        {
            get { return _projectedCorners; }
        }

        /// <summary>
        /// Returns corners in upper-left, upper-right, lower-left, lower-right order, which differs
        /// from the clockwise order of the stored projected corners.
        /// </summary>
        public Position[] ToArray()
        {
            Position[] array = new Position[4];
            array[0] = UpperLeft;
            array[1] = UpperRight;
            array[2] = LowerLeft;
            array[3] = LowerRight;
            return array;
        }

        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentCulture);
        }

        public override string ToString()
        {
            return ToString("G", CultureInfo.CurrentCulture);
        }

        internal static GeographicExtent FromProjectedExtent(Projection projection, RectangleF projectedExtent)
        {
            return new GeographicExtent(projection, projectedExtent);
        }

        internal static GeographicExtent FromProjection(Projection projection)
        {
            return new GeographicExtent(projection, projection.MaximumProjectedExtent);
        }
        
        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            // In the rectangle case the format and provider arguments are ignored.
            if (IsRectangle)
                return GeographicRectangle.ToString();
            // The provider must be a CultureInfo, since any other type fails this cast; its list
            // separator joins the corner entries.
            CultureInfo cultureInfo = (CultureInfo)(formatProvider ?? CultureInfo.CurrentCulture);
            return "Upper Left " + UpperLeft.ToString(format, cultureInfo) + cultureInfo.TextInfo.ListSeparator + 
                " Upper Right " + UpperRight.ToString(format, cultureInfo) + cultureInfo.TextInfo.ListSeparator +
                " Lower Left " + LowerLeft.ToString(format, cultureInfo) + cultureInfo.TextInfo.ListSeparator +
                " Lower Right " + LowerRight.ToString(format, cultureInfo);
        }

        #endregion
    }
}
