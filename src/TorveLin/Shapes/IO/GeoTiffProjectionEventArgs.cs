using System;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.Shapes.IO
{
    /// <summary>
    /// Carries the GeoTiff tag summary of an image whose projection is user defined,
    /// so that a handler can supply the projection to use.
    /// </summary>
    public class GeoTiffProjectionEventArgs : EventArgs
    {
        private GeoTiffKeySummary _summary;
        private Projection _projection = Projection.Default;

        /// <summary>
        /// Create a new instance for the given tag summary.
        /// </summary>
        /// <param name="summary">The GeoTiff tag summary of the image.</param>
        public GeoTiffProjectionEventArgs(GeoTiffKeySummary summary)
        {
            _summary = summary;
        }

        /// <summary>
        /// Returns the GeoTiff tag summary of the image.
        /// </summary>
        public GeoTiffKeySummary SummaryData
        {
            get { return _summary; }
        }

        /// <summary>
        /// Gets or sets the projection to use for the image.
        /// </summary>
        public Projection Projection
        {
            get { return _projection; }
            set { _projection = value; }
        }
    }
}
