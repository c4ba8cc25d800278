using System;
using TorveLin.Geodesy;
using TorveLin.Projections;


namespace TorveLin.Shapes.IO
{
    /// <summary>
    /// An error indicating that a GeoTiff did not provide a valid
    /// ellipsoid to identify its geographic coordinate system.
    /// </summary>
    public class GeoTiffMissingEllipsoidException : Exception
    {
        /// <summary>
        /// Create a new instance of the error.
        /// </summary>
        public GeoTiffMissingEllipsoidException()
            : base("Could not resolve Ellipsoid information from the GeoTiff tag structure. This image cannot be projected.")
        {
        }
    }
}
