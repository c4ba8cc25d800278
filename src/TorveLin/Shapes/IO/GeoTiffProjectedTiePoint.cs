/*
 * Ties a raster pixel to a projected planar coordinate, keeping the projected X and Y in the base
 * tie point and exposing them as a coordinate or a scaled float vector.
 */
using System.Drawing;

namespace TorveLin.Shapes.IO
{
    public class GeoTiffProjectedTiePoint : GeoTiffTiePoint
    {
        #region Public Members

        public GeoTiffProjectedTiePoint(Point pixelCoordinate, PointD projectedCoordinate) : base(
            pixelCoordinate.X,
            pixelCoordinate.Y,
            0.0,
            projectedCoordinate.X,
            projectedCoordinate.Y,
            0.0)
        {
        }

        public GeoTiffProjectedTiePoint(double i, double j, double k, double x, double y, double z) : 
            base(i, j, k, x, y, z)
        {
        }

        public ProjectedCoordinate ProjectedCoordinate
        {
            get
            {
                return new ProjectedCoordinate(X, Y);
            }
        }

        public PointF ProjectedVector
        {
            get
            {
                // Each value is cast to float before scaling by 1e-3, so X=2500 gives 2.5, and any
                // precision beyond float's is dropped.
                return new PointF((float)X * 1e-3f, (float)Y * 1e-3f);
            }
        }

        #endregion
    }
}
