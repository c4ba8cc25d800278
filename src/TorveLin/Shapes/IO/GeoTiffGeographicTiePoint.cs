/*
 * Ties a raster pixel to a geographic position, storing longitude as X and latitude as Y in the
 * base tie point with zero k and z.
 */
using System.Drawing;

namespace TorveLin.Shapes.IO
{
    public class GeoTiffGeographicTiePoint : GeoTiffTiePoint
    {
        #region Public Members
        
        public GeoTiffGeographicTiePoint(
            Point pixelCoordinate, 
            Position geographicCoordinate) : base(
            pixelCoordinate.X,
            pixelCoordinate.Y,
            0.0,
            geographicCoordinate.Longitude.DecimalDegrees,
            geographicCoordinate.Latitude.DecimalDegrees,
            0.0)
        {
        }


        public GeoTiffGeographicTiePoint(double i, double j, double k, double x, double y, double z) : 
            base(i, j, k, x, y, z)
        {
        }
     
        public Position GeographicCoordinate 
        { 
            get
            {
                // Reads back in swapped order: Y becomes the latitude and X the longitude, so
                // X=10, Y=50 gives latitude 50, longitude 10.
                return new Position(new Latitude(Y), new Longitude(X));
            }
        }

        #endregion
    }
}
