using System;
using TorveLin.Geodesy;
using TorveLin.Projections;



namespace TorveLin.Shapes.IO
{
    /// <summary>
    /// An error indicating that a GeoTiff did not provide a projection 
    /// to identofy its projected coordinate system.
    /// </summary>
    public class GeoTiffMissingProjectionException:Exception
    {
        /// <summary>
        /// Create a new instance of the error.
        /// </summary>
        public GeoTiffMissingProjectionException()
            : base("Could not resolve Projection information from the GeoTiff tag structure. This image cannot be projected.")
        {
        }
    }
}
