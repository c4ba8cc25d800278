using System;
using System.Drawing;

namespace TorveLin.Gis
{

    /// <summary>
    /// Event object holding previous and current details for <see cref="MapControl.CurrentProjectedExtent"/> changed.
    /// </summary>
    public class CurrentProjectedExtentChangedEventArgs : EventArgs
    {
        RectangleF _previousProjectedExtent, _currentProjectedExtent;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CurrentProjectedExtentChangedEventArgs(RectangleF currentProjectedExtent, RectangleF previousProjectedExtent)
        {
            _currentProjectedExtent = currentProjectedExtent;
            _previousProjectedExtent = previousProjectedExtent;
        }

        /// <summary>
        /// Previous projected extent of the <see cref="MapControl"/>.
        /// </summary>
        public RectangleF PreviousProjectedExtent
        {
            get { return _previousProjectedExtent; }
        }

        /// <summary>
        /// Current projected extent of the <see cref="MapControl"/>.
        /// </summary>
        public RectangleF CurrentProjectedExtent
        {
            get { return _currentProjectedExtent; }
        }
    }

}
