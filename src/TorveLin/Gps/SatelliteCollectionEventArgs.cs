/*
 * Carries a read-only copy of a satellite collection to event handlers, so a handler cannot add,
 * remove or replace entries through the typed members.
 */
namespace TorveLin.Gps
{
    using System;





    /// <summary>
    /// Provides data for events involving a <see cref="SatelliteCollection"/>.
    /// </summary>
    public sealed class SatelliteCollectionEventArgs : EventArgs
    {
        private SatelliteCollection    oSatelliteCollection;

        /// <summary>
        /// Represents an event which has no event data.
        /// </summary>
        public static readonly SatelliteCollectionEventArgs Empty = new SatelliteCollectionEventArgs(null);





        /// <summary>
        /// Initializes a new instance of <c>SatelliteCollectionEventArgs</c>.
        /// </summary>
        public SatelliteCollectionEventArgs(SatelliteCollection satelliteCollection)
        {
            // A null argument leaves the field null, which is how Empty is built; otherwise
            // ReadOnly makes a copy, so later changes to the caller's collection do not reach
            // handlers.
            if (satelliteCollection != null)
                this.oSatelliteCollection = SatelliteCollection.ReadOnly(satelliteCollection);
        }





        /// <summary>
        /// Gets a <see cref="SatelliteCollection"/>.
        /// </summary>
        public SatelliteCollection SatelliteCollection
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.oSatelliteCollection;
            }
        }
    }
}
