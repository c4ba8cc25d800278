using System;
using TorveLin.Geodesy;
using TorveLin.Projections;



namespace TorveLin.Shapes.IO
{
    /// <summary>
    /// An error indicating that a GeoTiff image is missing criical information
    /// relative to the image's underlying projection
    /// </summary>
    public class GeoTiffInvalidSpecificationException : Exception
    {
        /// <summary>
        /// Create a new instance
        /// </summary>
        public GeoTiffInvalidSpecificationException() : base("Could not resolve coordinate system information from the GeoTiff tag structure. A geographic or projected coordinate system was not " + 
            "provided, or both were invalid. This image cannot be projected.")
        {
        }
    }
}
