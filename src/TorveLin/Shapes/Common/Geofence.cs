
namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a geofence on a map.
    /// </summary>
    public class Geofence : Polygon
    {
        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public Geofence()
        {
        }
    }
}
