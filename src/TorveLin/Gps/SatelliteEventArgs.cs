/*
 * Carries one Satellite to event handlers. The constructor stores the reference as given, null
 * included, and the read-only Satellite property hands back that same reference.
 */
namespace TorveLin.Gps
{
    using System;





    /// <summary>
    /// Provides data for events involving a <see cref="Satellite"/>.
    /// </summary>
    public sealed class SatelliteEventArgs : EventArgs
    {
        /// <summary>
        /// Assigned only in the constructor, so every handler sees the same satellite.
        /// </summary>
        private Satellite              oSatellite;

        /// <summary>
        /// Initializes a new instance of <c>SatelliteEventArgs</c>.
        /// </summary>
        public SatelliteEventArgs(Satellite satellite)
        {
            this.oSatellite = satellite;
        }

        /// <summary>
        /// Gets a <see cref="Satellite"/>.
        /// </summary>
        public Satellite Satellite
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.oSatellite;
            }
        }
    }
}
