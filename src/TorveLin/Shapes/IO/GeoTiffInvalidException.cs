using System;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.Shapes.IO
{
    /// <summary>
    /// An error indicating that a GeoTiff was invalid because of one or more reasons
    /// </summary>
    public class GeoTiffInvalidException:Exception
    {
        /// <summary>
        /// Create an instance of invliad GeoTiff Exception
        /// </summary>
        /// <param name="failed">What failed in the GeoTiff</param>
        public GeoTiffInvalidException(string failed)
            : base(string.Format("The GeoTiff failed one or more validity check(s): {0}.", failed))
        {
        }
    }
}
